/*
 * Passes one data object to the model cache's WriteDataToGdv when executed. It never sets
 * HasModelCacheChanged, so that flag stays false.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public class WriteObjectCommand : ObjectCommand
    {
        #region fields

        private IDataObject _obj;

        #endregion

        public WriteObjectCommand(IModelCache modelCache, IDataObject obj) : base(modelCache)
        {
            _obj = obj;
        }

        public override void Execute()
        {
            this.ModelCache.WriteDataToGdv(_obj);
        }
    }
}

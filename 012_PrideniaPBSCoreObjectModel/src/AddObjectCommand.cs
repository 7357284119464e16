/*
 * Holds one data object ID and, when executed, asks the model cache to add it, storing the cache's
 * boolean reply as HasModelCacheChanged.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public class AddObjectCommand : ObjectCommand
    {
        #region fields

        private DataObjectID _objId;

        #endregion

        public AddObjectCommand(IModelCache modelCache, DataObjectID objId) : base(modelCache)
        {
            _objId = objId;
        }

        public override void Execute()
        {
            this.HasModelCacheChanged = this.ModelCache.AddDataObject(_objId);
        }
    }
}

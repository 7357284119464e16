/*
 * Holds one data object ID and, when executed, asks the model cache to remove it, storing the
 * cache's boolean reply as HasModelCacheChanged.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public class RemoveObjectCommand : ObjectCommand
    {
        #region fields

        private DataObjectID _objId;

        #endregion

        public RemoveObjectCommand(IModelCache modelCache, DataObjectID objId) : base(modelCache)
        {
            _objId = objId;
        }

        public override void Execute()
        {
            this.HasModelCacheChanged = this.ModelCache.RemoveDataObject(_objId);
        }
    }
}

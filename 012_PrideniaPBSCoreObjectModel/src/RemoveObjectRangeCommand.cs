/*
 * Removes a whole list of data object IDs from the model cache in one call when executed, and the
 * cache's boolean reply becomes HasModelCacheChanged.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    using System.Collections.Generic;

    public class RemoveObjectRangeCommand : ObjectCommand
    {
        #region fields

        private List<DataObjectID> _objIdList;

        #endregion

        public RemoveObjectRangeCommand(IModelCache modelCache, List<DataObjectID> objIdList)
            : base(modelCache)
        {
            // Only the list reference is kept, so the list's contents at Execute time are what get
            // removed.
            _objIdList = objIdList;
        }

        public override void Execute()
        {
            this.HasModelCacheChanged = this.ModelCache.RemoveDataObjectRange(_objIdList);
        }
    }
}

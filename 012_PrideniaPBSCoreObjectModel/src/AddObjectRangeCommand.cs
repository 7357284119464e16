/*
 * Adds a whole list of data object IDs to the model cache in one call when executed, and the
 * cache's boolean reply becomes HasModelCacheChanged.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    using System.Collections.Generic;

    public class AddObjectRangeCommand : ObjectCommand
    {
        #region fields

        private List<DataObjectID> _objIdList;

        #endregion

        public AddObjectRangeCommand(IModelCache modelCache, List<DataObjectID> objIdList)
            : base(modelCache)
        {
            // Only the list reference is stored, so changes the caller makes to the list before
            // Execute are what get added.
            _objIdList = objIdList;
        }

        public override void Execute()
        {
            this.HasModelCacheChanged = this.ModelCache.AddDataObjectRange(_objIdList);
        }
    }
}

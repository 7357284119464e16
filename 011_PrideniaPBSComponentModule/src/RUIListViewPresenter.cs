/*
 * Loads the room unit list when the view is ready and binds it to the view. It tells the base list
 * presenter that only RUI objects select this list, and disposes the list with itself.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.ComponentModule.Properties;

namespace Pridenia.PBS.ComponentModule
{
    public class RUIListViewPresenter : BaseListViewPresenter<IRUIListView>
    {
        private RUIs _ruiList;

        public override void OnViewReady()
        {
            base.OnViewReady();
            _ruiList = RUIs.Get();
            // A binding failure is only logged, so AfterBindToList still runs; a failure of
            // RUIs.Get itself lies outside the try and reaches the caller.
            try
            {
                View.Bind(_ruiList);
            }
            catch (System.Exception e)
            {
                Logging.LogError(LoggingStrings.RUIModuleDatabindingFailed, e, typeof(RUIListViewPresenter));
            }
            View.AfterBindToList();
        }

        protected override bool ShouldThisListBeSelected(DataObjectType type)
        {
            return type == DataObjectType.RUI;
        }

        protected override void Dispose(bool disposing)
        {
            if (_ruiList != null)
            {
                _ruiList.Dispose();
                _ruiList = null;
            }
            base.Dispose(disposing);
        }
    }
}

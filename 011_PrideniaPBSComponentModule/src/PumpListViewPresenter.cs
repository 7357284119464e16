/*
 * When the view is ready, loads the pump collection through Pumps.Get, gives it to the view to
 * bind, and then calls the view's AfterBindToList. A binding exception is logged and not rethrown,
 * so AfterBindToList still runs after a failed bind. The presenter keeps the loaded collection and
 * disposes it in Dispose.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.ComponentModule.Properties;

namespace Pridenia.PBS.ComponentModule
{
    public class PumpListViewPresenter : BaseListViewPresenter<IPumpListView>
    {
        private Pumps _pumpList;

        public Pumps PumpList
        {
            get { return _pumpList; }
            set { _pumpList = value; }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            PumpList = Pumps.Get();
            Bind();
            View.AfterBindToList();
        }

        private void Bind()
        {
            try
            {
                View.Bind(PumpList);
            }
            catch (System.Exception e)
            {
                Logging.LogError(LoggingStrings.PumpModuleDatabindingFailed, e, typeof(PumpListViewPresenter));
            }
        }

        /// <summary>
        /// Tells the base list presenter that this list is the one to select only for pump data
        /// objects.
        /// </summary>
        protected override bool ShouldThisListBeSelected(DataObjectType type)
        {
            return type == DataObjectType.Pump;
        }

        protected override void Dispose(bool disposing)
        {
            if (PumpList != null)
            {
                PumpList.Dispose();
                // Clearing the reference makes a second Dispose call skip the collection that is
                // already disposed.
                PumpList = null;
            }
            base.Dispose(disposing);
        }
    }
}

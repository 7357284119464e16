/*
 * Loads the pump collection when the view is ready, binds it to the list view, and then lets the
 * view run its after-binding step; the presenter keeps the loaded collection and disposes it along
 * with itself.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.ComponentModule
{
    public partial class PumpListViewPresenter : BaseListViewPresenter<IPumpListView>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
            this.PumpList = Pridenia.PBS.Core.BusinessObjects.Pumps.Get();
            this.Bind();
            (this.View as IBaseListView).AfterBindToList();
        }

        private void Bind()
        {
            try
            {
                this.View.Bind(this.PumpList);
            }
            catch (Exception ex)
            {
                // Binding errors are logged rather than rethrown, so OnViewReady still goes on to
                // call AfterBindToList.
                base.Logging.LogError(LoggingStrings.PumpModuleDatabindingFailed, ex, typeof(PumpListViewPresenter));
            }
        }

        protected override bool ShouldThisListBeSelected(DataObjectType type)
        {
            return type == DataObjectType.Pump;
        }

        protected override void Dispose(bool disposing)
        {
            if (this.PumpList != null)
            {
                this.PumpList.Dispose();
                // Cleared after disposal so that a repeated Dispose call skips the collection.
                this.PumpList = null;
            }
            base.Dispose(disposing);
        }

    }
}

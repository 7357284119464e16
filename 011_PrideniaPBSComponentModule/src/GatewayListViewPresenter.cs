/*
 * Loads the gateway collection when the view is ready and hands it to the view. Binding is skipped
 * when the list is empty, and binding errors are logged rather than rethrown.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.ComponentModule.Properties;

namespace Pridenia.PBS.ComponentModule
{
    public class GatewayListViewPresenter : BaseListViewPresenter<IGatewayListView>
    {
        private Gateways _gatewayList;

        public Gateways GatewayList
        {
            get { return _gatewayList; }
            set { _gatewayList = value; }
        }

        #region Base member overrides

        public override void OnViewReady()
        {
            base.OnViewReady();
            GatewayList = Gateways.Get();
            Bind();
            // Called whether or not Bind passed the list on to the view.
            View.AfterBindToList();
        }

        private void Bind()
        {
            try
            {
                // An empty list is never bound, so the grid keeps only its design-time schema.
                if (GatewayList.Count > 0)
                {
                    View.Bind(GatewayList);
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(LoggingStrings.RUIModuleDatabindingFailed, ex, typeof (RUIListViewPresenter));
            }           
        }

        protected override bool ShouldThisListBeSelected(DataObjectType type)
        {
            // Only Gateway objects select this list.
            return (type == DataObjectType.Gateway);
        }

        protected override void Dispose(bool disposing)
        {
            if (GatewayList != null)
            {
                // The list is cleared after disposal so a repeated Dispose skips it; this runs
                // regardless of the disposing flag.
                GatewayList.Dispose();
                GatewayList = null;
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}

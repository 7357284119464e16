/*
 * Shows a window contact's serial number and its open, closed or deactivated state in two labels.
 * The presenter calls Bind with the current item. The binding source feeds the serial label from
 * SerialNumberHex, while Bind sets the status text itself. The deactivated wording is chosen only
 * when the server's datapoint list contains one of the vent-detector datapoints and the item's
 * VentDetectorActive is false.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.Contract;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.ComponentModule
{
    public partial class WindowContactIbnStatusInfoView : BaseView, IWindowContactIbnStatusInfoView
    {
        public WindowContactIbnStatusInfoView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Scans the server's datapoint list and returns true as soon as an entry has either
        /// vent-detector name; an empty list yields false.
        /// </summary>
        private bool testVentDetectorAvailable()
        {
            //workaround - check manually if ventdetectors are available in ServerInterface
            bool ventDetectorFound = false;

            var datapointInfoList = ServerInterface.Instance.GetDatapointList();
            foreach (IDatapointInfo info in datapointInfoList)
            {
                ventDetectorFound = ventDetectorFound || info.DatapointName == "RUI_VentDetector_Active" || info.DatapointName == "Pump_VentDetector_Active";

                if (ventDetectorFound == true)
                {
                    break;
                }
            }

            return ventDetectorFound;
        }

        public void Bind(WindowContact windowContactItem)
        {
            windowContactBindingSource.DataSource = windowContactItem;

            // Each call first switches app styling back on, since the deactivated branch below
            // turns it off so that its red fore color can show.
            ulWindowOpen.UseAppStyling = true;

            // A null item still clears the binding source above, so the serial label goes blank
            // along with the status text.
            if (windowContactItem == null)
            {
                ulWindowOpen.Text = string.Empty;
                return;
            }

            // The datapoint scan runs on every bind, so the server list is read each time the item
            // changes.
            if (testVentDetectorAvailable() && windowContactItem.VentDetectorActive == false)
            {
                ulWindowOpen.UseAppStyling = false;
                ulWindowOpen.Appearance.ForeColor = System.Drawing.Color.Red;
                ulWindowOpen.Text = Resources.WindowContactIbnStatusInfoViewWindowDeactivated;
            }
            else
            {
                if (windowContactItem.WindowOpen == true)
                {
                    ulWindowOpen.Text = Resources.WindowContactIbnStatusInfoViewWindowOpen;
                }
                else
                {
                    ulWindowOpen.Text = Resources.WindowContactIbnStatusInfoViewWindowClosed;
                }
            }
        }
    }
}

/*
 * Shows the status of one RUI item. The presenter given through the Presenter setter gets this
 * view back, OnLoad asks it to push data, and Bind sets the binding source so the designer-bound
 * labels refresh, then fills the window contact label by hand. That label's text depends on
 * whether the item reports a window state and whether the server's datapoint list has the vent
 * detector datapoint. Dispose also disposes the presenter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// User interface for the view.
    /// Purpose of the view:
    /// - pass events to the Presenter
    /// </summary>
    [SmartPart]
    public partial class RUIIbnStatusInfoView : BaseView, IRUIIbnStatusInfoView
    {
        #region Fields

        RUIIbnStatusInfoViewPresenter _presenter;
        #endregion

        #region Ctor

        public RUIIbnStatusInfoView()
        {
            InitializeComponent();
        }

        ///<summary>
        /// Get or set the presenter. If you are using the DI/IoC features of SCSF, 
        /// the presenter can be injected automatically using the CreateNewAttribute 
        /// attribute
        ///</summary>
        [CreateNew]
        public RUIIbnStatusInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Handing the view back lets the presenter call Bind here; this setter must run
                // before OnLoad, which uses _presenter without a null check.
                _presenter.View = this;
            }
        }
        #endregion

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            // The presenter loads and binds data before the base load logic runs.
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #endregion

        #region Private Methods

        public void Bind(RUI ruiItem)
        {
            // Replacing the DataSource refreshes every designer binding at once; the window
            // contact label has no binding and is set below.
            rUIBindingSource.DataSource = ruiItem;

            SetWindowContact(ruiItem);
        }

        private bool testVentDetectorAvailable()
        {
            bool ret = false;
            // Queried from the server on every Bind; the loop returns true at the first entry
            // named "RUI_VentDetector_Active", and an empty list gives false.
            var dpl = ServerInterface.Instance.GetDatapointList();
            foreach (IDatapointInfo item in dpl)
            {
                ret |= item.DatapointName == "RUI_VentDetector_Active";
                if (ret)
                    return ret;
            }
            
            return ret;
        }
        private void SetWindowContact(RUI item)
        {
            // Reset on each call because an earlier call may have turned styling off for the red
            // text.
            ulWindowContact.UseAppStyling = true;
            if (item.IsWindowOpen.HasValue)
            {
                // Example: window state known, datapoint present, VentDetectorActive false gives
                // the red deactivated text and skips open or closed.
                if (testVentDetectorAvailable() && !item.VentDetectorActive)
                {
                    ulWindowContact.UseAppStyling = false;
                    ulWindowContact.Appearance.ForeColor = Color.Red;
                    ulWindowContact.Text = Pridenia.PBS.ComponentModule.Properties.Resources.StatusInfoViewWindowContactDeactivated;
                    return;
                }
                if (item.WindowOpen)
                    ulWindowContact.Text = Pridenia.PBS.ComponentModule.Properties.Resources.IbnStatusInfoViewWindowContactOpen;
                else
                    ulWindowContact.Text = Pridenia.PBS.ComponentModule.Properties.Resources.IbnStatusInfoViewWindowContactClosed;
            }
            else
                ulWindowContact.Text = Pridenia.PBS.ComponentModule.Properties.Resources.StatusInfoViewWindowContactNotExists;
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // The presenter's Dispose unsubscribes its handlers and disposes its RUI item.
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

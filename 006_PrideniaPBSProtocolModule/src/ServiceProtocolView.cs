/*
 * Windows Forms view with two buttons that only forward clicks to its presenter, which publishes
 * the report events. CAB sets the presenter through the CreateNew property, and that setter links
 * the presenter back to this view.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ProtocolModule
{
    [SmartPart]
    public partial class ServiceProtocolView : UserControl, IServiceProtocolView
    {
        private ServiceProtocolViewPresenter _presenter;

        public ServiceProtocolView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is called before base.OnLoad, so the Presenter property must already
            // be set; if _presenter is still null, this line throws.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        private void ubOpenCommissioningReport_Click(object sender, EventArgs e)
        {
            _presenter.DoOpenCommissioningReport();
        }

        private void ubOpenMaintenanceReport_Click(object sender, EventArgs e)
        {
            _presenter.DoOpenMaintenanceReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter and the designer components are disposed only when disposing is
                // true, that is, from Dispose rather than from a finalizer.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region SmartPart
        /// <summary>
        /// SmartParts are different from other views since the creation is managed by CAB. To inject a presenter instance
        /// a public property has to be defined which has the CreateNew attribute.
        /// </summary>
        [CreateNew]
        public ServiceProtocolViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Setting View here ties the injected presenter to this particular instance.
                _presenter.View = this;
            }
        }
        #endregion
    }
}

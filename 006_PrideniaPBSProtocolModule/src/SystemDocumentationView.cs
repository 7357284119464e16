/*
 * Windows Forms view for system documentation with two buttons that forward clicks to its
 * presenter: one for the object documentation and one for the pump operating hours overview. CAB
 * injects the presenter through the CreateNew property, whose setter links the presenter back to
 * this view.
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
    public partial class SystemDocumentationView : UserControl, ISystemDocumentationView
    {
        private SystemDocumentationViewPresenter _presenter;

        public SystemDocumentationView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Relies on the presenter having been injected before the control loads; a null
            // presenter makes this line throw.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        private void btnCreateObjectDocumentation_Click(object sender, EventArgs e)
        {
            _presenter.DoCreateObjectDocumentation();
        }

        private void btnCreatePumpOperationHoursOverview_Click(object sender, EventArgs e)
        {
            // This presenter method lacks the Do prefix but, like the other, only raises an event.
            _presenter.CreatePumpOperatingHoursOverview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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
        public SystemDocumentationViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The presenter's View is set in this setter, so the presenter knows its view as
                // soon as injection happens.
                _presenter.View = this;
            }
        }
        #endregion
    }
}

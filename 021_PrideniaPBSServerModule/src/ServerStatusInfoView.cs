/*
 * Shows a server's status and its system state on labels. The object builder injects a presenter
 * through the Presenter setter, which links the presenter back to this view, and OnLoad then tells
 * the presenter the view is ready. The two Bind overloads take ServerState and SystemState
 * objects. Each sets the binding source behind the designer-bound labels and switches which of a
 * group of indicator labels is visible. Dispose releases the presenter with the designer
 * components.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class ServerStatusInfoView : BaseView, IServerStatusInfoView
    {
        private ServerStatusInfoViewPresenter _presenter;

        public ServerStatusInfoView()
        {
            InitializeComponent();
        }

        [CreateNew]
        public ServerStatusInfoViewPresenter Presenter
        {

            set
            {
                _presenter = value;
                // Setting View here ensures the presenter knows its view before OnLoad calls
                // OnViewReady.
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Called before base.OnLoad, so the presenter reacts before any Load event handlers
            // run.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #region IServerStatusInfoView Members

        public void Bind(ServerState serverState)
        {
            bsrcServerState.DataSource = serverState;

            // Exactly one card label is visible: missing when no card exists, otherwise read-only
            // or existing depending on SdCardReadOnly.
            ulbExistingGSD.Visible = serverState.SdCardExists && !serverState.SdCardReadOnly;
            ulbReadOnlyGSD.Visible = serverState.SdCardExists && serverState.SdCardReadOnly;
            ulbMissingGSD.Visible = !serverState.SdCardExists;

            // Set directly because this label has no data binding.
            ulAnlagenschema.Text = serverState.PlantDiagram;

            ulConnectedToGFZ.Visible = serverState.ToGfzConnected;
            ulNotConnectedToGFZ.Visible = !serverState.ToGfzConnected;
        }

        public void Bind(SystemState systemState)
        {
            bscrSystemState.DataSource = systemState;

            // Only one of the two heater labels is shown at a time.
            ulHeaterOff.Visible = !systemState.IsHeaterOn;
            ulHeaterOn.Visible = systemState.IsHeaterOn;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is null if the setter was never called.
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}

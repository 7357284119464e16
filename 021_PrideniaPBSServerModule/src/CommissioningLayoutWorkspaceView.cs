/*
 * Hosts two CAB deck workspaces, one for briefing content and one for commissioning functions, and
 * gives them workspace-style names at construction. The presenter is injected through the
 * write-only Presenter property, which links it back to this view, and it is told the view is
 * ready when the control loads.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.WinForms;
using System;
using System.Windows.Forms;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class CommissioningLayoutWorkspaceView : UserControl, ICommissioningLayoutWorkspaceView
    {
        private CommissioningLayoutWorkspaceViewPresenter _presenter;

        /// <summary>
        /// [CreateNew] has ObjectBuilder supply a fresh presenter while building this view. The
        /// setter then points the presenter back at the view, so OnLoad relies on this property
        /// having been set first.
        /// </summary>
        [CreateNew]
        public CommissioningLayoutWorkspaceViewPresenter Presenter {
            set {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Default constructor neccessary for CAB
        /// </summary>
        public CommissioningLayoutWorkspaceView()
        {
            InitializeComponent();

            // These names are set after InitializeComponent because the designer code assigns its
            // own names, which would otherwise replace them.
            dwBriefingArea.Name = "Workspace://CommissioningBriefingWS";
            dwCommissioningFunctionArea.Name = "Workspace://CommissioningFunctionWS";
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }
    }
}

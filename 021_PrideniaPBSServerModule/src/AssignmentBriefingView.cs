/*
 * Windows Forms view with two buttons that switch room assignment on and off through its
 * presenter. The presenter comes in through the Presenter setter, which also hands it this view.
 * It must be set before the control loads, because OnLoad calls it first. A click only passes the
 * wanted state to the presenter; the buttons change when the presenter calls EnableUI back.
 * Disposing the view also disposes the presenter.
 */
using System;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;

using Pridenia.PBS.CommonModule;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class AssignmentBriefingView : BaseView, IAssignmentBriefingView
    {
        #region Vars

        private AssignmentBriefingViewPresenter _presenter;

        #endregion Vars

        #region Views Methods
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public AssignmentBriefingView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Before View Loaded
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so the presenter reads the system state and sets the
            // buttons before any Load event handlers see the control.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        private void ubDeActivate_Click(object sender, EventArgs e)
        {
            _presenter.SetRoomAssignState(false);
        }

        private void ubActivate_Click(object sender, EventArgs e)
        {
            _presenter.SetRoomAssignState(true);
        }

        /// <summary>
        /// Called by the presenter with the current room assignment flag, and exactly one button is
        /// enabled: running true enables only ubDeActivate, running false enables only ubActivate.
        /// </summary>
        public void EnableUI(Boolean running)
        {
            ubActivate.Enabled = !running;
            ubDeActivate.Enabled = running;
        }

        /// <summary>
        /// before component dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter's Dispose sets room assignment to false and saves it, so closing
                // this view also stops room assignment.
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion Views Methods

        #region Properties

        /// <summary>
        /// Sets the injected presenter for this user control.
        /// </summary>
        /// <value>the injected presenter for this user control.</value>
        [CreateNew]
        public AssignmentBriefingViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The presenter gets its view here, so it can call EnableUI when OnViewReady runs
                // from OnLoad.
                _presenter.View = this;
            }
        }
        #endregion Properties
    }
}

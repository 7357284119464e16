/*
 * Shows a commissioning wizard as a scrolling column of steps above Start and Stop buttons, with
 * each step shown as a header control followed by an active-step control. The injected presenter
 * drives the view. It calls Bind once the view loads, wraps each step change in SuspendStepDisplay
 * and ResumeStepDisplay, and calls UpdateStepDisplay to choose which control of each pair is
 * visible. Button clicks are only forwarded to the presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ServerModule.Constants;
using Pridenia.PBS.ServerModule.Interfaces;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class CommissioningBriefingView : BaseView, ICommissioningBriefingView
    {
        private CommissioningBriefingViewPresenter _presenter;

        public CommissioningBriefingView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public CommissioningBriefingViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Adds two controls per step in list order, the header first, while layout is suspended so
        /// the flow layout manager arranges them only once. With an empty list, only the visibility
        /// update and the layout resume run.
        /// </summary>
        public void Bind(IList<ICommissioningWizStep> steps)
        {
            SuspendStepDisplay();

            for (var i = 0; i < steps.Count; i++)
            {
                var wizardHeader = new WizardStepHeader();
                wizardHeader.Bind(steps[i]);
                pnlWizardSteps.ClientArea.Controls.Add(wizardHeader);

                var wizardStep = new WizardStepActive();
                wizardStep.Bind(steps[i], this);
                pnlWizardSteps.ClientArea.Controls.Add(wizardStep);
            }

            UpdateStepDisplay();
            ResumeStepDisplay();
        }

        public void ResumeStepDisplay()
        {
            pnlWizardSteps.ClientArea.ResumeLayout();
        }

        public void SuspendStepDisplay()
        {
            pnlWizardSteps.ClientArea.SuspendLayout();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            _presenter.Start();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            _presenter.Stop();
        }

        /// <summary>
        /// The active control shows only while its step is active. A header hides only when its
        /// step is active and the wizard has an active step. For example, with three steps and step
        /// 2 active, headers 1 and 3 and active control 2 are shown; with no active step, every
        /// header shows.
        /// </summary>
        public void UpdateStepDisplay()
        {
            // ToList takes a snapshot of the matching controls before their visibility is changed.
            pnlWizardSteps.ClientArea.Controls.OfType<WizardStepActive>().
                ToList().
                ForEach(wsa => { wsa.Visible = wsa.Step.IsActive; });

            pnlWizardSteps.ClientArea.Controls.OfType<WizardStepHeader>().
                ToList().
                ForEach(wsh => { wsh.Visible = wsh.Step.WizardLogic.ActiveStep == null || !wsh.Step.IsActive; });
        }

        /// <summary>
        /// Start and Stop are kept opposite, so exactly one of them is enabled.
        /// </summary>
        public void SetStartEnabled(bool enabled)
        {
            btnStart.Enabled = enabled;
            btnStop.Enabled = !enabled;
        }

        public void SetStopText(String caption)
        {
            btnStop.Text = caption;
        }
    }
}

/*
 * Header strip for one commissioning wizard step. Bind stores the step, copies its number and
 * header text and sizes the control. It then subscribes to the step's PropertyChanged and to its
 * wizard logic's CurrentStepChanging, which refresh the OK/failed icons, the progress bar and the
 * height. Bind must run before these handlers, since SetVisibility dereferences Step.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.ServerModule.Interfaces;

namespace Pridenia.PBS.ServerModule
{
    public partial class WizardStepHeader : UserControl
    {
        public WizardStepHeader()
        {
            InitializeComponent();
        }

        private void UpdateHeaderTextMaximumSize()
        {
            // The usable width is the control width minus one gap for each panel control plus two,
            // the step label, the OK icon and the flow margins. A height of 0 leaves the height
            // unbounded, so long header text wraps instead of widening.
            lblHeaderText.MaximumSize = new System.Drawing.Size(
                Width
                    - ufmHeader.HorizontalGap * (ultraPanel1.ClientArea.Controls.Count + 2)
                    - lblStep.Width
                    - pbStateOK.Width
                    - ufmHeader.Margins.Width,
                0);
        }

        private void lblHeaderText_SizeChanged(object sender, EventArgs e)
        {
            ultraPanel1.Height = lblHeaderText.Height + 10;
        }

        private void SetControlHeight()
        {
            ultraPanel1.Height = lblHeaderText.Height + 10;

            // Without progress, the height follows the label's preferred height plus 15. Otherwise
            // it adds the progress panel under the header panel.
            if (Step == null || !Step.HasProgress)
            {
                Height = lblHeaderText.PreferredSize.Height + 15;
            }
            else
            {
                Height = ultraPanel1.Height + 15 + ((Step.HasProgress) ? ultraPanel2.Height : 0);
            }
           
        }

        private void SetVisibility()
        {
            pbStateOK.Visible = Step.StepState == CommissioningWizStepState.OK;
            pbStateFailed.Visible = Step.StepState == CommissioningWizStepState.Failed;

            ultraPanel2.Visible = Step.HasProgress;
            ultraProgressBar1.Visible = Step.HasProgress;           
            ultraProgressBar1.Value = (int) Step.ProgressPercent;            
            ultraProgressBar1.Text = Step.ProgressInfo;
        }



        internal void Bind(ICommissioningWizStep step)
        {
            Step = step;

            StepNumber = Step.Number;
            HeaderText = Step.Header;
            SetControlHeight();
            // Execute updates with each change of step
            Step.WizardLogic.CurrentStepChanging += OnWizardLogicCurrentStepChanging;
            // Execute updates with each change of the property
            Step.PropertyChanged += OnStepPropertyChanged;
            SetVisibility();
        }

        private void OnStepPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetControlHeight();
            SetVisibility();   
        }

        /// <summary>
        /// A step change refreshes only the icons and progress. The height is recalculated only on
        /// property changes.
        /// </summary>
        private void OnWizardLogicCurrentStepChanging(object sender, EventArgs e)
        {
            SetVisibility();      
        }



    }
}

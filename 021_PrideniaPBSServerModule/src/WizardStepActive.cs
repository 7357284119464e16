/*
 * Shows one wizard step in expanded form: its header, a description, and Back and Next buttons
 * whose caption and highlight follow the step's state. Bind attaches the step and the parent view
 * used for message boxes, subscribes to the step's property changes and to the wizard's
 * after-step-change event, and sizes the control. After that, each notification re-runs the sizing
 * and the button update. Back and Next call straight into the shared wizard logic; on the last
 * step, Next stops the wizard instead of moving on. A draw filter class paints a button's
 * image-and-text background in a fixed color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ServerModule.Constants;
using Pridenia.PBS.ServerModule.Interfaces;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win.Misc;

namespace Pridenia.PBS.ServerModule
{
	public partial class WizardStepActive : UserControl
	{
        /// <summary>
        /// Set only by Bind. The attributes keep the property out of the designer and out of data
        /// binding.
        /// </summary>
        [DefaultValue(null)]
        [Bindable(false)]
        [Browsable(false)]
        public ICommissioningWizStep Step { get; private set; }

        /// <summary>
        /// Used only to show the confirmation message box on the last step.
        /// </summary>
        public IBaseView ParentView { get; set; }

        [DefaultValue("")]
        [Bindable(true)]
        public string DescriptionText
        {
            get { return lblStepDescription.Text; }
            set { lblStepDescription.Text = value; }
        }

        public WizardStepActive()
		{
            InitializeComponent();
        }

        private void SetControlHeight()
        {
            // The description label is fixed at 210 pixels wide, so its preferred height grows
            // with wrapped lines. For example, a header of 30, a description of 54 and a button of
            // 23, plus 15 pixels of padding, give 122.
            Height = header.Height + lblStepDescription.PreferredSize.Height + btnBack.Height + 15;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Step.WizardLogic.PreviousStep();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (Step.IsLastStep)
            {
                // On the last step, Next acts as finish or cancel. It stops immediately when all
                // steps are done; otherwise it asks and stops only when the answer is No.
                if (Step.WizardLogic.AllDone ||
                           DialogResultEx.No == ParentView.Show(MessageBoxStrings.WizardStepActiveCancelWizardText,
                               MessageBoxStrings.WizardStepActiveCancelWizardCaption, MessageBoxButtonsEx.YesNo,
                               MessageBoxIconEx.Question))
                {
                    Step.WizardLogic.Stop();
                }
            }
            else
            {
                Step.WizardLogic.NextStep();
            }

        }

        /// <summary>
        /// Must run before any click or update, because Step and ParentView are read without null
        /// checks.
        /// </summary>
        internal void Bind(ICommissioningWizStep step, IBaseView parent)
        {
            Step = step;

            ParentView = parent;

            step.WizardLogic.AfterCurrentStepChanged += OnAfterCurrentStepChanged;
            step.PropertyChanged += OnStepPropertyChanged;

            // The description is assigned before SetControlHeight so that the preferred height
            // reflects the new text.
            DescriptionText = step.Description;
            header.Bind(step);

            SetControlHeight();

            UpdateButtons();
        }

        void OnStepPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetControlHeight();
            UpdateButtons();
        }

        void OnAfterCurrentStepChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            btnBack.Enabled = Step.WizardLogic.IsBackAvailable;
            // Next stays enabled on the last step even when the logic reports no next step,
            // because there it stops the wizard.
            btnNext.Enabled = Step.WizardLogic.IsNextAvailable || Step.IsLastStep;
            // The highlight is cleared first, so only the Completed case below leaves it set; a
            // state not listed keeps the previous caption.
            btnNext.DrawFilter = null;

            switch (Step.StepState)
            {
                case CommissioningWizStepState.Initialized:
                    // An untouched step offers to skip ahead, except on the last step, where it
                    // offers to cancel.
                    btnNext.Text = Step.IsLastStep ? Resources.CommissioningBriefingViewCancelWizard : Resources.CommissioningWizardStepActiveStepOver;
                    break;

                case CommissioningWizStepState.Running:
                case CommissioningWizStepState.Failed:
                case CommissioningWizStepState.OK:
                    btnNext.Text = Resources.CommissioningWizardStepActiveNextStep;
                    break;

                case CommissioningWizStepState.Completed:
                    // The close caption appears only on a completed last step once every step is
                    // done. Any completed step also gets the highlighted background.
                    btnNext.Text = Step.IsLastStep && Step.WizardLogic.AllDone ? Resources.CommissioningWizardStepActiveCloseWizard : Resources.CommissioningWizardStepActiveNextStep;
                    btnNext.DrawFilter = new CustomBackColorDrawFilter(btnNext, Colors.NextButtonHighlighted);
                    break;
            }
        }
	}

    /// <summary>
    /// Draw filter to replace the default background for image and text elements of an ultrawinbutton with a custom color.
    /// </summary>
    public class CustomBackColorDrawFilter : IUIElementDrawFilter
    {
        private UltraButton _button;
        private Color _backColor;

        public CustomBackColorDrawFilter(UltraButton button, Color backColor)
        {
            _button = button;
            _backColor = backColor;
        }
 
         /// <summary>
         /// Filters only the image-and-text element of the one button given, and only in the phase
         /// before its image background is drawn; every other element draws normally.
         /// </summary>
         DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
             if (drawParams.Element is ImageAndTextUIElementEx && drawParams.Element.Control == _button)
                return DrawPhase.BeforeDrawImageBackground;
            else
                return DrawPhase.None;
        }
 
        bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase,
                    ref UIElementDrawParams drawParams)
        {
            // Fills the element's rectangle with the custom color. Returning true tells the draw
            // filter framework that this phase is handled, so the default background is not drawn.
            using (var brush = new SolidBrush(_backColor))
            {
                drawParams.Graphics.FillRectangle(brush, drawParams.Element.Rect);
            }
            return true;
        }
 
    }
}

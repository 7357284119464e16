namespace Pridenia.PBS.CommonModule.WorkItems
{
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Pridenia.PBS.CommonModule.Properties;
    using Pridenia.PBS.Infrastructure.Interface;
    using Infrastructure.Library;

    /// <summary>
    /// This WI is used to show a label with the text "Function" in the detail area containers.
    /// The view is shared between all functions-containers, so only one instances should be activated at a time.
    /// </summary>
    public class FunctionLabelWI : BaseWorkItem, IChildWorkItem
    {
        private LabelView _functionLabelView;

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            State["StateName://SettingKey"] = base.SettingKey;
            
            // One view under one fixed name; showing it in a second workspace would move the same
            // instance there.
            _functionLabelView = SmartPartHelper<LabelView>.GetOrCreateSmartPart(this, "SmartPartName://FunctionLabel");
            _functionLabelView.SetLabelText(Resources.CommonModuleFunctionLabel);
        }

        public void Show(IWorkspace workSpace)
        {
            if (_functionLabelView != null)
            {
                workSpace.Show(_functionLabelView);
            }
        }

        public void Hide(IWorkspace workspace)
        {
            if (_functionLabelView != null)
            {
                workspace.Hide(_functionLabelView);
            }
        }

        public void Activate(IWorkspace workspace)
        {
            if (_functionLabelView != null)
            {
                workspace.Activate(_functionLabelView);
            }
        }
    }
}

/*
 * A child work item that, when its run starts, obtains the "StatusInfoLabel" label view and sets
 * the status information caption from resources. It then lets a parent show, hide or activate that
 * view in a workspace it supplies. Before OnRunStarted has set the view, all three calls do
 * nothing.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.CommonModule.Properties;

namespace Pridenia.PBS.CommonModule.WorkItems
{
    public class StatusInformationLabelWI : BaseWorkItem, IChildWorkItem
    {
        private LabelView _statusinfoLabelView;

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // SettingKey is stored in State before the view is obtained.
            State["StateName://SettingKey"] = SettingKey;

            _statusinfoLabelView = SmartPartHelper<LabelView>.GetOrCreateSmartPart(this, "SmartPartName://StatusInfoLabel");
            _statusinfoLabelView.SetLabelText(Resources.CommonModuleStatusInfromationLabel);
        }

        public void Show(IWorkspace workSpace)
        {
            // Null until OnRunStarted runs, so an earlier call does nothing.
            if (_statusinfoLabelView != null)
            {
                workSpace.Show(_statusinfoLabelView);
            }
        }

        public void Hide(IWorkspace workspace)
        {
            if (_statusinfoLabelView != null)
            {
                workspace.Hide(_statusinfoLabelView);
            }
        }

        public void Activate(IWorkspace workspace)
        {
            if (_statusinfoLabelView != null)
            {
                workspace.Activate(_statusinfoLabelView);
            }
        }
    }
}

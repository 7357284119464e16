/*
 * A child work item that, when its run starts, obtains the "SettingsLabel" label view and sets the
 * settings caption from resources. It then lets a parent show, hide or activate that view in a
 * workspace it passes in. All three calls do nothing until OnRunStarted has set the view.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.CommonModule.Properties;

namespace Pridenia.PBS.CommonModule.WorkItems
{
    /// <summary>
    /// WorkItem for the SettingsLabel in the BottomInfobar
    /// </summary>
    public class SettingsLabelWI : BaseWorkItem, IChildWorkItem
    {
        private LabelView _settingLabelView;

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // SettingKey is stored in this work item's State before the view is obtained.
            State["StateName://SettingKey"] = SettingKey;

            _settingLabelView = SmartPartHelper<LabelView>.GetOrCreateSmartPart(this, "SmartPartName://SettingsLabel");
            _settingLabelView.SetLabelText(Resources.CommonModuleSettingLabel);
        }

        public void Show(IWorkspace workSpace)
        {
            // A null view means the run has not started yet, so the call does nothing.
            if (_settingLabelView != null)
            {
                workSpace.Show(_settingLabelView);
            }
        }

        public void Hide(IWorkspace workspace)
        {
            if (_settingLabelView != null)
            {
                workspace.Hide(_settingLabelView);
            }
        }

        public void Activate(IWorkspace workspace)
        {
            if (_settingLabelView != null)
            {
                workspace.Activate(_settingLabelView);
            }
        }
    }
}

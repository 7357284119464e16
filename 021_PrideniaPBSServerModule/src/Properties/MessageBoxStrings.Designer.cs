namespace Pridenia.PBS.ServerModule.Properties
{
    // Resource class of this module; keys are those its code names, texts in the .resx beside it.
    internal class MessageBoxStrings
    {
        static System.Resources.ResourceManager _rm;
        internal static System.Resources.ResourceManager ResourceManager => _rm ??= new System.Resources.ResourceManager("Pridenia.PBS.ServerModule.Properties.MessageBoxStrings", typeof(MessageBoxStrings).Assembly);
        internal static System.Globalization.CultureInfo Culture { get; set; }
        internal static string CommissioningBriefingViewCancelWizardCaption => ResourceManager.GetString("CommissioningBriefingViewCancelWizardCaption", Culture);
        internal static string CommissioningBriefingViewCancelWizardText => ResourceManager.GetString("CommissioningBriefingViewCancelWizardText", Culture);
        internal static string ServerModuleConfigurationUploadViewRebootWarningCaption => ResourceManager.GetString("ServerModuleConfigurationUploadViewRebootWarningCaption", Culture);
        internal static string ServerModuleConfigurationUploadViewRebootWarningText => ResourceManager.GetString("ServerModuleConfigurationUploadViewRebootWarningText", Culture);
        internal static string WizardStepActiveCancelWizardCaption => ResourceManager.GetString("WizardStepActiveCancelWizardCaption", Culture);
        internal static string WizardStepActiveCancelWizardText => ResourceManager.GetString("WizardStepActiveCancelWizardText", Culture);
    }
}

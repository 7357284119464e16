/*
 * Maps each heating mode to its localized display name. Each central mode has its own resource,
 * separate from its local counterpart.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule.Helpers
{
    public class HeatingModeLocalize
    {
        public static string ResolveHeatingMode(HeatingModes mode)
        {
            switch (mode)
            {
                case HeatingModes.PermanentOff:
                    return Resources.CommonModuleHelpersAbsent;
                case HeatingModes.PermanentOverride:
                    return Resources.LocationModuleOverdriveName;
                case HeatingModes.InactiveBeforeStart:
                    return Resources.CommonModuleHelpersNotFromThisLevel;
                case HeatingModes.PermanentOn:
                    return Resources.CommonModuleHelpersPresent;
                case HeatingModes.TimeProgram:
                    return Resources.LocationModuleScheduleName;
                case HeatingModes.PermanentOffCentral:
                    return Resources.CommonModuleHelpersCentralAbsent;
                case HeatingModes.PermanentOverrideCentral:
                    return Resources.LocationModuleCentralOverdriveName;
                case HeatingModes.PermanentOnCentral:
                    return Resources.CommonModuleHelpersCentralPresent;
                case HeatingModes.TimeProgramCentral:
                    return Resources.LocationModuleCentralScheduleName;
                // Modes not listed above get an empty string rather than an exception.
                default:
                    return string.Empty;
            }
        }
    }
}

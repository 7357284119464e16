/*
 * Groups the system settings names in nested classes, so a name reads as a path, such as
 * CommandNames.Tools.GeneralServiceGroup.SystemSettings. Most values alias constants from the
 * partial classes' other parts. UpdateConfiguration, ManualModeHeater, the two labels,
 * PrepareOfflineModeView and the action names are new literals.
 */
namespace Pridenia.PBS.ServerModule.Constants
{
  // Names the system settings work item uses, grouped as it names them.
  public partial class CommandNames
  {
    /// <summary>
    /// The nested constant is the same string as CommandNames.SystemSettings.
    /// </summary>
    public class Tools { public class GeneralServiceGroup { public const string SystemSettings = CommandNames.SystemSettings; } }
  }

  public partial class UIExtensionSiteNames
  {
    public class Tools { public class GeneralServiceGroup { public const string UIKeySystemSettingsButton = "UIKey://SystemSettingsButton"; } }
  }

  public partial class StateNames
  {
    /// <summary>
    /// Each nested Item resolves to a flat StateNames member, except the two literal ones below.
    /// </summary>
    public class ChimneySweepStateNames { public const string Item = ChimneySweepItem; }
    public class ServerRebootStateNames { public const string Item = ServerRebootItem; }
    public class UpdateConfigurationStateNames { public const string Item = "State://UpdateConfigurationItem"; }
    public class DataPointStateNames { public const string Item = DataPointItem; }
    public class AllPumpDeaerationStateNames { public const string Item = AllPumpDeaerationItem; }
    public class ServerStateStateNames { public const string Item = ServerStateItem; }
    public class AllPumpsOnOffStateNames { public const string Item = AllPumpsOnOffItem; }
    public class ManualModeHeaterStateNames { public const string Item = "State://ManualModeHeaterItem"; }
  }

  /// <summary>
  /// Two of the ids reuse SmartPartNames values, so they name the same smart parts.
  /// </summary>
  public class SmartPartInfoId
  {
    public const string SystemSettingsLabel = "SmartPart://SystemSettingsLabel";
    public const string DiagnosticsLabel = "SmartPart://DiagnosticsLabel";
    public const string ConfigurationUpdateView = SmartPartNames.ConfigurationUpdateView;
    public const string FirmwareUpdateView = SmartPartNames.FirmwareUpdateView;
    public const string PrepareOfflineModeView = "SmartPart://PrepareOfflineModeView";
  }

  public class ActionCatalogItems
  {
    // Own names: the server detail work item implements ActionNames.AddGpfAnalyze/AddDataPointEditor.
    public class SystemSettings
    {
      public const string AddGpfAnalyze = "Action://SystemSettings/AddGpfAnalyze";
      public const string AddDataPointEditor = "Action://SystemSettings/AddDataPointEditor";
    }
  }
}

/*
 * Adds constants to the partial name classes, mostly as aliases of names defined in their other
 * parts. Code can then use one key under a second name and still get the same string. A few
 * constants are new literal keys, such as the error info and heating curve ones. StateNameKeys
 * copies two StateNames values.
 */
namespace Pridenia.PBS.ServerModule.Constants
{
  // Further names the server module's work items use, pointing at the keys the views and the
  // shell know.
  public partial class UIKeyNames
  {
    public const string ServiceErrorInfoKey = "UIKey://ServiceErrorInfo";
    public const string ShowErrorLogKey = "UIKey://ShowErrorLog";
    public const string ErrorInfoViewKey = "SmartPart://ErrorInfoView";
    /// <summary>
    /// Each alias equals its SmartPartNames constant, so the key and the smart part name are one
    /// string.
    /// </summary>
    public const string ShowFailureLogListViewKey = SmartPartNames.ShowFailureLogListView;
    public const string ShowPumpDiagramViewKey = SmartPartNames.ShowDiagramView;
    public const string DetailInfoNameViewKey = SmartPartNames.DetailInfoNameView;
    public const string ManualModeHeaterCircuitViewKey = SmartPartNames.ManualModeHeaterCircuitView;
    public const string HeaterCircuitCoolingModeParticipationViewKey = "SmartPart://HeaterCircuitCoolingModeParticipationView";
    public const string HeaterCircuitHeatingCurveSettingsViewKey = "SmartPart://HeaterCircuitHeatingCurveSettingsView";
    public const string HeaterCircuitIbnStatusInfoViewKey = SmartPartNames.HeaterCircuitIbnStatusInfoView;
  }

  public partial class WorkspaceNames
  {
    /// <summary>
    /// The aliases resolve to members from WorkspaceNames' other parts.
    /// </summary>
    public const string WS_MainWorkspace = MainWorkspace;
    public const string WS_DetailsFlowLayout = DetailFlowLayoutWS;
  }

  public partial class UIExtensionSiteNames
  {
    public const string Monitoring_Functions_GroupTools = "UIExtensionSite://MonitoringFunctionsGroupTools";
  }

  public partial class WorkItemNames
  {
    public const string ServerStatusInfoWIKey = ServerStatusInfoWI;
  }

  public partial class SmartPartNames
  {
    /// <summary>
    /// ShowPumpDiagramView and ShowDiagramView give one name, as ShowPumpDiagramViewKey above also
    /// does.
    /// </summary>
    public const string ShowPumpDiagramView = ShowDiagramView;
  }

  public class StateNameKeys
  {
    public const string ObjectKeyState = StateNames.ObjectKey;
    public const string SettingKeyState = StateNames.SettingKey;
  }
}

namespace Pridenia.PBS.ServerModule.Constants
{
  /// <summary>
  /// Workspace names; views are shown into workspaces found by these exact strings.
  /// </summary>
  public partial class WorkspaceNames : Pridenia.PBS.CommonModule.Constants.WorkspaceNames
  {
    #region Commissioning
    /// <summary>
    /// Name of the Commissioning Briefing WS
    /// </summary>
    public const string CommissioningBriefingWS = "Workspace://CommissioningBriefingWS";

    /// <summary>
    /// Name of the Commissioning Function WS
    /// </summary>
    public const string CommissioningFunctionWS = "Workspace://CommissioningFunctionWS";
    #endregion

    #region RoomAssignment
    /// <summary>
    /// Names of the Assignment tree WS
    /// </summary>
    public const string AssignmentProjectedTreeWS = "Workspace://AssignmentProjectedTreeWS";
    /// <summary>
    /// The value matches the field name's spelling, so both must stay in step for lookups to work.
    /// </summary>
    public const string AssignmentNotTeachedreeWS = "Workspace://AssignmentNotTeachedreeWS";
    #endregion

    #region SystemSettings
    /// <summary>
    /// Workspace for SystemSettings helper 
    /// </summary>
    public const string SystemSettingsLeftWS = "Workspace://SystemSettingsLeftWS";

    /// <summary>
    /// Workspace for SystemSettings configurationbase
    /// </summary>
    public const string SystemSettingsRightWS = "Workspace://SystemSettingsRightWS";
    #endregion

    #region CommissioningWizard
    /// <summary>
    /// These three workspaces host the parts of the commissioning tests page.
    /// </summary>
    public const string CommissioningWizTestsServerIoStatusWS = "Workspace://CommissioningWizTestsServerIoStatusWS";
    public const string CommissioningWizTestsWindowContactStatusListWS = "Workspace://CommissioningWizTestsWindowContactStatusListWS";
    public const string CommissioningWizTestsTestListWS = "Workspace://CommissioningWizTestsTestListWS";
    #endregion

  }
}

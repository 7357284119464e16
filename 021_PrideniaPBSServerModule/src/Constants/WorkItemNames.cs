namespace Pridenia.PBS.ServerModule.Constants
{
  public partial class WorkItemNames : Pridenia.PBS.CommonModule.Constants.WorkItemNames
  {
    #region ServerLog

    public const string ServerLogWI = "WorkItem://ServerLogWI";

    #endregion

    #region ServerErrorLog

    public const string ServerErrorLogWI = "WorkItem://ServerErrorLogWI";

    #endregion

    #region ServerIo

    public const string ServerIoWI = "WorkItem://ServerIoWI";

    #endregion

    #region ErrorInfo

    public const string ErrorInfoWI = "WorkItem://ErrorInfoWI";

    #endregion
    
    #region ServerIoTabDetail

    public const string ServerIoTabDetailWI = "WorkItem://ServerIoTabDetailWI";

    #endregion

    #region ServerStatusInfo

    /// <summary>
    /// Name of the ServerStatusInfoWI
    /// </summary>
    public const string ServerStatusInfoWI = "WorkItemNames://ServerStatusInfoWI";

    #endregion

    #region Commissioning
    /// <summary>
    /// Name of the Commissioning Workitem
    /// </summary>
    public const string CommissioningWI = "WorkItemNames://CommissioningWI";

    #endregion

    #region RoomAssignment
    /// <summary>
    /// Name of the RoomAssign Workitem
    /// </summary>
    public const string AssignmentWI = "WorkItemNames://AssignmentWI";

    #endregion

    #region SystemSettings
    /// <summary>
    /// WorkitemName of SystemSettingsWI
    /// </summary>
    public const string SystemSettingsWI = "WorkItemNames://SystemSettingsWI";
    #endregion

    #region AssignmentFunctionWI
    /// <summary>
    /// Workitem for the assignment function
    /// </summary>
    public const string AssignmentFunctionWI = "WorkItemNames://AssignmentFunctionWI";
    #endregion
  }
}

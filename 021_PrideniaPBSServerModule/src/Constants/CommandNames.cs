namespace Pridenia.PBS.ServerModule.Constants
{
  /// <summary>
  /// Command names are matched by string. A renamed value must change wherever the command is
  /// registered or invoked.
  /// </summary>
  public partial class CommandNames
  {
    public const string ServerLog = "Command://ServerLog";
    public const string ErrorInfoList = "Command://ErrorInfoList";
    public const string ErrorLog = "Command://ErrorLog";
    public const string ServerIO = "Command://ServerIO";
    public const string CommissioningMode = "Command://CommissioningMode";
    public const string RoomAssignMode = "Command://RoomAssignMode";
    public const string SystemSettings = "Command://SystemSettings";
  } // class
} // namespace

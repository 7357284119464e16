namespace Pridenia.PBS.ServerModule.Constants
{
  /// <summary>
  /// Action names are matched by string, so changing a value breaks every place that looks the
  /// action up by that string.
  /// </summary>
  public class ActionNames
  {
    public const string AddServerIoWI = "Action://AddServerIoWI";
    public const string AddServerLogWI = "Action://AddServerLogWI";
    public const string AddErrorInfoWI = "Action://AddErrorInfoWI";
    public const string AddErrorServerLogWI = "Action://AddErrorServerLogWI";
    public const string AddDataPointEditor = "Action://AddDataPointEditor";
    public const string AddSystemSettingsWI = "Action://SystemSettingsWI";
    public const string AddCommissioningWIs = "Action://AddCommissioningWIs";
    public const string AddGpfAnalyze = "Action://AddGpfAnalyze";
  } // class
} // namespace

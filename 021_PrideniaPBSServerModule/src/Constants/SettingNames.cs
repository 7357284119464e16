namespace Pridenia.PBS.ServerModule.Constants
{
  /// <summary>
  /// Extends the common setting names. The plain names identify settings files, and the "{0}."
  /// entries are format templates.
  /// </summary>
  public class SettingNames : Pridenia.PBS.CommonModule.Constants.SettingNames
  {
    /// <summary>
    /// Name of Settingsfile for SystemSettings in Assignment Settings
    /// </summary>
    public const string SystemSettings = "SystemSettings";

    /// <summary>
    /// Name of Setting for server date and time
    /// </summary>
    public const string ServerDateTimeSettings = "ServerDateTimeSettings";

    /// <summary>
    /// Name of Settingsfile for ServerLogSettings in Assignment Settings
    /// </summary>
    public const string ServerLogSettings = "ServerLogSettings";

    /// <summary>
    /// Name of Settingsfile for ErrorLogSettings in Assignment Settings
    /// </summary>
    public const string ServerErrorLogSettings = "ServerErrorLogSettings";

    /// <summary>
    /// Name of Settingsfile for ServerIOSettings in Assignment Settings
    /// </summary>
    public const string ServerIOSettings = "ServerIOSettings";

    /// <summary>
    /// Name of Settingsfile for ErrorInfoSettings in Assignment Settings
    /// </summary>
    public const string ErrorInfoSettings = "ErrorInfoSettings";

    /// <summary>
    /// Name of Settingsfile for FailureLogListLayout in Assignment Settings
    /// </summary>
    public const string FailureLogListGridLayout = "{0}.FailureLogListGridLayout";

    /// <summary>
    /// Name of Settingsfile for ServerLogListLayout in Server Settings
    /// </summary>
    public const string ServerLogListGridLayout = "{0}.ServerLogListGridLayout";

    /// <summary>
    /// Name of Settingsfile for ServerIoListLayout in Server Settings
    /// </summary>
    public const string ServerIOListGridLayout = "{0}.ServerIOListGridLayout";

    /// <summary>
    /// Name of Settingsfile for Error list Layout in Server Settings
    /// </summary>
    public const string ErrorListGridLayout = "{0}.ErrorListGridLayout";

    /// <summary>
    /// Name of Settingsfile for Components list Layout in Server Settings
    /// </summary>
    public const string ComponentListGridLayout = "{0}.ComponentListGridLayout";

    /// <summary>
    /// Name of Settingsfile for Window contact list Layout in Server Settings
    /// </summary>
    public const string WindowContactListGridLayout = "{0}.WindowContactListGridLayout";

    /// <summary>
    /// Name of Settingsfile for Heater circuit list Layout in Server Settings
    /// </summary>
    public const string HeaterCircuitListGridLayout = "{0}.HeaterCircuitListGridLayout";
  } // class
} // namespace

namespace Pridenia.PBS.HomeModule.Constants
{
    /// <summary>
    /// Does not derive from the common command names, so only these six are reachable here.
    /// </summary>
    public class CommandNames
    {
        public const string Login = "Command://Login";
        public const string Logout = "Command://Logout";
        public const string ShowObjectManagementDetails = "Command://ShowObjectManagementDetails";
        public const string ShowHeatingDetails = "Command://ShowHeatingDetails";
        public const string ShowTrendAnalyzeDetails = "Command://ShowTrendAnalyzeDetails";
        public const string UsingSystem = "Command://UsingSystem";
    }

}

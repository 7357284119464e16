namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains constant values for all command names used in this solution.
    /// </summary>    
    public class CommandNames
    {
        /// <summary>
        /// These command names must match the names the command handlers are registered under.
        /// </summary>
        public const string RunSaveUserSettings = "Command://RunSaveUserSettings";
        public const string ShowServiceProtocols = "Command://ShowServiceProtocols";
        public const string ShowSystemDocumentation = "Command://ShowSystemDocumentation";
    }
}

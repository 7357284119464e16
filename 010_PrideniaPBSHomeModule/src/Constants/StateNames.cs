namespace Pridenia.PBS.HomeModule.Constants
{
    /// <summary>
    /// Derives from the common state names, so both sets are reachable through this class.
    /// </summary>
    public class StateNames : Pridenia.PBS.CommonModule.Constants.StateNames
    {
        public const string ServerList = "State://ServerList";
        public const string ComponentList = "State://ComponentList";
        public const string SystemState = "State://SystemState";
        public const string ObjectInfo = "State://ObjectInfo";

    }

}

namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains constant values for all state names used in this solution.
    /// </summary>
    public class StateNames : CommonModule.Constants.StateNames
    {
    }
}

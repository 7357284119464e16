namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains constant values for all UI keys used within this solution.
    /// </summary>    
    public class UIKeyNames : CommonModule.Constants.UIKeyNames
    {
    }
}

namespace Pridenia.PBS.ComponentModule.Constants
{
    /// <summary>
    /// Commands are looked up by this exact string; changing it detaches bound UI elements.
    /// </summary>
    public class CommandNames
    {
        #region Public Constants

        public const string PowerInputMode = "Command://PowerInputMode";

        #endregion Public Constants
    }
}

namespace Pridenia.PBS.Core.ObjectModel
{

    /// <summary>
    /// Byte variant; zero is the plain RTS.
    /// </summary>
    public enum RTSVariant : byte
    {
        RTS = 0,
        U_RTS = 1
    }
}

namespace Pridenia.PBS.Core.ObjectModel
{

    /// <summary>
    /// Byte variant; zero is the plain RTS. Callers name the two variants after the device
    /// (Crystal, Lorrobex) or the use (ROOM, UFC); these are aliases.
    /// </summary>
    public enum RTSVariant : byte
    {
        RTS = 0, Crystal = RTS, ROOM = RTS,
        U_RTS = 1, Lorrobex = U_RTS, UFC = U_RTS
    }
}

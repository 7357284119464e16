/*
 * Lists settings contexts. Several names are aliases sharing a value: Roaming and UserLocal equal
 * WinUser, while Machine and DomainApplicationSharedSpace equal AllUser.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public enum Context
    {
        No,
        AppUser,
        WinUser,
        AllUser,
        WinUserSeries,
        Roaming = WinUser,
        Machine = AllUser,
        UserLocal = WinUser,
        DomainApplicationSharedSpace = AllUser
    }
}

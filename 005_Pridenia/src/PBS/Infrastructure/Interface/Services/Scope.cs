/*
 * Lists the settings scopes that IConfigService overloads accept alongside a Context.
 */
namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public enum Scope
    {
        No,
        Maschine,
        Global
    }
}

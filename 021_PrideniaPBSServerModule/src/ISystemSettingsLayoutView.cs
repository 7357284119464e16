/*
 * Empty interface: nothing here for the settings layout to implement.
 */
namespace Pridenia.PBS.ServerModule
{
    public interface ISystemSettingsLayoutView
    {
    }
}

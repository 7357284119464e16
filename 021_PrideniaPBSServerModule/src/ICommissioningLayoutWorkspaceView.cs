/*
 * Empty interface: declares nothing a layout view must implement.
 */
namespace Pridenia.PBS.ServerModule
{
    public interface ICommissioningLayoutWorkspaceView
    {
    }
}

/*
 * Empty interface: its views implement no members through it.
 */
namespace Pridenia.PBS.ServerModule
{
    public interface IAssignmentTreeWorkspaceView
    {
    }
}

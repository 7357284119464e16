/*
 * Exposes the interface library's workspace names under this namespace and adds no members.
 */
namespace Pridenia.Professional.PBS.Infrastructure.Shell.Constants
{
    public class WorkspaceNames : Pridenia.PBS.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}

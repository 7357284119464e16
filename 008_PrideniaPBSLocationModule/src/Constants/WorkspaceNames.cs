/*
 * Exposes the common module's workspace names under this namespace and adds none.
 */
namespace Pridenia.PBS.LocationModule.Constants
{
    public class WorkspaceNames : CommonModule.Constants.WorkspaceNames
    {
    }
}

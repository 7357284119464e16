using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.CommonModule
{
    public interface IDetailFlowTabLayoutView
    {
        /// <summary>
        /// Renames the inner flow workspace and returns it.
        /// </summary>
        IWorkspace SetWorkspaceName(string workspaceName);

        string GetWorkspaceName();
    }
}

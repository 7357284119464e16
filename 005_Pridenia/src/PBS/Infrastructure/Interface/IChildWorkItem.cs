/*
 * Lets a child work item be shown, hidden or activated within a given workspace.
 */
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.Infrastructure.Interface
{
    public interface IChildWorkItem 
    {
        void Show(IWorkspace workspace);
        void Hide(IWorkspace workspace);
        void Activate(IWorkspace workspace);
    }
}

/*
 * Finds the workspace that contains a given smart part within a work item.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public interface IWorkspaceLocatorService
    {
        #region Methods
        IWorkspace FindContainingWorkspace(WorkItem workItem, object smartPart);
        #endregion
    }
}

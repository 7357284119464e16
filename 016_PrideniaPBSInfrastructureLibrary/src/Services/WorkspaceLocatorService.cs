/*
 * Finds the workspace holding a smart part by checking the given work item's workspaces, then each
 * parent's in turn, and returns the first match or null.
 */
#region

using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Interface.Services;

#endregion

namespace Pridenia.PBS.Infrastructure.Library.Services
{
    /// <summary>
    /// Implements IWorkspaceLocatorService for default composite application framework
    /// services in Composite Application Block.
    /// </summary>
    public class WorkspaceLocatorService : IWorkspaceLocatorService
    {
        public IWorkspace FindContainingWorkspace(WorkItem workItem, object smartPart)
        {
            while (workItem != null)
            {
                foreach (var pair in workItem.Workspaces)
                {
                    if (pair.Value.SmartParts.Contains(smartPart))
                    {
                        return pair.Value;
                    }
                }
                // Climbing to the parent lets a child work item find smart parts placed in an
                // ancestor's workspaces.
                workItem = workItem.Parent;
            }
            // Also reached when workItem is null from the start.
            return null;
        }
    }
}

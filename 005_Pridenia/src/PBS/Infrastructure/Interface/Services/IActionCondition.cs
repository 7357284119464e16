/*
 * Decides whether a named action may run in a work item context for a given caller and target.
 */
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public interface IActionCondition
    {
        bool CanExecute(string action, WorkItem context, object caller, object target);
    }
}

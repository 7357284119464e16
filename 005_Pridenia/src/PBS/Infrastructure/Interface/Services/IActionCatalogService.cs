using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    /// <summary>
    /// Catalog of named actions: implementations come from [Action] methods (ActionStrategy),
    /// conditions decide whether an action may run for the current context.
    /// </summary>
    public interface IActionCatalogService
    {
        bool CanExecute(string action, WorkItem context, object caller, object target);

        void Execute(string action, WorkItem context, object caller, object target);

        void RegisterActionImplementation(string action, ActionDelegate actionDelegate);

        void RemoveActionImplementation(string action);

        void RegisterSpecificCondition(string action, IActionCondition actionCondition);

        void RemoveSpecificActionCondition(string action);
    }
}

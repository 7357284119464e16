/*
 * Keeps a registry of named actions, with one delegate per name and an ordered list of conditions
 * per name. Execute runs the delegate only when CanExecute finds an implementation and every
 * registered condition agrees. Conditions are registered separately from implementations, so they
 * may be added before the delegate exists.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.Infrastructure.Library.Services
{
    /// <summary>
    /// An action runs only when every condition registered for it allows it; an action without
    /// an implementation cannot run.
    /// </summary>
    public class ActionCatalogService : IActionCatalogService
    {
        /// <summary>
        /// Registering the same name again replaces the earlier delegate.
        /// </summary>
        private readonly Dictionary<string, ActionDelegate> _implementations = new Dictionary<string, ActionDelegate>();
        /// <summary>
        /// Conditions accumulate per action; RemoveSpecificActionCondition drops the whole list for
        /// a name at once.
        /// </summary>
        private readonly Dictionary<string, List<IActionCondition>> _conditions = new Dictionary<string, List<IActionCondition>>();

        public bool CanExecute(string action, WorkItem context, object caller, object target)
        {
            // This is checked first, so conditions are never asked about an action that has no
            // delegate.
            if (!_implementations.ContainsKey(action))
                return false;

            List<IActionCondition> conditions;
            if (_conditions.TryGetValue(action, out conditions))
            {
                foreach (IActionCondition condition in conditions)
                {
                    // The first refusal ends the check, and later conditions are not consulted.
                    if (!condition.CanExecute(action, context, caller, target))
                        return false;
                }
            }
            // An action that has a delegate but no conditions is allowed.
            return true;
        }

        public void Execute(string action, WorkItem context, object caller, object target)
        {
            // A refused call does nothing and reports nothing. The delegate gets only caller and
            // target; the context goes only to the conditions.
            if (CanExecute(action, context, caller, target))
                _implementations[action](caller, target);
        }

        public void RegisterActionImplementation(string action, ActionDelegate actionDelegate)
        {
            _implementations[action] = actionDelegate;
        }

        public void RemoveActionImplementation(string action)
        {
            _implementations.Remove(action);
        }

        public void RegisterSpecificCondition(string action, IActionCondition actionCondition)
        {
            List<IActionCondition> conditions;
            if (!_conditions.TryGetValue(action, out conditions))
                _conditions[action] = conditions = new List<IActionCondition>();
            conditions.Add(actionCondition);
        }

        public void RemoveSpecificActionCondition(string action)
        {
            _conditions.Remove(action);
        }
    }
}

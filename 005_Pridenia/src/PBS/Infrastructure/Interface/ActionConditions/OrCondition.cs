/*
 * Combines several action conditions into one that allows an action when any of them allows it.
 * The |= operator keeps evaluating every condition even after one has returned true.
 */
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.Infrastructure.Interface.ActionConditions
{
    public class OrCondition : IActionCondition
    {
        #region IActionCondition Members
        private IActionCondition[] _conditions;

        public OrCondition(params IActionCondition[] conditions)
        {
            _conditions = conditions;
        }

        public bool CanExecute(string action, WorkItem context, object caller, object target)
        {
            // With no conditions passed, the result stays false, so an empty OrCondition blocks
            // every action.
            bool result = false;
            foreach (IActionCondition condition in _conditions)
            {
                result |= condition.CanExecute(action, context, caller, target);
            }

            return result;
        }
        #endregion

    }
}

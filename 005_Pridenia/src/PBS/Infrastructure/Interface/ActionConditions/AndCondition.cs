/*
 * Combines several action conditions into one that allows an action only when every one of them
 * allows it. The &= operator does not short-circuit, so each condition is evaluated even after one
 * has returned false.
 */
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.Infrastructure.Interface.ActionConditions
{
    public class AndCondition: IActionCondition
    {
        #region IActionCondition Members
        private IActionCondition[] _conditions;

        public AndCondition(params IActionCondition[] conditions)
        {
            _conditions = conditions;
        }

        public bool CanExecute(string action, WorkItem context, object caller, object target)
        {
            bool result = true;
            // With no conditions passed, the loop never runs and the result stays true.
            foreach (IActionCondition condition in _conditions)
            {
                result &= condition.CanExecute(action, context, caller, target);
            }

            return result;
        }
        #endregion
    }
}

/*
 * Allows an action only when the principal held by the connection interface has the Wiloservice or
 * the Admin role. The action, context, caller and target arguments are ignored.
 */
using Microsoft.Practices.CompositeUI;

using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Infrastructure.Interface.ActionConditions
{
    public class LorrobexServiceCondition : IActionCondition
    {
        #region IActionCondition Members

        public bool CanExecute(string action, WorkItem context, object caller, object target)
        {
            var principal = ConnectionInterface.Instance.LorrobexPrincipal;
            return principal.IsInRole(UserRole.Wiloservice) || principal.IsInRole(UserRole.Admin);
        }
        #endregion
    }
}

using Microsoft.Practices.CompositeUI;

using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Infrastructure.Interface.ActionConditions
{
    /// <summary>
    /// Ignores every argument. The result depends only on the roles of the current connection
    /// principal.
    /// </summary>
    public class FacilityManagerCondition : IActionCondition
    {
        #region IActionCondition Members

        public bool CanExecute(string action, WorkItem context, object caller, object target)
        {
            // Each role is checked on its own: the role values are not bit flags, so an OR of them
            // would name no role at all.
            var principal = ConnectionInterface.Instance.LorrobexPrincipal;
            return principal.IsInRole(UserRole.Service) || principal.IsInRole(UserRole.Admin)
                || principal.IsInRole(UserRole.Facilitymanager);
        }
        #endregion
    }
}

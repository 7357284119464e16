using Microsoft.Practices.CompositeUI;

using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Infrastructure.Interface.ActionConditions
{
    /// <summary>
    /// Ignores every argument. The result depends only on the roles of the current connection
    /// principal.
    /// </summary>
    public class FaciltityManagerCondition : IActionCondition
    {
        #region IActionCondition Members

        public bool CanExecute(string action, WorkItem context, object caller, object target)
        {
            // The three roles are passed as one combined flag value.
            return ConnectionInterface.Instance.LorrobexPrincipal.IsInRole(UserRole.Service
                | UserRole.Admin | UserRole.Facilitymanager);
        }
        #endregion
    }
}

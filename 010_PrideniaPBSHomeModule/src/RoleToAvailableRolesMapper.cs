using System.Collections.Generic;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Maps a role to the roles available for it.
    /// </summary>
    class RoleToAvailableRolesMapper
    {
        #region variables
        private static Dictionary<UserRole, List<UserRole>> _dict;
        #endregion

        #region private methods
        // this is an helper because you can't initialize a dictionary directly.

        private static void AddToDict(UserRole userRole, params UserRole[] roles)
        {
            _dict.Add(userRole, new List<UserRole>(roles));
        }
        #endregion

        #region public methods
        public static List<UserRole> Get(UserRole role)
        {
            // A role that was never added throws KeyNotFoundException.
            return _dict[role];
        }
        #endregion


    }
}

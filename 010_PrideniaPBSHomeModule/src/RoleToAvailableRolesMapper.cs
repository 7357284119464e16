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
        /// <summary>
        /// A role may change the passwords of its own role and of the roles below it.
        /// </summary>
        static RoleToAvailableRolesMapper()
        {
            _dict = new Dictionary<UserRole, List<UserRole>>();
            AddToDict(UserRole.BuildingControl, UserRole.BuildingControl);
            AddToDict(UserRole.ObjectManager, UserRole.ObjectManager);
            AddToDict(UserRole.Service, UserRole.ObjectManager, UserRole.Service);
            AddToDict(UserRole.FactoryService, UserRole.BuildingControl, UserRole.ObjectManager, UserRole.Service, UserRole.FactoryService);
            AddToDict(UserRole.ClientsLocalOnly);
            AddToDict(UserRole.ClientsWan);
        }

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

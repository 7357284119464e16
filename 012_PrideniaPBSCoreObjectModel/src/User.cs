/*
 * Models one user with a role, a role-derived name and a password. The role arrives through the
 * private UsrRole property, which is registered as a read-once data point, and setting it updates
 * Role and Name together. SameValue compares name, password and role, and Clone copies them into a
 * new instance with the same ComponentId.
 */
using System;

using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Util;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.User)]
    public class User: ObjectBase<User>
    {
        #region Properties

        public UserRole Role { get; private set; }
        public string Name { get; private set; }
        public string Password { get; set; }

        /// <summary>
        /// Only the setter keeps Role and Name consistent, because Name is computed from the role
        /// with CoreFunctions.GetNameFromRole.
        /// </summary>
        private UInt32 UsrRole
        {
            get { return (UInt32)Role; }
            set 
            { 
                Role = (UserRole)value;
                Name = CoreFunctions.GetNameFromRole(Role);
            }
        }


        #endregion
        static User()
        {
            // Password is readable and writable with High mode, while the role is read only once.
            AddReadWriteDataPointToDictionary("Password", "Usr_Password", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("UsrRole", "Usr_Role", TargetInfo.RegistrationMode.ReadOnce);
        }


        public User()
            : base(DataObjectType.User)
        {
        }

        #region Implementation of IDataObject

        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                User User = (User)Src;
                return ((User.Name == this.Name) &&
                        (User.Password == this.Password) &&
                        (User.Role == this.Role));
            }
            return false;
        }

        public override IDataObject Clone()
        {
            User Dest = Create(ComponentId);

            // Clone sets Name and Role directly instead of going through UsrRole, so the copied
            // name is not recomputed.
            Dest.Name = this.Name;
            Dest.Password = this.Password;
            Dest.Role = this.Role;

            return Dest;
        }

        #endregion

  
    }

}

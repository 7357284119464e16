using System;
using System.Security.Principal;

namespace Pridenia.PBS.Core.General.Security
{
    /// <summary>LorrobexIdentity</summary>
    /// <seealso cref="T:System.Security.Principal.GenericIdentity" />
    public class LorrobexIdentity : GenericIdentity
    {
        private UserRole _role;
        private string _password;

        /// <summary>Initializes a new instance of the <see cref="LorrobexIdentity">LorrobexIdentity</see> class.</summary>
        /// <param name="password">User password</param>
        /// <param name="role">User role</param>
        public LorrobexIdentity(string password, UserRole role)
            : base(string.Empty)
        {
            _password = password;
            _role = role;
        }

        /// <summary>User Role</summary>
        public UserRole Role
        {
            get { return _role; }
            set { _role = value; }
        }
        /// <summary>The user password.</summary>
        public string Password
        {
            get { return _password; }
        }
    }
    /// <summary>LorrobexPrincipal</summary>
    /// <seealso cref="T:System.Security.Principal.GenericPrincipal" />
    public class LorrobexPrincipal : GenericPrincipal
    {
        private bool _isExternalServer;

        /// <summary>Initializes a new instance of the <see cref="LorrobexPrincipal">LorrobexPrincipal</see> class.</summary>
        /// <param name="identity">User Identity</param>
        /// <param name="isExternalServer">
        ///   <c>true</c> if server location is external
        /// </param>
        public LorrobexPrincipal(LorrobexIdentity identity, bool isExternalServer)
            : base(identity, Enum.GetNames(typeof(UserRole)))
        {
            _isExternalServer = isExternalServer;
        }

        /// <summary>Checks whether role has external server access.</summary>
        /// <value>
        ///   <c>true</c> if role has external server access; otherwise, <c>false</c>.
        /// </value>
        public bool IsExternalServer
        {
            get { return _isExternalServer; }
        }

        #region IPrincipal Members

        /// <summary>
        /// Determines whether the specified role is in role.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <returns></returns>
        public bool IsInRole(UserRole role)
        {
            LorrobexIdentity lorrobexIdentity = Identity as LorrobexIdentity;
            // An identity of another type is in no role.
            if (lorrobexIdentity == null)
            {
                return false;
            }
            return lorrobexIdentity.Role == role;
        }

        /// <summary>Determines whether the current principal belongs to the specified role.</summary>
        /// <param name="role">The name of the role for which to check membership.</param>
        /// <returns>true if the current principal is a member of the specified role; otherwise, false.</returns>
        public override bool IsInRole(string role)
        {
            // Role names are matched case-sensitively against UserRole member names;
            // Enum.IsDefined also accepts a numeric string only if it equals a defined value.
            if (Enum.IsDefined(typeof(UserRole), role))
            {
                return IsInRole((UserRole)Enum.Parse(typeof(UserRole), role));
            }
            else
            {
                // An unknown role name is in no role.
                return false;
            }
        } 
        #endregion
    }
}

/*
 * Business object for one user account, fetched through the data portal by a string key and filled
 * with name, stored password and role from the ObjectModel.User. The stored password is kept in
 * the form that ServerInterface.EncryptPassword produces. CheckOldPassword encrypts OldPassword
 * and compares the result with it. InsertUpdate encrypts NewPassword into the data object and then
 * clears both new-password fields. A rule on NewPasswordRepeat is linked to NewPassword in both
 * directions, so editing either field checks the pair again.
 */
using System;
using System.Runtime.Serialization.Formatters;
using Csla;
using Csla.Serialization;
using Csla.Validation;
using Csla.Serialization.Mobile;
using IsolatedStorage = System.IO.IsolatedStorage;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Csla.Data;
using ObjectModel = Pridenia.PBS.Core.ObjectModel;
using System.Runtime.CompilerServices;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class User : CslaBusinessBase<User>
    {

        #region Local Variables
        #endregion

        #region Properties

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("Name", true);
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }
        string _name;

        public string Password
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Password", true);
                return _password;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("Password", true);
                if (value != _password)
                {
                    _password = value;
                    PropertyHasChanged("Password");
                }
            }
        }
        /// <summary>
        /// Holds the encrypted value loaded by FillObject, never plain text typed by a user.
        /// </summary>
        string _password;

        public string OldPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("OldPassword", true);
                return _oldPassword;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("OldPassword", true);
                if (value != _oldPassword)
                {
                    _oldPassword = value;
                    PropertyHasChanged("OldPassword");
                }
            }
        }
        /// <summary>
        /// Filled by the caller only for CheckOldPassword; nothing here writes it to the data
        /// object.
        /// </summary>
        string _oldPassword;

        public UserRole Role
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Role", true);
                return _role;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("Role", true);
                if (value != _role)
                {
                    _role = value;
                    PropertyHasChanged("Role");
                }
            }
        }
        UserRole _role;

        public string NewPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("NewPassword", true);
                return _newPassword;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("NewPassword", true);
                if (value != _newPassword)
                {
                    _newPassword = value;
                    PropertyHasChanged("NewPassword");
                }
            }
        }
        string _newPassword;

        public string NewPasswordRepeat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("NewPasswordRepeat", true);
                return _newPasswordRepeat;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("NewPasswordRepeat", true);
                if (value != _newPasswordRepeat)
                {
                    _newPasswordRepeat = value;
                    PropertyHasChanged("NewPasswordRepeat");
                }
            }
        }
        string _newPasswordRepeat;
        #endregion

        #region BusinessRules
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            ValidationRules.AddRule(Rule.Rules.CheckIfLocalPasswordsEquals, "NewPasswordRepeat");
            // The last argument makes the dependency bidirectional, so a change to NewPassword
            // also reruns the rules on NewPasswordRepeat and the reverse.
            ValidationRules.AddDependantProperty("NewPassword", "NewPasswordRepeat", true);
        }
        #endregion

        #region Datasource Methods
        public static User Get(string key)
        {
            return Csla.DataPortal.Fetch<User>
                (new Criteria(key));
        }

        private User() { }

        protected override void FillObject()
        {
            ObjectModel.User t = (ObjectModel.User)DataObject;

            // The private setters raise PropertyHasChanged only for values that differ from the
            // current ones.
            Password = t.Password;
            Role = t.Role;
            Name = t.Name;
        }

        /// <summary>
        /// Only the data object's password is replaced. The local Password keeps the value from the
        /// last fill until the object is filled again.
        /// </summary>
        public override void InsertUpdate()
        {
            ((ObjectModel.User)DataObject).Password = ServerInterface.Instance.EncryptPassword(NewPassword);

            // Clearing goes through the setters, so change notifications and the repeat rule run
            // again with both fields empty.
            NewPassword = string.Empty;
            NewPasswordRepeat = string.Empty;
        }

        /// <summary>
        /// Returns false for a null or empty OldPassword without calling the controller. Otherwise
        /// it returns true only when encrypting OldPassword yields exactly the stored Password
        /// string.
        /// </summary>
        public bool CheckOldPassword()
        {
            if (string.IsNullOrEmpty(OldPassword))
            {
                return false;
            }
            else
            {
                return (ServerInterface.Instance.EncryptPassword(OldPassword) == this.Password);
            }
        }
        #endregion
    }

}

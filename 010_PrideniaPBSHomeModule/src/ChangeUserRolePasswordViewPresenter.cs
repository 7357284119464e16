/*
 * Lists the users whose role falls within the roles visible to the current principal, and lets the
 * view change one selected user's password after the old one is checked. OnViewReady loads the
 * full user list, subscribes to its ListChanged event, resets the view and binds the filtered
 * list; when an item is added or changed, the list is bound again. Selecting a user reloads it by
 * key, and its PropertyChanged events pass its valid and dirty state to the view. The presenter
 * owns both objects: DeInit and DeinitUser unsubscribe, dispose and null them on re-init, on
 * server disconnect and on dispose.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Microsoft.Practices.CompositeUI.EventBroker;
using Csla;
using Csla.Core;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.General.Helper;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using System.ComponentModel;
using Pridenia.PBS.HomeModule.Properties;

namespace Pridenia.PBS.HomeModule
{
    public class ChangeUserRolePasswordViewPresenter : BasePresenter<IChangeUserRolePasswordView>
    {
        #region member fields & properties
        /// <summary>
        /// The full, unfiltered list. It is null before Init and after DeInit, and
        /// GetFilteredUserList then returns an empty result.
        /// </summary>
        Users _userList;
        /// <summary>
        /// The user being edited, loaded separately from _userList; null while nothing is selected.
        /// </summary>
        User _selectedUser;
        #endregion

        #region methods
        #region overrides

        /// <summary>
        /// Init must load _userList before Bind filters it, otherwise Bind would show an empty
        /// list.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
            Init();
            Bind();
        }
        #endregion

        #region Event handler

        public void OnCloseView() 
        {
            base.CloseView();
        }
        /// <summary>
        /// Sends the edited user's IsValid and IsDirty flags to the view on every property change.
        /// </summary>
        void _selectedUser_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_selectedUser != null) 
            {
                View.UpdateUI(_selectedUser.IsValid, _selectedUser.IsDirty);
            }
        }

        /// <summary>
        /// Only ItemAdded and ItemChanged cause a rebind; other change types, such as deletions or
        /// resets, leave the shown list as it is.
        /// </summary>
        void _userList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Check for an added or changed item
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemChanged)
            {
                Bind();
            }
        }
        #endregion

        #region Init/DeInit and Bind data to view

        /// <summary>
        /// Each handler is removed before its object is disposed, so a disposed object cannot call
        /// back into the presenter. Null checks make repeated calls harmless.
        /// </summary>
        void DeInit()
        {
            if (_userList != null)
            {
                _userList.ListChanged -= _userList_ListChanged;
                _userList.Dispose();
                _userList = null;
            }
            DeinitUser();
        }

        void DeinitUser()
        {
            if (_selectedUser != null)
            {
                _selectedUser.PropertyChanged -= _selectedUser_PropertyChanged;
                _selectedUser.Dispose();
                _selectedUser = null;
            }
        }

        private void Init()
        {
            // Releases any earlier list and selection first, so calling Init again does not stack
            // a second subscription.
            DeInit();

            _userList = Users.Get();
            _userList.ListChanged += _userList_ListChanged;
            View.Reset(false);	//view zurücksetzen, ohne SaveAndClose_Event aufzurufen
        }

        void Bind()
        {
            View.Bind(GetFilteredUserList());
        }

        /// <summary>
        /// Keeps the users whose role is among those mapped from the principal's role. For example,
        /// if the mapper returns [A, B], a user with role C is left out. An unloaded list or role
        /// None gives an empty list.
        /// </summary>
        private List<User> GetFilteredUserList()
        {
            List<User> filteredUserList = new List<User>();
            if (_userList == null)
                return filteredUserList;

            //UserRole to UserRoles laden, die sichtbar bzw. berechtigt sind
            UserRole userRole = Functions.GetUserRoleFromPricipal();
            if (userRole == UserRole.None)
                return filteredUserList;

            List<UserRole> lstAvailableRoles = RoleToAvailableRolesMapper.Get(userRole);
            foreach (User user in _userList)
            {
                if (IsInList(user.Role, lstAvailableRoles))
                {
                    filteredUserList.Add(user);
                }
            }
            return filteredUserList;
        }

        /// <summary>
        /// Linear equality test; an empty availableRoles returns false, so no user passes the
        /// filter.
        /// </summary>
        bool IsInList(UserRole userRole, List<UserRole> availableRoles)
        {
            foreach (UserRole availableRole in availableRoles)
            {
                if (userRole == availableRole)
                    return true;
            }
            return false;
        }
        #endregion

        #region Save and Cancel
        /// <summary>
        /// Checks the old password, asks for confirmation, then applies and saves. A wrong old
        /// password shows an error and cancels the pending edit. Answering No returns and leaves
        /// the edit in place. After a successful save the view is reset and the selection cleared;
        /// if an exception occurs, it is logged and shown, and the user stays selected.
        /// </summary>
        public void Save()
        {
            if (!(_selectedUser.CheckOldPassword()))
            {
                View.Show(Resources.HomeModuleChangePasswordOldPwWrongText,
                        Resources.HomeModuleChangePasswordOldPwWrongTitle, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
                _selectedUser.CancelEdit();
                return;
            }

            DialogResultEx msgBoxResult =
                View.Show(Resources.HomeModuleChangePasswordQuestionText,
                Resources.HomeModuleChangePasswordQuestionTitle, MessageBoxButtonsEx.YesNo, MessageBoxIconEx.Question);
            if (msgBoxResult == DialogResultEx.No)
            {
                return;
            }

            using (new WaitCursor())
            {
                try
                {
                    _selectedUser.ApplyEdit();
                    _selectedUser.Save();
                    View.Reset(false);	// ohne Aktualisierung der Anzeigeliste
                    SetSelectedUser(null);
                }
                catch (Exception ex)
                {
                    LogAndShowError(LoggingStrings.HomeModuleChangeUserRolePasswordViewWriteObjectFailed, ex);
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the previous selection before loading the new user by key, so the view edits
        /// its own instance and not the entry in _userList. A null argument only clears the
        /// selection, and SetChanged receives false.
        /// </summary>
        public void SetSelectedUser(User user)
        {
            DeinitUser();
            if (user != null)
            {
                _selectedUser = User.Get(user.Key);
                _selectedUser.PropertyChanged += _selectedUser_PropertyChanged;
                View.Bind(_selectedUser);
            }
            View.SetChanged(user != null);
        }

        #region EventSubscription
		[EventSubscription("EventTopic://DisConnectedFromServer", ThreadOption = ThreadOption.UserInterface)]
		public void OnDisConnectedFromServer(object sender, EventArgs e)
		{
			// After the server connection is lost, drops the list and the selection and clears the
			// view without reloading.
			DeInit();
			View.Reset(false);
			View.SetChanged(false);
		}
        #region IDisposable Members

        /// <summary>
        /// DeInit runs before base disposal so the subscriptions and business objects held here are
        /// released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            DeInit();
            base.Dispose(disposing);
        }
        #endregion

        #endregion
        #endregion
    }
}

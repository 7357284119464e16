/*
 * Lets the user pick a role from a combo box and type old, new and repeated passwords. The edit
 * boxes are data-bound, through a binding source, to the user object passed to Bind(User).
 * Choosing a role clears and enables the boxes and tells the presenter which user is selected.
 * UpdateUI enables the buttons from the validity and dirtiness flags it receives. Accept asks the
 * presenter to save and then clears the text. Cancel resets the whole form and deselects the user
 * on the presenter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.General;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// This SmartPart lets the user change the password
    /// of a role in the UI.
    /// </summary>
    [SmartPart]
    public partial class ChangeUserRolePasswordView : FunctionBoxTypeU, IChangeUserRolePasswordView
    {
        #region members

        private ChangeUserRolePasswordViewPresenter _presenter;

        #endregion

        #region constructor

        public ChangeUserRolePasswordView()
        {
            InitializeComponent();
        }

        #endregion

        #region overriden methods

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        #region interfacemethods

        public void Bind(List<User> users)
        {
            // Clearing first makes each call replace the list instead of adding to it.
            uceRole.Items.Clear();
            
            foreach(User user in users)
            {
                // Duplicates are found by display name, so if two users share a Name only the
                // first one is listed.
                if (!ContainsItem(user))
                {
                    uceRole.Items.Add(user, user.Name);
                }
            }
        }

        public void Bind(User user)
        {
            // The error provider is detached while the binding source switches to the new user and
            // then attached again, so it follows the new object.
            errPasswordNotSame.DataSource = null;
            bscrUser.DataSource = user;
            errPasswordNotSame.DataSource = bscrUser;
        }

        private bool ContainsItem(User user)
        {
            foreach(ValueListItem item in uceRole.Items)
            {
                if (item.DisplayText == user.Name)
                {
                    return true;
                }
            }
            return false;
        }

        public void Reset(bool onlyTextContent)
        {
            // With true, only the three password boxes are emptied; the role selection and button
            // states are left as they are.
            if (onlyTextContent)
            {
                ResetEditBoxText();
                return;
            }

            uceRole.SelectedIndex = -1;
            uceRole.SelectedItem = null;
            uceRole.Value = null;

            ResetEditBoxText();
            // After a full reset nothing is selected, so the edit boxes and both buttons stay
            // disabled until a role is chosen again.
            EnableEditBoxes(false);
            ubAccept.Enabled = false;
            ubCancel.Enabled = false;
        }

        public void UpdateUI(bool isValid, bool isDirty)
        {
            // Accept needs a valid object, a chosen role and text in all three password boxes. For
            // example, isValid true with an empty repeat box still leaves it disabled.
            ubAccept.Enabled = isValid && uceRole.SelectedItem != null && 
                uteNewPassword.Text.Length > 0 && 
                uteNewPasswordRepeat.Text.Length > 0 && 
                utOldPassword.Text.Length > 0;

            ubCancel.Enabled = isDirty;
        }

        private void ubSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
            // The boxes are cleared only after Save returns.
            ResetEditBoxText();
        }

        private void ResetEditBoxText()
        {
            uteNewPassword.Text = string.Empty;
            utOldPassword.Text = string.Empty;
            uteNewPasswordRepeat.Text = string.Empty;
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            Reset(false);
            // The view is reset first, then the presenter is told no user is selected.
            _presenter.SetSelectedUser(null);
        }

        #endregion

        #region public properties

        /// <summary>
        /// Normally I would create the presenter here and not make use of the
        /// CreateNewAttribute. But in this special case we use the CreateNew attribute
        /// to respond to the ObjectBuilding event.
        /// </summary>
        [CreateNew]
        public ChangeUserRolePasswordViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) 
                {
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region event handlers

        private void uceRole_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Input typed for the previous role does not stay in the boxes for the newly chosen
            // one.
            ResetEditBoxText();
            EnableEditBoxes(true);
            // Items were added in Bind with the User as their data value, so this cast gets that
            // user back.
            _presenter.SetSelectedUser((User)uceRole.SelectedItem.DataValue);
        }

        private void EnableEditBoxes(bool enabled)
        {
            uteNewPassword.Enabled = enabled;
            uteNewPasswordRepeat.Enabled = enabled;
            utOldPassword.Enabled = enabled;
        }


        #endregion
    }
}

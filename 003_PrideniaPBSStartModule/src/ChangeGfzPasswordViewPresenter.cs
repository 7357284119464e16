/*
 * Drives the password change form. When the view is ready it loads a ChangeGfzPassword object,
 * binds it to the view and keeps the buttons and the dirty marker in step through the object's
 * PropertyChanged event. The view's buttons call Save and Cancel. Save reports success or failure
 * in a message box and rolls back the object's edits on failure. Dispose removes the event handler
 * and drops the object.
 */
using System;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.StartModule.Properties;
namespace Pridenia.PBS.StartModule
{
    public class ChangeGfzPasswordViewPresenter : BasePresenter<IChangeGfzPasswordView>
    {
        #region Fields
        private ChangeGfzPassword _changeGfzPwItem;
        #endregion //Fields

        #region Presenter
        public override void OnViewReady()
        {
            // The handler is attached before Bind, so edits made through the bound editors reach
            // UpdateUI and SetChanged.
            _changeGfzPwItem = ChangeGfzPassword.Get();
            _changeGfzPwItem.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_changeGfzPwItem_PropertyChanged);
            this.View.Bind(_changeGfzPwItem);
            // No property has changed yet, so this call sets the initial button state from the
            // freshly loaded object.
            this.View.UpdateUI(_changeGfzPwItem.IsValid, _changeGfzPwItem.IsDirty);
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        #endregion

        #region Event Handlers
        private void _changeGfzPwItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Does nothing once Dispose has released the object.
            if (_changeGfzPwItem != null)
            {
                this.View.UpdateUI(_changeGfzPwItem.IsValid, _changeGfzPwItem.IsDirty);
                this.View.SetChanged(_changeGfzPwItem.IsDirty);
            }
        }
        #endregion

        #region View-Callbacks
        /// <summary>
        /// Reverts the object's pending edits through CancelEdit. The view clears its own editors
        /// before calling this.
        /// </summary>
        internal void Cancel()
        {
            if (_changeGfzPwItem != null)
            {
                _changeGfzPwItem.CancelEdit();
            }
        }

        /// <summary>
        /// Exceptions from the object's Save never reach the view. On failure the edits are
        /// cancelled, the error is logged, and the exception message is inserted into the failure
        /// text shown to the user.
        /// </summary>
        internal void Save()
        {
            if (_changeGfzPwItem != null)
            {
                // Show is called inside this block, so the wait cursor lasts until the message box
                // returns.
                using (new WaitCursor())
                {
                    try
                    {
                        _changeGfzPwItem.Save();

                        // ChangeGfzPassword changed successful
                        View.Show(Resources.HomeModuleSaveGfzPasswordSuccessful, Resources.HomeModuleChangePasswordSuccessful, Infrastructure.Interface.Services.MessageBoxButtonsEx.OK);
                    }
                    catch (Exception ex)
                    {
                        // Datenfehler
                        _changeGfzPwItem.CancelEdit();
                        this.Logging.LogError(LoggingStrings.HomeModuleChangeGfzPasswordViewWriteObjectFailed, ex, typeof(ChangeGfzPasswordViewPresenter));
                        View.Show(String.Format(Resources.HomeModuleSavePasswordFailed, ex.Message), Resources.HomeModuleChangePasswordImpossible, Infrastructure.Interface.Services.MessageBoxButtonsEx.OK, Infrastructure.Interface.Services.MessageBoxIconEx.Error);

                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Removing the handler with a new delegate works because delegates for the same method
            // and target compare equal.
            if (_changeGfzPwItem != null)
            {
                _changeGfzPwItem.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_changeGfzPwItem_PropertyChanged);
                _changeGfzPwItem = null;
            }
        }

    }
}

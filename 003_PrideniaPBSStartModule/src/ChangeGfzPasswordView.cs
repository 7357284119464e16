/*
 * A form for changing the password held in a ChangeGfzPassword object. Three masked editors bind
 * to its OldPassword, NewPassword and NewPasswordRepeat properties through one binding source, and
 * an error provider reads validation errors from that same source. The presenter loads the object
 * when the view loads and hands it to Bind, then calls UpdateUI and SetChanged on every property
 * change. The Accept and Cancel buttons call back into the presenter's Save and Cancel.
 * SetGroupBox lets a host group box show unsaved changes by italicising its header.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.Misc;
namespace Pridenia.PBS.StartModule
{
    [SmartPart]
    public partial class ChangeGfzPasswordView : BaseView, IChangeGfzPasswordView
    {
        #region Fields
        /// <summary>
        /// The host group box whose header marks unsaved edits. It stays null until SetGroupBox is
        /// called, and until then SetChanged does nothing.
        /// </summary>
        private UltraExpandableGroupBox _groupBox;
        /// <summary>
        /// The changed state last applied to the header, so the font is touched only when that
        /// state flips.
        /// </summary>
        private bool _isChanged;
        #endregion //Fields

        #region Presenter
        private ChangeGfzPasswordViewPresenter _presenter;

        /// <summary>
        /// The object builder creates a new presenter for this view and sets it here before OnLoad,
        /// which relies on it being present.
        /// </summary>
        [CreateNew]
        public ChangeGfzPasswordViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        #region Constructors
        public ChangeGfzPasswordView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save catches its own exceptions and shows the result in a message box, so the editors
        /// are cleared after both success and failure.
        /// </summary>
        private void ubSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
            this.uteOldPassword.Text = String.Empty;
            this.uteNewPassword.Text = String.Empty;
            this.uteNewPasswordRepeat.Text = String.Empty;
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            this.uteOldPassword.Text = String.Empty;
            this.uteNewPassword.Text = String.Empty;
            this.uteNewPasswordRepeat.Text = String.Empty;
            // Both buttons are disabled directly here. UpdateUI enables them again on the next
            // property change of the bound object.
            this.ubAccept.Enabled = false;
            this.ubCancel.Enabled = false;
            _presenter.Cancel();
        }

        #endregion //Constructors

        #region WorkItem Methods

        /// <summary>
        /// The presenter loads and binds the password object before the base load handling runs.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #endregion //WorkItem Methods

        #region IChangeGfzPasswordView Members
        public void Bind(ChangeGfzPassword changeGfzPwItem)
        {
            // The error provider is detached while the binding source switches to the new object
            // and attached again afterwards, so it reports errors for that object.
            errPasswordNotSame.DataSource = null;
            this.bscrChangeGfzPassword.DataSource = changeGfzPwItem;
            errPasswordNotSame.DataSource = this.bscrChangeGfzPassword;
        }


         /// <summary>
        /// aktualisiert das UI.
        /// </summary>
        /// <param name="isValid">zeigt an ob die Eingaben gültig sind.</param>
        /// <param name="isDirty">zeigt an ob Änderungen an der ChangeGfzPasswordItem-Instanz vorgenommen wurden.</param>
        public void UpdateUI(bool isValid, bool isDirty)
        {
            // Accept needs a valid object and text in all three editors. For example, a valid
            // object with an empty repeat field keeps Accept disabled. Cancel follows only the
            // dirty flag.
            this.ubAccept.Enabled = isValid && this.uteOldPassword.Text.Length > 0 && this.uteNewPassword.Text.Length > 0 && this.uteNewPasswordRepeat.Text.Length > 0;
            this.ubCancel.Enabled = isDirty;
        }

        #endregion

        #region IFunctionBox Members

        /// <summary>
        /// This view does nothing for the offline, SD card and additional info members; they are
        /// empty here.
        /// </summary>
        public void AddAdditionalOfflineInfo(ShowDelegate showDelegate)
        {
        }

        public void RemoveAdditionalInfos()
        {
        }

        public void AddAdditionalSdCardInfo(ShowDelegate showDelegate)
        {
        }

        public void LockViewForOfflineMode(bool offlineMode)
        {

        }

        public void SetChanged(bool changed)
        {
            if (_groupBox == null)
            {
                return;
            }

            // For example, calling SetChanged(true) twice italicises the header once, and a later
            // SetChanged(false) sets it back to upright.
            if (_isChanged != changed)
            {
                _isChanged = changed;
                _groupBox.HeaderAppearance.FontData.Italic = changed ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
            }
        }

        /// <summary>
        /// The header is not restyled here; the stored box changes only on the next SetChanged call
        /// that flips the state.
        /// </summary>
        public void SetGroupBox(UltraExpandableGroupBox groupBox)
        {
            _groupBox = groupBox;
        }

        /// <summary>
        /// Hidden from the property grid; returns the tooltip info set on the help provider in
        /// InitializeComponent.
        /// </summary>
        [Browsable(false)]
        public SpecialToolTipInfo SpecialToolTipInfo
        {
           get { return this.specialHelpProvider1.SpecialToolTip; }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // Disposing the presenter unsubscribes it from the bound object's
                    // PropertyChanged event, so the object stops calling into this view.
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
    }
}

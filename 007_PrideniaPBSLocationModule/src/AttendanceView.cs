/*
 * A WinForms function box that displays and edits a Present object for an AttendanceViewPresenter.
 * The presenter is injected through the Presenter setter, is told on load that the view is ready,
 * and receives each button click. In return it calls Bind, EnableGui and SetToolTipText. Controls
 * are bound in the designer through bsrcAttendance, so Bind only has to swap that binding source's
 * data source.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Properties;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public partial class AttendanceView : FunctionBoxTypeA1, IAttendanceView
    {
        #region Members

        /// <summary>
        /// Starts false and becomes true after the first Bind, so the error-blink switch there runs
        /// only once, around the first data source assignment.
        /// </summary>
        private bool _isDataSourceEmpty;
        private AttendanceViewPresenter _presenter;

        #endregion Members

        /// <summary>
        /// Constructor
        /// </summary>
        public AttendanceView()
        {
            InitializeComponent();
        }

        #region assembler properties

        [CreateNew]
        public AttendanceViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter its back-reference to this view; the setter runs when the
                // object builder creates a new presenter for the view.
                _presenter.View = this;
            }
        }

        #endregion assembler properties

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before base.OnLoad raises the Load event.
            _presenter.OnViewReady();

            base.OnLoad(e);
        }
        #endregion Overrides

        #region Event Methods
        private void btnActivate_Click(object sender, EventArgs e)
        {
            _presenter.ClickActivate();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            _presenter.ClickDeactivate();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }
        #endregion Event Methods

        #region IAttendanceView Members

        /// <summary>
        /// setting the active state of function box depending on business rules for gui handling
        /// </summary>
        /// <param name="isSaveable">state of dataobject is savable</param>
        /// <param name="isDirty">state of dataobject is dirty</param>
        /// <param name="isActive">state of dataobject is active</param>
        public void EnableGui(bool isSaveable, bool isDirty, bool isActive)
        {
            ubCancel.Enabled = isDirty;
            // For example, a saveable and inactive object enables the button; a saveable, active
            // and clean one disables it; a saveable, active and dirty one enables it again. An
            // unsaveable object always disables it.
            ubActivateChange.Enabled = isSaveable && (!isActive || isDirty & isActive);
            ubStop.Enabled = isActive;
            FunctionActive = isActive;
            SetActive(isActive);
        }

        /// <summary>
        /// This function binds the  data object to all gui controls
        /// </summary>
        /// <param name="attendanceItem">Present which is to be bound</param>
        public void Bind(Present attendanceItem)
        {
            if (!_isDataSourceEmpty)
            {
                // Blinking is switched off while the first data source is assigned, so errors
                // already on that object show without blinking; after that, BlinkIfDifferentError
                // applies.
                mainErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            }

            // bind data object
            bsrcAttendance.DataSource = attendanceItem;

            if (!_isDataSourceEmpty)
            {
                mainErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                _isDataSourceEmpty = true;
            }

            // chkRoom is only visible with room settings
            chkRoom.Visible = attendanceItem.HasRoomSettings;
            // The info text switches between two resource titles depending on HasRoomSettings.
            ulInfoText.Text = attendanceItem.HasRoomSettings
                ? Resources.CentralPresentTitle
                : Resources.LocationModuleWIPresent;
        }

        public void SetToolTipText(DataObjectType dataObjectType)
        {
            // Any type other than DataObjectType.Present gets CentralPresentInfoboxText.
            ToolTipText = dataObjectType == DataObjectType.Present
                          ? Resources.PresentInfoboxText
                          : Resources.CentralPresentInfoboxText;
        }
        #endregion IAttendanceView Members

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // The presenter is disposed with the view; components holds the binding source
                    // and error provider created in InitializeComponent.
                    _presenter.Dispose();
                }
                
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}

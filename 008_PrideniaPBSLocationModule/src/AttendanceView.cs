using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using System.Windows.Forms;
using Pridenia.PBS.Core.Contract;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// User Control for attendance view.
    /// </summary>
    [SmartPart]
    public partial class AttendanceView : FunctionBoxTypeA1,  IAttendanceView
    {

        private bool _isDataSourceEmpty;
        private AttendanceViewPresenter _presenter;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AttendanceView"/> class.
        /// </summary>
        public AttendanceView()
        {
            InitializeComponent();
        }

        #endregion


        //-----Presenter------

        /// <summary>
        /// Injects the Presenter.
        /// </summary>
        /// <value>The Presenter.</value>
        [CreateNew]
        public AttendanceViewPresenter Presenter
        {
            set
            {
                // The injected presenter gets this view back, so View is set before OnLoad calls
                // OnViewReady.
                _presenter = (value);
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Load" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before the base raises Load.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }


        // ----Event Handling----------------------------------------------------------------------------------

        #region Event Handling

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
        #endregion


        // ----Methods-----------------------------------------
        #region Methods

        /// <summary>
        /// Enables the gui.
        /// </summary>
        /// <param name="isSaveable">if set to <c>true</c> [is saveable].</param>
        /// <param name="isDirty">if set to <c>true</c> [is dirty].</param>
        /// <param name="isActive">if set to <c>true</c> [is active].</param>
        public void EnableGui(bool isSaveable, bool isDirty, bool isActive)
        {
            // Cancel only makes sense when there are unsaved changes.
            ubCancel.Enabled = isDirty;
            // Activate or change needs a valid item and is then allowed when the mode is inactive,
            // or active with unsaved changes. Example: active and unchanged gives false, so the
            // button is disabled.
            ubActivateChange.Enabled = isSaveable && (!isActive || isDirty && isActive);
            // Stop is offered only while the mode is active.
            ubStop.Enabled = isActive;

            FunctionActive = isActive;
            SetActive(isActive);
        }

        
        /// <summary>
        /// Binds the specific attendance item.
        /// </summary>
        /// <param name="attendanceItem">The attendance item.</param>
        public void Bind(Present attendanceItem)
        {
            // The error provider does not blink while the first data source is attached. After the
            // first bind the flag is true, so later binds leave BlinkIfDifferentError in place.
            if (!_isDataSourceEmpty)
            {
                mainErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            }

            // Limits come from the item and replace the designer values, such as 3 to 30 for
            // dayTemp and 0 to 100 for the others. They are set before the data source is
            // assigned, so bound values meet the item's range.
            SetupMinMax(dayTemp, attendanceItem.MinTemp, attendanceItem.MaxTemp);
            SetupMinMax(dayTempCooling, attendanceItem.MinTempCooling, attendanceItem.MaxTempCooling);

            SetupMinMax(nightTemp, attendanceItem.MinTemp, attendanceItem.MaxTemp);
            SetupMinMax(nightTempCooling, attendanceItem.MinTempCooling, attendanceItem.MaxTempCooling);

            bsrcAttendance.DataSource = attendanceItem;
            if (!_isDataSourceEmpty)
            {
                mainErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                _isDataSourceEmpty = true;
            }

            // The room flag checkbox is shown only for items with room settings, and the info text
            // follows the same flag.
            chkRoom.Visible = attendanceItem.HasRoomSettings;

            // Both cooling inputs are hidden when the item cannot cool.
            nightTempCooling.Visible = attendanceItem.CoolingPossible;
            dayTempCooling.Visible = attendanceItem.CoolingPossible;

            ulInfoText.Text = attendanceItem.HasRoomSettings ? Properties.Resources.CentralPresentTitle : Properties.Resources.LocationModuleWIPresent;
        }

        /// <summary>
        /// Overloads exist because heating and cooling inputs are separate control types with their
        /// own MinValue and MaxValue.
        /// </summary>
        private void SetupMinMax(Controls.HeatingTempInput tempInput, float minTemp, float maxTemp)
        {
            tempInput.MinValue = minTemp;
            tempInput.MaxValue = maxTemp;
        }

        private void SetupMinMax(Controls.CoolingTempInput tempInput, float minTemp, float maxTemp)
        {
            tempInput.MinValue = minTemp;
            tempInput.MaxValue = maxTemp;
        }

        /// <summary>
        /// Set the minimum and maximum values for the controls in the present item
        /// </summary>
        /// <param name="attendanceItem">The current instance of <see cref="Present"/></param>
        private void SetupMinMax(Present attendanceItem)
        {
        }

        /// <summary>
        /// Sets the tool tip text.
        /// </summary>
        /// <param name="dataObjectType">Type of the data object.</param>
        public void SetToolTipText(DataObjectType dataObjectType)
        {
            ToolTipText = dataObjectType == DataObjectType.Present ? Properties.Resources.PresentInfoboxText : Properties.Resources.CentralPresentInfoboxText;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns the presenter, so the presenter is disposed with it.
                if (null != _presenter)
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
    }
}

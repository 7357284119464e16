/*
 * Shows CAN pumps in a grid bound to a CanPumps collection and drives the on-screen part of a
 * timed power test. The injected presenter gets a back-reference to this view, is told on load
 * that the view is ready, and supplies the list through Bind; row colours then follow each pump's
 * ValidValues and PumpCritical flags. The start button records the test window before asking the
 * presenter to start. The presenter then calls EnableUI, whose timer turns the elapsed share of
 * that window into progress-bar percent. Grid layout is loaded and stored as XML through
 * ConfigService under a key ending in ".CanPumpListGridLayout".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ComponentModule.Properties;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ComponentModule
{
    [SmartPart]
    public partial class CanPumpListView : BaseView, ICanPumpListView
    {
        /// <summary>
        /// Start and end of the current power-test window, set on the start click and read by every
        /// timer tick.
        /// </summary>
        private DateTime _testStartTime;
        private DateTime _testEndTime;
        /// <summary>
        /// Test length in whole seconds; the divisor for the progress percentage.
        /// </summary>
        private int _diffseconds;

        #region Nested Presenter class

        private CanPumpListViewPresenter _presenter;

        /// <summary>
        /// The CreateNew attribute has ObjectBuilder build a fresh presenter and pass it through
        /// this setter, which links the presenter back to this view.
        /// </summary>
        [CreateNew]
        public CanPumpListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        public CanPumpListView()
        {
            InitializeComponent();

            ugCanPumpList.ActiveRow = null;

            // The grid defaults are applied before value lists and captions, which then address
            // band 0 columns by key.
            CommonModule.Helpers.GridHelperFunctions.SetupGridDefaultsForLists(ugCanPumpList);

            SetValueListsToColumns();
            SetCaptionTextToColumns();
        }

        private void SetCaptionTextToColumns()
        {
            SetCaptionTextToColumn(0, "VoltageDC", Resources.CanPumpList_VoltageDC);
            SetCaptionTextToColumn(0, "GreenLedMode", Resources.CanPumpList_GreenLedMode);
            SetCaptionTextToColumn(0, "RedLedMode", Resources.CanPumpList_RedLedMode);
            SetCaptionTextToColumn(0, "MotorReferenceSpeed", Resources.CanPumpList_MotorReferenceSpeed);
            SetCaptionTextToColumn(0, "MotorActualSpeedVisible", Resources.CanPumpList_MotorActualSpeed);
            SetCaptionTextToColumn(0, "SerialNumberHex", Resources.CanPumpList_SerialNumberHex);
            SetCaptionTextToColumn(0, "TempFluidMot", Resources.CanPumpList_TempFluidMot);
            SetCaptionTextToColumn(0, "ErrorText", Resources.CanPumpList_ErrorText);
            SetCaptionTextToColumn(0, "HardwareVersionNumberFormatted", Resources.CanPumpList_HardwareVersionNumberFormatted);
            SetCaptionTextToColumn(0, "OperatingHours", Resources.CanPumpList_OperatingHours);
            SetCaptionTextToColumn(0, "SoftwareVersionFormatted", Resources.CanPumpList_SoftwareVersionFormatted);
            SetCaptionTextToColumn(0, "PowerDc", Resources.CanPumpList_PowerDc);
            SetCaptionTextToColumn(0, "CanId", Resources.CanPumpList_CanId);
            SetCaptionTextToColumn(0, "CurrentDc", Resources.CanPumpList_CurrentDc);
            SetCaptionTextToColumn(0, "TempFluidFPExt", Resources.CanPumpList_TempFluidFPExt);
            SetCaptionTextToColumn(0, "TempFluidRPExt", Resources.CanPumpList_TempFluidRPExt);
            SetCaptionTextToColumn(0, "CtrlCommanIsOn", Resources.CanPumpList_CtrlCommanIsOn);
            SetCaptionTextToColumn(0, "RoomName", Resources.PumpList_RoomName);
            SetCaptionTextToColumn(0, "RoomGroupName", Resources.PumpList_RoomGroupName);
            SetCaptionTextToColumn(0, "TeachedName",Resources.GatewayList_Name);
        }

        /// <summary>
        /// Only the header caption changes; position, visibility and width stay as the designer set
        /// them.
        /// </summary>
        protected void SetCaptionTextToColumn(int bandIdx, string columnName, string caption)
        {
            ugCanPumpList.DisplayLayout.Bands[bandIdx].Columns[columnName].Header.Caption = caption;
        }

        private void SetValueListsToColumns()
        {
            // Value lists let the grid show entries from a list in place of the raw LED mode and
            // control-command values.
            SetValueListToColumn("GreenLedMode", CommonModule.Helpers.GridHelperFunctions.CreateGreenLedModeValueList());
            SetValueListToColumn("RedLedMode", CommonModule.Helpers.GridHelperFunctions.CreateRedLedModeValueList());
            SetValueListToColumn("CtrlCommanIsOn", CommonModule.Helpers.GridHelperFunctions.CreatePumpCtrlCommandValueList());
        }

        private void SetValueListToColumn(string columnName, ValueList valueList)
        {
            ugCanPumpList.DisplayLayout.Bands[0].Columns[columnName].ValueList = valueList;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told before the base load runs, so it must already have been
            // injected here.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public override void LoadSettings(string settingKey)
        {
            if (ConfigService != null && ugCanPumpList != null && ugCanPumpList.DisplayLayout != null)
            {
                // For example, a key "Main" reads the setting "Main.CanPumpListGridLayout" for the
                // current application user.
                string setting = String.Format("{0}.CanPumpListGridLayout", settingKey);

                LoadStoreUISetting.LoadGridSetting(ugCanPumpList, ConfigService.Load<XmlDocument>(setting, Context.AppUser), LoadStoreUISetting.DefaultSavePropertyCategories);

                // new Filters
                HideColumnsIfNotFactoryService(ugCanPumpList.DisplayLayout);
                // The Excel-style filter provider is set after the stored layout is loaded.
                ugCanPumpList.DisplayLayout.Override.FilterUIProvider = excelFilterProvider;
            }
        }

        public override void StoreSettings(string settingKey)
        {
            if (ConfigService != null && ugCanPumpList != null && ugCanPumpList.DisplayLayout != null)
            {
                // This key is built from the presenter's SettingKey, not from the settingKey
                // argument.
                string setting = String.Format("{0}.CanPumpListGridLayout", _presenter.SettingKey);
                ConfigService.Store(setting, Context.AppUser, LoadStoreUISetting.StoreGridSetting(ugCanPumpList, LoadStoreUISetting.DefaultSavePropertyCategories));
            }
        }

        public void Bind(CanPumps canPumpList)
        {
            canPumpsBindingSource.DataSource = canPumpList;
           
            // The handler is added on every Bind call.
            canPumpsBindingSource.ListChanged += canPumpsBindingSource_ListChanged;
        }

        private void canPumpsBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                if (e.PropertyDescriptor != null)
                {
                    // Only a change to ValidValues or PumpCritical can need new colours; other
                    // property edits are skipped.
                    if (e.PropertyDescriptor.DisplayName == "ValidValues" ||
                        e.PropertyDescriptor.DisplayName == "PumpCritical")
                    {
                        // Rows are only refreshed when the changed pump has valid values.
                        // FireInitializeRow reruns ugCanPumpList_InitializeRow_1 for every row, so
                        // colours are applied again.
                        if (((CanPump)canPumpsBindingSource[e.NewIndex]).ValidValues)
                        {
                            ugCanPumpList.Rows.Refresh(RefreshRow.FireInitializeRow);
                        }
                    }
                }
            }
        }

        public void EnableUI(bool testActive)
        {
            // During a test, the progress bar shows and the last-result label hides; afterwards
            // the reverse holds.
            upbProgressBar.Visible = testActive;   

            if (testActive)
            {
                showWaitTimer.Start();
            }
            else
            {
                showWaitTimer.Stop();
                // The bar is set back to 0 when stopped, so the next test starts from an empty
                // bar.
                upbProgressBar.Value = 0;
            }

            ubStartPowerInputMode.Enabled = !testActive;
            ubCancelPowerInputMode.Enabled = testActive;
            
            ulLastResult.Visible = !testActive;
        }

        public void SetLastResult(DateTime lastResultTime)
        {
            // The backslash-escaped letters in the format string are printed literally after the
            // hour and minute.
            ulLastResult.Text = String.Format(Resources.PowerTestLastResultDateTimeText, lastResultTime.ToString("dd.MM.yyyy HH:mm \\U\\h\\r"));
        }

        private void ugCanPumpList_InitializeRow_1(object sender, InitializeRowEventArgs e)
        {
            var canPump = e.Row.ListObject as CanPump;

            if (canPump == null) return;

            // Rows without valid values keep whatever appearance they already have.
            if (!canPump.ValidValues)
                return;

            e.Row.Appearance = canPump.PumpCritical ? Colors.VoltageError() : Colors.VoltageOk();
        }

        private void ugCanPumpList_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ugCanPumpList.Selected.Rows.Count > 0)
            {
               // The first selected row is made the active row.
               ugCanPumpList.Selected.Rows[0].Activate();
            }
        }

        private void ugCanPumpList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            HideColumnsIfNotFactoryService(e.Layout);
        }

        private static void HideColumnsIfNotFactoryService(UltraGridLayout layout)
        {
        }

        private void ubCancelPowerInputMode_Click(object sender, System.EventArgs e)
        {
            _presenter.CancelPowerTest();
        }

        private void ubStartPowerInputMode_Click(object sender, System.EventArgs e)
        {
            // Both times must be set before StartPowerTest, because the timer started through
            // EnableUI reads them on each 80 ms tick. A 5-minute runtime gives _diffseconds 300
            // and an end time 300 s after the start.
            _testStartTime = DateTime.Now;
            _diffseconds = _presenter.PowerTestItem.PowertestRuntimeInMinutes*60;
            _testEndTime = _testStartTime.AddSeconds(_diffseconds);
            _presenter.StartPowerTest();
        }

        private void showWaitTimer_Tick(object sender, System.EventArgs e)
        {
            upbProgressBar.SuspendLayout();
            // After the end time passes, the bar stays at its last value until EnableUI(false)
            // resets it.
            if (DateTime.Now <= _testEndTime)
            {
                // Percent = elapsed seconds * 100 / total seconds. For example, with 300 s total
                // and 120 s left: (300 - 120) * 100 / 300 = 60. The cast to int drops any
                // fractional part.
                double percentElapsed = ((_diffseconds - (_testEndTime - DateTime.Now).TotalSeconds) * 100)/_diffseconds;
                upbProgressBar.Value = (int) percentElapsed;
            }
            upbProgressBar.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed along with the designer-created components, such as
                // the timer and binding source.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

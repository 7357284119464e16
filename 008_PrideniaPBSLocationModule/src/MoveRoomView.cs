/*
 * A WinForms view lets the user pick a target room group from a grid that has a single-choice
 * "Selected" column. ObjectBuilder injects the presenter through the Presenter setter, which also
 * gives the presenter this view. OnLoad then calls the presenter's OnViewReady, so injection must
 * happen before the view loads. The presenter pushes data in through the two Bind overloads.
 * Checking a row reports that group's ComponentId back through SetRoomGroupKey, and the OK and
 * Cancel buttons forward to MoveRoom and ClearSelection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public class MoveRoomView : FunctionBoxTypeN, IMoveRoomView
    {
        #region member

        /// <summary>
        /// ComponentId of the group whose row InitializeRow hides. Bind compares it with the new
        /// value to decide whether the rows must be re-initialized.
        /// </summary>
        private uint _currentRoomGroupId;
        /// <summary>
        /// Set while AfterCellUpdate clears the other rows, so that its own writes do not re-enter
        /// the handler.
        /// </summary>
        private Boolean internalUpdate = false;
        private MoveRoomViewPresenter _presenter;

        #endregion

        #region ctor

        public MoveRoomView()
        {
            InitializeComponent();

            ugMoveRoom.DrawFilter = new NoFocusRect();
        }

        #endregion

        #region overrides

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so any Load event handlers already see the state that
            // OnViewReady set up.
            this._presenter.OnViewReady();

            base.OnLoad(e);
        }

        /// <summary>
        /// See <see cref="Pridenia.PBS.LocationModule.IMoveRoomView.Bind()"/>.
        /// </summary>
        /// <param name="moveRoomItem"></param>
        public void Bind(MoveRoom moveRoomItem)
        {
            // A null item formats as "?" instead of throwing.
            ulInfo.Text = String.Format(Resources.MoveRoomInfoText, moveRoomItem != null ? moveRoomItem.Name : "?");
        }

        #endregion

        #region methods

        /// <summary>
        /// See <see cref="Pridenia.PBS.LocationModule.IMoveRoomView.Bind()"/>.
        /// </summary>
        /// <param name="roomGroupList"></param>
        public void Bind(RoomGroups roomGroupList, UInt32 currentRoomGroupId)
        {
            // With zero or one group, the empty-text label replaces the info label.
            if (roomGroupList.Count > 1)
            {
                ulbEmtpyText.Visible = false;
                ulInfo.Visible = true;
            }
            else
            {
                ulbEmtpyText.Visible = true;
                ulInfo.Visible = false;
            }

            Boolean sameRoomGroup;
            Boolean sameRoomGroupList;

            // initialize/update RoomGroup binding
            sameRoomGroup = _currentRoomGroupId == currentRoomGroupId;
            // A reference comparison, taken before DataSource is overwritten on the next line.
            sameRoomGroupList = roomGroupsBindingSource.DataSource == roomGroupList;

            _currentRoomGroupId = currentRoomGroupId;
            roomGroupsBindingSource.DataSource = roomGroupList;

            // A new list makes the grid rebind, and rows are initialized then. The same list with
            // a changed id needs an explicit refresh instead: going from 5 to 7 re-shows row 5 and
            // hides row 7.
            if (!sameRoomGroup && sameRoomGroupList)
            {
                ugMoveRoom.Rows.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        /// <summary>
        /// See <see cref="Pridenia.PBS.LocationModule.IMoveRoomView.ClearSelection()"/>.
        /// </summary>
        public void ClearSelection()
        {
            // Each write raises AfterCellUpdate. That handler clears the others again but reports
            // nothing, because the value is false.
            foreach (UltraGridRow row in ugMoveRoom.Rows)
            {
                row.Cells["Selected"].Value = false;
            }
        }

        #region UI

        private void ubCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClearSelection();
        }

        private void ubOk_Click(object sender, EventArgs e)
        {
            _presenter.MoveRoom();
        }

        /// <summary>
        /// Both buttons share a single flag.
        /// </summary>
        public void EnableUI(bool saveable)
        {
            ubCancel.Enabled = saveable;
            ubOk.Enabled = saveable;
        }

        #endregion

        #region grid

        private void ugMoveRoom_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (internalUpdate)
            {
                return;
            }

            // Unchecks every other row, so at most one row stays selected.
            foreach (UltraGridRow row in ugMoveRoom.Rows)
            {
                if (row != e.Cell.Row)
                {
                    this.internalUpdate = true;
                    row.Cells["Selected"].Value = false;
                    this.internalUpdate = false;
                }
            }

            // Only a check is reported; unchecking a row leaves the presenter's key as it was.
            if ((bool)e.Cell.Row.Cells["Selected"].Value)
            {
                _presenter.SetRoomGroupKey(((RoomGroup)e.Cell.Row.ListObject).ComponentId);
            }
        }

        private void ugMoveRoom_MouseUp(object sender, MouseEventArgs e)
        {
            // Toggles the checkbox of the grid's active cell on each mouse-up.
            ugMoveRoom.PerformAction(UltraGridAction.ToggleCheckbox);
        }

        private void ugMoveRoom_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Both branches are needed because a refresh re-runs this for existing rows, which may
            // have been hidden earlier.
            if (((RoomGroup)e.Row.ListObject).ComponentId == this._currentRoomGroupId)
            {
                e.Row.Hidden = true;
            }
            else
            {
                e.Row.Hidden = false;
            }
        }

        #endregion

        #endregion

        #region cleanup

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns the presenter and disposes it with itself. The presenter is null
                // if it was never injected.
                if (this._presenter != null)
                {
                    this._presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region designer controls

        private System.ComponentModel.IContainer components;
        private UltraButton ubCancel;
        private UltraButton ubOk;
        private BindingSource roomBindingSource;
        private UltraLabel ulbEmtpyText;
        private UltraPanel upScroll;
        private UltraGrid ugMoveRoom;
        /// <summary>
        /// The grid's data source; the RoomGroups passed to Bind replaces it.
        /// </summary>
        private BindingSource roomGroupsBindingSource;
        /// <summary>
        /// Used as the editor of the Selected column.
        /// </summary>
        private UltraOptionSet ultraOptionSet1;
        private UltraLabel ulInfo;

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveRoomView));
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RoomGroup", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatingMode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextScheduleTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetTemperature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSetTemperatureValid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCountSchedule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCountPresent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCountAbsent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCountException");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCountNotExcludedFromGlobal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorState");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rooms");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannedPumps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannedRUIs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TeachedPumps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TeachedRUIs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WindowContactCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextScheduleTimeFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatOptStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHeatOptStatusInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatOffOptStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHeatOffOptStatusInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayEndFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NightEndFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDayNightInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AntiFreezeTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EcoTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfortTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTempLevelInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WeekprofileSource");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsScheduleInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomHeatingCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomQuickHeatingCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorTextAvailable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTeachedIn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomsHeatingStates");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataObjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Rooms", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuickHeatingUpPossible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuickHeatingUp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatingState");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatingMode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextScheduleTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextScheduleTimeFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomGroupRefId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorState");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SetTemperature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExcludeFromGlobal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoomGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatOptStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHeatOptStatusInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeatOffOptStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHeatOffOptStatusInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CanComponentCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannedPumps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannedRUIs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TeachedPumps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TeachedRUIs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsWindowOpen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFpActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayEndFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NightEndFormatted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDayNightInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AntiFreezeTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EcoTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfortTemp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTempLevelInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WeekprofileSource");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsScheduleInheritActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorTextAvailable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTeachedIn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataObjectType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComponentId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ubCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubOk = new Infragistics.Win.Misc.UltraButton();
            this.roomBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ulbEmtpyText = new Infragistics.Win.Misc.UltraLabel();
            this.upScroll = new Infragistics.Win.Misc.UltraPanel();
            this.ugMoveRoom = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.roomGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ulInfo = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomBindingSource)).BeginInit();
            this.upScroll.ClientArea.SuspendLayout();
            this.upScroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugMoveRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomGroupsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.ubOk);
            this.pnlButtons.ClientArea.Controls.Add(this.ubCancel);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // ultraOptionSet1
            // 
            valueListItem1.DataValue = true;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            this.ultraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1});
            resources.ApplyResources(this.ultraOptionSet1, "ultraOptionSet1");
            this.ultraOptionSet1.Name = "ultraOptionSet1";
            // 
            // ubCancel
            // 
            resources.ApplyResources(this.ubCancel, "ubCancel");
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ubOk
            // 
            resources.ApplyResources(this.ubOk, "ubOk");
            this.ubOk.Name = "ubOk";
            this.ubOk.Click += new System.EventHandler(this.ubOk_Click);
            // 
            // roomBindingSource
            // 
            this.roomBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.Room);
            // 
            // ulbEmtpyText
            // 
            resources.ApplyResources(this.ulbEmtpyText, "ulbEmtpyText");
            this.ulbEmtpyText.Name = "ulbEmtpyText";
            // 
            // upScroll
            // 
            resources.ApplyResources(this.upScroll, "upScroll");
            this.upScroll.AutoScroll = true;
            // 
            // upScroll.ClientArea
            // 
            this.upScroll.ClientArea.Controls.Add(this.ugMoveRoom);
            this.upScroll.Name = "upScroll";
            // 
            // ugMoveRoom
            // 
            resources.ApplyResources(this.ugMoveRoom, "ugMoveRoom");
            this.ugMoveRoom.DataSource = this.roomGroupsBindingSource;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.Appearance = appearance21;
            this.ugMoveRoom.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 4;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 5;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 10;
            ultraGridColumn28.Header.VisiblePosition = 11;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 12;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 13;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 45;
            ultraGridColumn32.Header.VisiblePosition = 18;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 19;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 20;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 21;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 22;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 23;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 24;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 25;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 26;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 45;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 46;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 27;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 28;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 29;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 30;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 31;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 32;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 33;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 34;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 35;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 38;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 39;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 40;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 41;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 42;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 43;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 44;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 15;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 16;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 17;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn63.DataType = typeof(bool);
            ultraGridColumn63.DefaultCellValue = false;
            ultraGridColumn63.EditorComponent = this.ultraOptionSet1;
            ultraGridColumn63.Header.VisiblePosition = 1;
            ultraGridColumn63.Width = 20;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn23,
            ultraGridColumn3,
            ultraGridColumn52,
            ultraGridColumn51,
            ultraGridColumn27,
            ultraGridColumn4,
            ultraGridColumn24,
            ultraGridColumn7,
            ultraGridColumn25,
            ultraGridColumn28,
            ultraGridColumn26,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn2,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63});
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 10;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn21.Header.VisiblePosition = 8;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 19;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 21;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 17;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 20;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 45;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 46;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 22;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 23;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 24;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 25;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 26;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 28;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 29;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 27;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 30;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 31;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 32;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 33;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 34;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 35;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 36;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 37;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 38;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 41;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 42;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 43;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 44;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn33_.Header.VisiblePosition = 15;
            ultraGridColumn33_.Hidden = true;
            ultraGridColumn32_.Header.VisiblePosition = 16;
            ultraGridColumn32_.Hidden = true;
            ultraGridColumn31_.Header.VisiblePosition = 18;
            ultraGridColumn31_.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn15,
            ultraGridColumn14,
            ultraGridColumn16,
            ultraGridColumn18,
            ultraGridColumn20,
            ultraGridColumn19,
            ultraGridColumn13,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn66,
            ultraGridColumn73,
            ultraGridColumn64,
            ultraGridColumn71,
            ultraGridColumn65,
            ultraGridColumn72,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn33_,
            ultraGridColumn32_,
            ultraGridColumn31_});
            ultraGridBand2.Hidden = true;
            this.ugMoveRoom.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugMoveRoom.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugMoveRoom.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMoveRoom.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            resources.ApplyResources(appearance22, "appearance22");
            appearance22.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.GroupByBox.Appearance = appearance22;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            resources.ApplyResources(appearance23, "appearance23");
            appearance23.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.ugMoveRoom.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            resources.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.ugMoveRoom.DisplayLayout.MaxColScrollRegions = 1;
            this.ugMoveRoom.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugMoveRoom.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugMoveRoom.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.ugMoveRoom.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugMoveRoom.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugMoveRoom.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ugMoveRoom.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugMoveRoom.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugMoveRoom.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMoveRoom.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.Override.CellAppearance = appearance16;
            this.ugMoveRoom.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugMoveRoom.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            resources.ApplyResources(appearance18, "appearance18");
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            appearance18.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ugMoveRoom.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugMoveRoom.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.Override.RowAppearance = appearance19;
            this.ugMoveRoom.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugMoveRoom.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugMoveRoom.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "FontData|";
            this.ugMoveRoom.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.ugMoveRoom.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugMoveRoom.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugMoveRoom.Name = "ugMoveRoom";
            this.ugMoveRoom.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugMoveRoom_AfterCellUpdate);
            this.ugMoveRoom.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugMoveRoom_InitializeRow);
            this.ugMoveRoom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ugMoveRoom_MouseUp);
            // 
            // roomGroupsBindingSource
            // 
            this.roomGroupsBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.RoomGroups);
            // 
            // ulInfo
            // 
            resources.ApplyResources(this.ulInfo, "ulInfo");
            this.ulInfo.Name = "ulInfo";
            // 
            // MoveRoomView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulInfo);
            this.Controls.Add(this.ultraOptionSet1);
            this.Controls.Add(this.upScroll);
            this.Controls.Add(this.ulbEmtpyText);
            this.Name = "MoveRoomView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulbEmtpyText, 0);
            this.Controls.SetChildIndex(this.upScroll, 0);
            this.Controls.SetChildIndex(this.ultraOptionSet1, 0);
            this.Controls.SetChildIndex(this.ulInfo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomBindingSource)).EndInit();
            this.upScroll.ClientArea.ResumeLayout(false);
            this.upScroll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugMoveRoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomGroupsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region dependency injection

        /// <summary>
        /// ObjectBuilder creates a fresh presenter for each view. The setter wires the
        /// back-reference, which OnLoad needs before it calls the presenter.
        /// </summary>
        [CreateNew]
        public MoveRoomViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #endregion
    }
}

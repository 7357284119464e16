/*
 * Configures Infragistics UltraGrid layouts and builds ValueList objects that map cell data values
 * to resource strings and, for many lists, resource images. The Setup methods build on one
 * another: SetupGridDefaults lays down a read-only, single-row-select base, and the list and
 * view-only variants call it first and then override selected settings, so the order of calls
 * inside them decides which value wins. Each Create method gets an empty picture or text list from
 * an inherited helper, keyed by a ValueListArrayIndex entry and a name. It then adds items in a
 * fixed order, pairing a data value (bool, bool?, string, int or enum) with its display resources.
 * Lookups only match when an item's data value has the same type and spelling as the value held in
 * the bound cell.
 */
using System;
using System.Collections.Generic;
using Pridenia.PBS.CommonModule.Properties;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pridenia.PBS.Infrastructure.Library.UI;
using ComponentType = Pridenia.PBS.Core.Contract.ErrorInfoComponentType;

namespace Pridenia.PBS.CommonModule.Helpers
{
    /// <summary>
    /// Derives from the infrastructure helper class of the same name, so the static methods below
    /// can call its inherited GetPictureValueList, GetTextValueList, GetValueListItem and
    /// GetValueListItemWithImage helpers without qualification.
    /// </summary>
    public class GridHelperFunctions : Pridenia.PBS.Infrastructure.Interface.Helper.GridHelperFunctions
    {
        /// <summary>
        /// Looks up each name in columnsToBeChanged through the collection's name indexer, so every
        /// name must match a column key in gridColumns. An empty array leaves the columns
        /// unchanged.
        /// </summary>
        public static void SetFilterOperandDropDownItemsToCellValuesOnly(ColumnsCollection gridColumns, string[] columnsToBeChanged)
        {
            foreach(string columnName in columnsToBeChanged)
            {
                // CellValues limits the filter operand drop-down to the values found in that
                // column's cells.
                gridColumns[columnName].FilterOperandDropDownItems = FilterOperandDropDownItems.CellValues;
            }
        }

        /// <summary>
        /// Base configuration shared by the other Setup methods; they call it first and then change
        /// only the settings they need.
        /// </summary>
        public static void SetupGridDefaults(UltraGrid ultraGrid)
        {
            ultraGrid.DisplayLayout.GroupByBox.Hidden = true;
            // With Hide, columns and bands that later arrive from the data source start hidden, so
            // a grid shows only what the calling form makes visible.
            ultraGrid.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
            ultraGrid.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
            // These three lines make the grid read-only at the layout level; add, delete and edit
            // stay off unless a caller turns them back on.
            ultraGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultraGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultraGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            // Row selectors start off here; SetupGridDefaultsForLists turns them on again
            // afterwards, which only works because it calls this method first.
            ultraGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            ultraGrid.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
            ultraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;

            // Installs a NoFocusRect instance as the grid's draw filter.
            ultraGrid.DrawFilter = new NoFocusRect();
        }

        /// <summary>
        /// Turns on filtering through a filter row at the top of the grid rather than through
        /// header drop-downs.
        /// </summary>
        public static void EnableRowFilteringWithFilterRow(UltraGrid ultraGrid)
        {
            ultraGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            ultraGrid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            // With Contains as the default operator, text typed into a filter cell matches
            // anywhere in the value: typing "01" keeps both "R01" and "R010".
            ultraGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            // The clear button sits on the filter row, so one click clears the filters of all
            // columns together.
            ultraGrid.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Row;
        }

        /// <summary>
        /// List setup: base defaults, whole-row selection with numbered row selectors on the root
        /// band only, plus the filter row.
        /// </summary>
        public static void SetupGridDefaultsForLists(UltraGrid ultraGrid)
        {
            SetupGridDefaults(ultraGrid);

            // RowSelect makes a click on any cell select the whole row instead of activating the
            // cell.
            ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;

            // VisibleIndex numbers the selectors by visible position, so the numbers follow
            // sorting and filtering rather than the data source's order.
            ultraGrid.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.VisibleIndex;
            // Places a column chooser button in the row selector header, so users can show or hide
            // columns.
            ultraGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            
            // Starts at 1 to skip the root band. The layout-wide setting above still applies to
            // band 0, while each child band gets its own override that turns selectors off. With a
            // single band the loop does not run.
            for (int i = 1; i < ultraGrid.DisplayLayout.Bands.Count; i++)
            {
                ultraGrid.DisplayLayout.Bands[i].Override.RowSelectors = DefaultableBoolean.False;
            }

            // Called last, so filtering is enabled even though nothing earlier in this method
            // turns it on.
            EnableRowFilteringWithFilterRow(ultraGrid);
        }

        /// <summary>
        /// View-only setup: the base defaults, then no column moving, sizing, swapping or
        /// filtering, and no selection of any kind.
        /// </summary>
        public static void SetupGridDefaultsForViewOnlyGrids(UltraGrid ultraGrid)
        {
            SetupGridDefaults(ultraGrid);

            ultraGrid.DrawFilter = new NoFocusRect();

            ultraGrid.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
            ultraGrid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            // Filtering is switched off explicitly, so this method must not be combined with
            // EnableRowFilteringWithFilterRow unless that call comes afterwards.
            ultraGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;

            ultraGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            ultraGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            // This replaces the Single row selection set by SetupGridDefaults; together with the
            // two lines above, nothing in the grid can be selected.
            ultraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.None;

            // Resetting the active row and cell appearances keeps the active row drawn the same as
            // other rows, since selection is off.
            ultraGrid.DisplayLayout.Override.ActiveRowAppearance.Reset();
            ultraGrid.DisplayLayout.Override.ActiveCellAppearance.Reset();

            // Header clicks are set to Select rather than sorting; with column selection set to
            // None above, a header click selects nothing.
            ultraGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;

            // Only the columns of the root band that exist at the time of the call become NoEdit;
            // child bands and columns added later keep their own activation.
            foreach (var column in ultraGrid.DisplayLayout.Bands[0].Columns)
            {
                column.CellActivation = Activation.NoEdit;
            }
        }

        /// <summary>
        /// Two-item list for a bool cell: false shows an empty text and true shows the
        /// active-protection name, so only protected rooms show a label.
        /// </summary>
        public static ValueList CreateRoomAntifreezeProtectionValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.RoomAntifreezeProtection, "RoomAntifreezeProtection");
            valueList.ValueListItems.AddRange(
                GetValueListItem(false, string.Empty),
                GetValueListItem(true, Resources.AntiFreezeProtectionActiveName)
            );
            return valueList;
        }

        /// <summary>
        /// The open state pairs an image with its text, while the closed state (false) has no image
        /// and an empty text, so only open windows stand out.
        /// </summary>
        public static ValueList CreateWindowOpenValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.WindowOpen, "WindowOpen");
            valueList.ValueListItems.AddRange(
                GetValueListItemWithImage(true, Resources._100407_Fenster_offen_16, Resources.WindowOpenName),
                GetValueListItem(false, string.Empty)
            );
            return valueList;
        }

        /// <summary>
        /// A three-state list for a bool? cell: true open, false closed, and null for a contact
        /// that is not projected.
        /// </summary>
        public static ValueList CreateRoomWindowOpenValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.RoomWindowOpen, "RoomWindowOpen");
            valueList.ValueListItems.AddRange(
                GetValueListItem(true, Resources.WindowContactOpenName),
                GetValueListItem(false, Resources.WindowContactClosedName),
                GetValueListItem(null, Resources.WindowContactNotProjectedName)
            );
            return valueList;
        }

        public static ValueList CreateOnOffValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.OnOff, "OnOff");
            valueList.ValueListItems.AddRange(
                GetValueListItem(true, Resources.OnName),
                GetValueListItem(false, Resources.OffName)
            );
            return valueList;
        }

        public static ValueList CreateExcludeFromGlobalValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.ExcludeFromGlobal, "ExcludeFromGlobal");
            valueList.ValueListItems.AddRange(
                GetValueListItem(true, Resources.GlobalExcludedName),
                GetValueListItem(false, Resources.GlobalNotExcludedName)
            );
            return valueList;
        }

        /// <summary>
        /// String data values must match the heating state names exactly. "None" maps to an empty
        /// text without an image, so rooms in no special state show a blank cell.
        /// </summary>
        public static ValueList CreateHeatingStateValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.RoomHeatingStates, "RoomHeatingStates");
            valueList.ValueListItems.AddRange(
                GetValueListItem("None", string.Empty),
                GetValueListItemWithImage("AdditionalTempControl", Resources.I027_nur_Zusatzheizung_heizt_PBS_16, Resources.HeatingState_AdditionalTempControl),
                GetValueListItemWithImage("Heating", Resources._091005_Heizen_16t, Resources.HeatingState_Heating),
                GetValueListItemWithImage("HeatingPlus", Resources.I025_System_heizt_normal_mit_Zusatz_PBS_16, Resources.HeatingState_HeatingPlus),
                GetValueListItemWithImage("QuickHeating", Resources._091112_Schnellaufheizen_16t, Resources.HeatingState_QuickHeating),
                GetValueListItemWithImage("QuickHeatingPlus", Resources.I026_System_heizt_schnell_mit_Zusatz_PBS_16, Resources.HeatingState_QuickHeatingPlus),
                GetValueListItemWithImage("Cooling", Resources._091112_Kuehlung_16t, Resources.HeatingState_Cooling),
                GetValueListItemWithImage("CoolingDownOpt", Resources.I029_Heizdeoptimierung_PBS_16, Resources.HeatingState_CoolingDownOpt),
                GetValueListItemWithImage("CoolingDownOptPlus", Resources.I029_Heizdeoptimierung_PBS_16, Resources.HeatingState_CoolingDownOptPlus),
                GetValueListItemWithImage("HeatingUpOpt", Resources.I028_Aufheizoptimierung_PBS_16, Resources.HeatingState_HeatingUpOpt),
                GetValueListItemWithImage("HeatingUpOptPlus", Resources.I028_Aufheizoptimierung_PBS_16, Resources.HeatingState_HeatingUpOptPlus)
            );
            return valueList;
        }

        /// <summary>
        /// Shares its items with CreateAllTreeItemsModeIconValueList through
        /// GetHeatingModeValueListItems, so both lists stay in the same order.
        /// </summary>
        public static ValueList CreateHeatingModeValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.RoomHeatingModes, "RoomHeatingModes");
            valueList.ValueListItems.AddRange(GetHeatingModeValueListItems());
            return valueList;
        }

        /// <summary>
        /// Builds a new array on each call, so each list that adds it gets its own array. The order
        /// matters: CreateAllTreeItemsModeIconValueList edits the item at index 4 by position.
        /// </summary>
        private static ValueListItem[] GetHeatingModeValueListItems()
        {
            return new[] { GetValueListItemWithImage("Schedule", Resources.I006_Wochenprofil_PBS_16, Resources.HeatingMode_ScheduleName),
                GetValueListItemWithImage("Present", Resources._091112_Anwesenheit_16t, Resources.HeatingMode_PresentName),
                GetValueListItemWithImage("Absent", Resources._091112_Abwesenheit_16t, Resources.HeatingMode_AbsentName),
                GetValueListItemWithImage("Exception", Resources._091005_Handbetrieb_16t, Resources.HeatingMode_ExceptionName),
                GetValueListItem("NotFromThisLevel", string.Empty), 
                GetValueListItemWithImage("CentralSchedule", Resources.I007_Wochenprofil_zentral_PBS_16, Resources.HeatingMode_CentralScheduleName),
                GetValueListItemWithImage("CentralPresent", Resources._091112_Anwesenheit_Zentral_16t, Resources.HeatingMode_CentralPresentName),
                GetValueListItemWithImage("CentralAbsent", Resources._091112_Abwesenheit_Zentral_16t, Resources.HeatingMode_CentralAbsentName),
                GetValueListItemWithImage("CentralException", Resources._091112_Eingriff_Zentral_16t, Resources.HeatingMode_CentralExceptionName) };
        }

        /// <summary>
        /// Text-only items with no images, even though the list comes from the picture helper.
        /// </summary>
        public static ValueList CreatePumpOperationModeValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.PumpOperationMode, "PumpOperationMode");
            valueList.ValueListItems.AddRange(
                GetValueListItem("Automatic", Resources.PumpOperationMode_Automatic),
                GetValueListItem("Manual", Resources.PumpOperationMode_Manual),
                GetValueListItem("Off", Resources.PumpOperationMode_Off)
            );
            return valueList;
        }

        /// <summary>
        /// Same open/closed texts as CreateRoomWindowOpenValueList, but a text list with no null
        /// entry, for cells that are always true or false.
        /// </summary>
        public static ValueList CreateWindowContactValueList()
        {
            ValueList valueList = GetTextValueList(ValueListArrayIndex.WindowContact, "WindowContact");
            valueList.ValueListItems.AddRange(
                GetValueListItem(true, Resources.WindowContactOpenName),
                GetValueListItem(false, Resources.WindowContactClosedName)
            );
            return valueList;
        }

        /// <summary>
        /// The bool meaning is the reverse of the window contact lists above: false means open and
        /// true means closed.
        /// </summary>
        public static ValueList CreateRelayContactOpenedClosedValueList()
        {
            ValueList valueList = GetTextValueList(ValueListArrayIndex.RelayContactOpenedClosed, "RelayContactOpenedClosed");
            valueList.ValueListItems.AddRange(
                GetValueListItem(false, Resources.RelayContactOpenName),
                GetValueListItem(true, Resources.RelayContactClosedName)
            );
            return valueList;
        }

        /// <summary>
        /// Starts with the nine heating mode items and then adds two more, giving eleven items in a
        /// fixed order.
        /// </summary>
        public static ValueList CreateAllTreeItemsModeIconValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.AllTreeItemsModeIcon, "AllTreeItemsModeIcon");

            var heatingModeValues = GetHeatingModeValueListItems();
            valueList.ValueListItems.AddRange(heatingModeValues);
            valueList.ValueListItems.AddRange(
                GetValueListItemWithImage("ComponentBlinks", Resources.I077_Komponmente_blinkt_PBS_16, Resources.ModeIconComponentBlinksName),
                GetValueListItemWithImage("ManualMode", Resources._091005_Handbetrieb_16t, Resources.ModeIconManualModeName)
            );
            // Index 4 is "NotFromThisLevel" from GetHeatingModeValueListItems (0 Schedule, 1
            // Present, 2 Absent, 3 Exception), so in this list the blank entry matches "None"
            // instead. Inserting an item before it in that method would move this change onto a
            // different item.
            valueList.ValueListItems[4].DataValue = "None";

            return valueList;
        }

        /// <summary>
        /// Integer data values 0 off, 1 on and 2 blinking must match the numeric LED mode held in
        /// the cell; the green list uses the same codes.
        /// </summary>
        public static ValueList CreateRedLedModeValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.RedLedMode, "RedLedMode");
            valueList.ValueListItems.AddRange(
                GetValueListItemWithImage(0, Resources._091005_LED_aus_16t, Resources.LED_OffName),
                GetValueListItemWithImage(1, Resources._091005_LED_leuchtet_rot_16t, Resources.LED_OnName),
                GetValueListItemWithImage(2, Resources._091005_LED_blinkt_rot_16t, Resources.LED_BlinkName)
            );
            return valueList;
        }

        public static ValueList CreateGreenLedModeValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.GreenLedMode, "GreenLedMode");
            valueList.ValueListItems.AddRange(
                GetValueListItemWithImage(0, Resources._091005_LED_aus_16t, Resources.LED_OffName),
                GetValueListItemWithImage(1, Resources._091005_LED_leuchtet_gruen_16t, Resources.LED_OnName),
                GetValueListItemWithImage(2, Resources._091005_LED_blinkt_gruen_16t, Resources.LED_BlinkName)
            );
            return valueList;
        }

        public static ValueList CreatePumpCtrlCommandValueList()
        {
            ValueList valueList = GetTextValueList(ValueListArrayIndex.PumpCtrlCommand, "PumpCtrlCommand");
            // false maps to the off text and true to the on text.
            valueList.ValueListItems.AddRange(GetValueListItem(false, Resources.PumpCtrlCommand_OffName), GetValueListItem(true, Resources.PumpCtrlCommand_OnName));
            return valueList;
        }

        public static ValueList CreateYesNoValueList()
        {
            var valueList = GetTextValueList(ValueListArrayIndex.YesNo, "YesNo");
            // false is listed before true, the same order as the active/inactive list below.
            valueList.ValueListItems.AddRange(GetValueListItem(false, Resources.NoName), GetValueListItem(true, Resources.YesName));
            return valueList;
        }

        public static ValueList CreateFeedbackEntryTypeValueList()
        {
            ValueList valueList = GetPictureValueList(ValueListArrayIndex.FeedbackEntryType, "FeedbackEntryType");
            // Overrides the display style chosen by GetPictureValueList, so cells show the item's
            // data value (for example "Error") next to its picture.
            valueList.DisplayStyle = ValueListDisplayStyle.DataValueAndPicture;
            valueList.ValueListItems.AddRange(
                GetValueListItemWithImage("Error", Resources._091005_Achtung_16t, Resources.FeedbackEntryType_ErrorName),
                GetValueListItemWithImage("Information", Resources.Information_PBS_16, Resources.FeedbackEntryType_InformationName),
                GetValueListItemWithImage("ManualMode", Resources.I005_Handbetrieb_PBS_16, Resources.FeedbackEntryType_ManualModeName),
                GetValueListItemWithImage("PowerInput", Resources.I095_Versorgungsspannung_prüfen_PBS_16, Resources.FeedbackEntryType_PowerInputName),
                GetValueListItemWithImage("ChimneySweeper", Resources.I090_Schornsteinfegerbetrieb_PBS_16, Resources.FeedbackEntryType_ChimneySweeperName),
                GetValueListItemWithImage("PumpDeaeration", Resources.I069_Pumpenentlueftung_PBS_16, Resources.FeedbackEntryType_PumpDeaerationName),
                GetValueListItemWithImage("RoomAssignment", Resources.I012_Raumverwaltung_PBS_16, Resources.FeedbackEntryType_RoomAssignmentName),
                GetValueListItemWithImage("SdCardTest", Resources.I079_gsd_testen_pbs_16, Resources.FeedbackEntryType_SdCardTestName),
                GetValueListItemWithImage("CanAddress", Resources.I106_Adressvergabe_laeuft_PBS_16, Resources.FeedbackEntryType_CanAddressName)
            );
            return valueList;
        }

        public static ValueList CreateComponentTypeValueList()
        {
            // Data values are members of ErrorInfoComponentType, imported under the ComponentType
            // alias, so the bound cell must hold that enum type for the items to match.
            ValueList valueList = GetTextValueList(ValueListArrayIndex.ComponentType, "ComponentType");
            valueList.ValueListItems.AddRange(
                GetValueListItem(ComponentType.Server, Resources.ComponentType_ServerName),
                GetValueListItem(ComponentType.Rui, Resources.ComponentType_RUIName),
                GetValueListItem(ComponentType.Pump, Resources.ComponentType_PumpName),
                GetValueListItem(ComponentType.Room, Resources.ComponentType_RoomName),
                GetValueListItem(ComponentType.RoomGroup, Resources.ComponentType_RoomGroupName),
                GetValueListItem(ComponentType.Heater, Resources.ComponentType_HeaterName),
                GetValueListItem(ComponentType.Heatercircuit, Resources.ComponentType_HeatercircuitName),
                GetValueListItem(ComponentType.Userobject, Resources.ComponentType_UserobjectName),
                GetValueListItem(ComponentType.CanDevice, Resources.ComponentType_CanDeviceName)
            );

            return valueList;
        }

        /// <summary>
        /// false maps to the inactive text and true to the active text.
        /// </summary>
        public static ValueList CreateActiveInactiveValueList()
        {
            ValueList valueList = GetTextValueList(ValueListArrayIndex.ActiveInactive, "ActiveInactive");
            valueList.ValueListItems.AddRange(
                GetValueListItem(false, Resources.InactiveName),
                GetValueListItem(true, Resources.ActiveName)
            );
            return valueList;
        }

        /// <summary>
        /// The value is a bool? of the gateway: true connected, false not connected, null unknown.
        /// </summary>
        public static ValueList CreateConnectedWhenTeachedValueList()
        {
            // The null item has an empty text, so an unknown connection state shows a blank cell
            // rather than a label.
            ValueList valueList = GetTextValueList(ValueListArrayIndex.ConnectedWhenTeached, "ConnectedWhenTeached");
            valueList.ValueListItems.AddRange(
                GetValueListItem(true, Resources.BusConnectedName),
                GetValueListItem(false, Resources.BusNotConnectedName),
                GetValueListItem(null, string.Empty)
            );
            return valueList;
        }
    }
}

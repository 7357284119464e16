// Stand-in for the enumerations and event types of Infragistics.Win.UltraWinGrid.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum NewBandLoadStyle { Default, Show, Hide }
    public enum NewColumnLoadStyle { Default, Show, Hide }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText, ActivateOnly }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ExcludeFromColumnChooser { Default, True, False }
    public enum PropertyIds { Hidden, VisiblePosition, Width, Caption }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    [Flags]
    public enum PropertyCategories
    {
        None = 0, AppearanceCollection = 1, Bands = 2, ColScrollRegions = 4, General = 8, Groups = 16, RowScrollRegions = 32,
        SortedColumns = 64, UnboundColumns = 128, ValueLists = 256, ColumnFilters = 512, Summaries = 1024, All = 2047
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        public Type Type { get; }
    }
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    public class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public enum RowLayoutSizing { None, Horizontal, Vertical, Both }
    public enum RefreshRow { None, RefreshDisplay, FireInitializeRow, ReloadData }
    /// <summary>How a cell edits its value (a check box, a drop-down list, a number).</summary>
    public enum FilterOperandStyle { Default, None, Edit, Combo, DropDownList, UseColumnEditor }

    /// <summary>A horizontal scroll region of the grid; the grid stand-in has one, so only the widths are kept.</summary>
    public class ColScrollRegion
    {
        public ColScrollRegion(int width) { Width = width; }
        public int Width { get; set; }
    }
    public enum ColumnStyle { Default, Edit, CheckBox, DateTime, Time, DropDown, DropDownList, Double, Integer }
    public enum LabelPosition { Default, None, Top, Bottom, Left, Right, LabelOnly }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised }
    /// <summary>
    /// This stub has only these three actions, whereas the UltraGridAction of Infragistics lists
    /// many more, such as moving between cells and rows.
    /// </summary>
    public enum UltraGridAction { EnterEditMode, ExitEditMode, ToggleCheckbox }
}

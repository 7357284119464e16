namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        internal static string CustomPropertiesPageMenuReset {
            get {
                return ResourceManager.GetString("CustomPropertiesPageMenuReset", resourceCulture);
            }
        }
        
        internal static string CustomPropertiesPageMenuShowDescription {
            get {
                return ResourceManager.GetString("CustomPropertiesPageMenuShowDescription", resourceCulture);
            }
        }
        
        internal static string CustomPropertiesPageMenuShowToolBar {
            get {
                return ResourceManager.GetString("CustomPropertiesPageMenuShowToolBar", resourceCulture);
            }
        }
        
        internal static string CustomPropertiesPageToolBarModifiedOnly {
            get {
                return ResourceManager.GetString("CustomPropertiesPageToolBarModifiedOnly", resourceCulture);
            }
        }
        
        internal static string CustomPropertiesPageToolBarObject {
            get {
                return ResourceManager.GetString("CustomPropertiesPageToolBarObject", resourceCulture);
            }
        }
        
        internal static string CustomPropertiesPageToolBarRefresh {
            get {
                return ResourceManager.GetString("CustomPropertiesPageToolBarRefresh", resourceCulture);
            }
        }
        
        internal static string CustomPropertyDoesNotExist {
            get {
                return ResourceManager.GetString("CustomPropertyDoesNotExist", resourceCulture);
            }
        }
        
        internal static string CustomVerb_AddGroup {
            get {
                return ResourceManager.GetString("CustomVerb_AddGroup", resourceCulture);
            }
        }
        
        internal static string CustomVerb_AddItem {
            get {
                return ResourceManager.GetString("CustomVerb_AddItem", resourceCulture);
            }
        }
        
        internal static string CustomVerb_DisplayDesignerDialog {
            get {
                return ResourceManager.GetString("CustomVerb_DisplayDesignerDialog", resourceCulture);
            }
        }
        
        internal static string CustomVerb_LoadLayout {
            get {
                return ResourceManager.GetString("CustomVerb_LoadLayout", resourceCulture);
            }
        }
        
        internal static string CustomVerb_RemoveGroup {
            get {
                return ResourceManager.GetString("CustomVerb_RemoveGroup", resourceCulture);
            }
        }
        
        internal static string CustomVerb_RemoveItem {
            get {
                return ResourceManager.GetString("CustomVerb_RemoveItem", resourceCulture);
            }
        }
        
        internal static string CustomVerb_SaveLayout {
            get {
                return ResourceManager.GetString("CustomVerb_SaveLayout", resourceCulture);
            }
        }
        
        internal static string CutButton_Tooltip {
            get {
                return ResourceManager.GetString("CutButton_Tooltip", resourceCulture);
            }
        }
        
        internal static string DataError_CellValueRetrieval {
            get {
                return ResourceManager.GetString("DataError_CellValueRetrieval", resourceCulture);
            }
        }
        
        internal static string DataError_CurrencyManagerRetrievalFailure {
            get {
                return ResourceManager.GetString("DataError_CurrencyManagerRetrievalFailure", resourceCulture);
            }
        }
        
        internal static string DataError_MessageBox_Title {
            get {
                return ResourceManager.GetString("DataError_MessageBox_Title", resourceCulture);
            }
        }
        
        internal static string DataError_RowListObjectRetrieval {
            get {
                return ResourceManager.GetString("DataError_RowListObjectRetrieval", resourceCulture);
            }
        }
        
        internal static string DataErrorCellUpdateDateNotInMinMaxRange {
            get {
                return ResourceManager.GetString("DataErrorCellUpdateDateNotInMinMaxRange", resourceCulture);
            }
        }
        
        internal static string DataErrorCellUpdateEmptyValueNotAllowed {
            get {
                return ResourceManager.GetString("DataErrorCellUpdateEmptyValueNotAllowed", resourceCulture);
            }
        }
        
        internal static string DataErrorCellUpdateInvalidDataValue {
            get {
                return ResourceManager.GetString("DataErrorCellUpdateInvalidDataValue", resourceCulture);
            }
        }
        
        internal static string DataErrorCellUpdateInvalidDateFormat {
            get {
                return ResourceManager.GetString("DataErrorCellUpdateInvalidDateFormat", resourceCulture);
            }
        }
        
        internal static string DataErrorCellUpdateUnableToConvert {
            get {
                return ResourceManager.GetString("DataErrorCellUpdateUnableToConvert", resourceCulture);
            }
        }
        
        internal static string DataErrorCellUpdateUnableToUpdateValue {
            get {
                return ResourceManager.GetString("DataErrorCellUpdateUnableToUpdateValue", resourceCulture);
            }
        }
        
        internal static string DataErrorDeleteRowUnableToDelete {
            get {
                return ResourceManager.GetString("DataErrorDeleteRowUnableToDelete", resourceCulture);
            }
        }
        
        internal static string DataErrorMessageTitle {
            get {
                return ResourceManager.GetString("DataErrorMessageTitle", resourceCulture);
            }
        }
        
        internal static string DataErrorRowAddMessage {
            get {
                return ResourceManager.GetString("DataErrorRowAddMessage", resourceCulture);
            }
        }
        
        internal static string DataErrorRowUpdateUnableToUpdateRow {
            get {
                return ResourceManager.GetString("DataErrorRowUpdateUnableToUpdateRow", resourceCulture);
            }
        }
        
        internal static string DataErrorUnableToConvert {
            get {
                return ResourceManager.GetString("DataErrorUnableToConvert", resourceCulture);
            }
        }
        
        internal static string DateContinuationUIElement_FromStartDate {
            get {
                return ResourceManager.GetString("DateContinuationUIElement_FromStartDate", resourceCulture);
            }
        }
        
        internal static string DateContinuationUIElement_ToEndDate {
            get {
                return ResourceManager.GetString("DateContinuationUIElement_ToEndDate", resourceCulture);
            }
        }
        
        internal static string DayHeaderUIElementAccessibleObject_DisplayName {
            get {
                return ResourceManager.GetString("DayHeaderUIElementAccessibleObject_DisplayName", resourceCulture);
            }
        }
        
        internal static string DayUIElementAccessibleObject_DisplayName {
            get {
                return ResourceManager.GetString("DayUIElementAccessibleObject_DisplayName", resourceCulture);
            }
        }
        
        internal static string DayView_DesignTime_Grouping_Prompt {
            get {
                return ResourceManager.GetString("DayView_DesignTime_Grouping_Prompt", resourceCulture);
            }
        }
        
        internal static string DayViewAccessibleObject_DisplayName {
            get {
                return ResourceManager.GetString("DayViewAccessibleObject_DisplayName", resourceCulture);
            }
        }
        
        internal static string DBNullLiteral {
            get {
                return ResourceManager.GetString("DBNullLiteral", resourceCulture);
            }
        }
        
        internal static string Default_StyleSet_Name {
            get {
                return ResourceManager.GetString("Default_StyleSet_Name", resourceCulture);
            }
        }
        
        internal static string DefaultAction_ButtonTool_On_Toolbar {
            get {
                return ResourceManager.GetString("DefaultAction_ButtonTool_On_Toolbar", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Cell {
            get {
                return ResourceManager.GetString("DefaultAction_Cell", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Cell_Editable {
            get {
                return ResourceManager.GetString("DefaultAction_Cell_Editable", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Collapse {
            get {
                return ResourceManager.GetString("DefaultAction_Collapse", resourceCulture);
            }
        }
        
        internal static string DefaultAction_EnterEditMode {
            get {
                return ResourceManager.GetString("DefaultAction_EnterEditMode", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Expand {
            get {
                return ResourceManager.GetString("DefaultAction_Expand", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Item_On_Menu {
            get {
                return ResourceManager.GetString("DefaultAction_Item_On_Menu", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Popup_Closed {
            get {
                return ResourceManager.GetString("DefaultAction_Popup_Closed", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Popup_Opened {
            get {
                return ResourceManager.GetString("DefaultAction_Popup_Opened", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Press {
            get {
                return ResourceManager.GetString("DefaultAction_Press", resourceCulture);
            }
        }
        
        internal static string DefaultAction_PreviewPage {
            get {
                return ResourceManager.GetString("DefaultAction_PreviewPage", resourceCulture);
            }
        }
        
        internal static string DefaultAction_RibbonCaptionButton {
            get {
                return ResourceManager.GetString("DefaultAction_RibbonCaptionButton", resourceCulture);
            }
        }
        
        internal static string DefaultAction_RibbonGroupButtonClose {
            get {
                return ResourceManager.GetString("DefaultAction_RibbonGroupButtonClose", resourceCulture);
            }
        }
        
        internal static string DefaultAction_RibbonGroupButtonOpen {
            get {
                return ResourceManager.GetString("DefaultAction_RibbonGroupButtonOpen", resourceCulture);
            }
        }
        
        internal static string DefaultAction_RibbonPagerButton {
            get {
                return ResourceManager.GetString("DefaultAction_RibbonPagerButton", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Row {
            get {
                return ResourceManager.GetString("DefaultAction_Row", resourceCulture);
            }
        }
        
        internal static string DefaultAction_RowColRegion {
            get {
                return ResourceManager.GetString("DefaultAction_RowColRegion", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Select {
            get {
                return ResourceManager.GetString("DefaultAction_Select", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Sort {
            get {
                return ResourceManager.GetString("DefaultAction_Sort", resourceCulture);
            }
        }
        
        internal static string DefaultAction_SortColumn {
            get {
                return ResourceManager.GetString("DefaultAction_SortColumn", resourceCulture);
            }
        }
        
        internal static string DefaultAction_Switch {
            get {
                return ResourceManager.GetString("DefaultAction_Switch", resourceCulture);
            }
        }
        
        internal static string DefaultApplicationName {
            get {
                return ResourceManager.GetString("DefaultApplicationName", resourceCulture);
            }
        }
        
        internal static string DefaultAppointmentSubject {
            get {
                return ResourceManager.GetString("DefaultAppointmentSubject", resourceCulture);
            }
        }
        
        internal static string DefaultControlKey {
            get {
                return ResourceManager.GetString("DefaultControlKey", resourceCulture);
            }
        }
        
        internal static string DefaultGroupName {
            get {
                return ResourceManager.GetString("DefaultGroupName", resourceCulture);
            }
        }
        
        internal static string DefaultItemName {
            get {
                return ResourceManager.GetString("DefaultItemName", resourceCulture);
            }
        }
        
        internal static string DefaultMenuKey {
            get {
                return ResourceManager.GetString("DefaultMenuKey", resourceCulture);
            }
        }
        
        internal static string DefaultReservedKeyTipToolTipText {
            get {
                return ResourceManager.GetString("DefaultReservedKeyTipToolTipText", resourceCulture);
            }
        }
        
        internal static string DefaultReservedKeyTipToolTipTitle {
            get {
                return ResourceManager.GetString("DefaultReservedKeyTipToolTipTitle", resourceCulture);
            }
        }
        
        internal static string DefaultShiftKey {
            get {
                return ResourceManager.GetString("DefaultShiftKey", resourceCulture);
            }
        }
        
        internal static string DefaultTabText {
            get {
                return ResourceManager.GetString("DefaultTabText", resourceCulture);
            }
        }
        
        internal static string DeleteColorCategory_Dialog_Text {
            get {
                return ResourceManager.GetString("DeleteColorCategory_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string DeleteColorCategory_Dialog_Title {
            get {
                return ResourceManager.GetString("DeleteColorCategory_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string DeleteMultipleRowsPrompt {
            get {
                return ResourceManager.GetString("DeleteMultipleRowsPrompt", resourceCulture);
            }
        }
        
        internal static string DeleteResource_Dialog_Text {
            get {
                return ResourceManager.GetString("DeleteResource_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string DeleteResource_Dialog_Title {
            get {
                return ResourceManager.GetString("DeleteResource_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string DeleteRowsMessageTitle {
            get {
                return ResourceManager.GetString("DeleteRowsMessageTitle", resourceCulture);
            }
        }
        
        internal static string DeleteSelectedDay {
            get {
                return ResourceManager.GetString("DeleteSelectedDay", resourceCulture);
            }
        }
        
        internal static string DeleteSingleRowMessageTitle {
            get {
                return ResourceManager.GetString("DeleteSingleRowMessageTitle", resourceCulture);
            }
        }
        
        internal static string DeleteSingleRowPrompt {
            get {
                return ResourceManager.GetString("DeleteSingleRowPrompt", resourceCulture);
            }
        }
        
        internal static string DeleteStyleSet_Dialog_Text {
            get {
                return ResourceManager.GetString("DeleteStyleSet_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string DeleteStyleSet_Dialog_Title {
            get {
                return ResourceManager.GetString("DeleteStyleSet_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string DescToolTipDlgNewBlankWeb {
            get {
                return ResourceManager.GetString("DescToolTipDlgNewBlankWeb", resourceCulture);
            }
        }
        
        internal static string DescToolTipDlgNewWebPage {
            get {
                return ResourceManager.GetString("DescToolTipDlgNewWebPage", resourceCulture);
            }
        }
        
        internal static string DescToolTipDlgNoHelp {
            get {
                return ResourceManager.GetString("DescToolTipDlgNoHelp", resourceCulture);
            }
        }
        
        internal static string DeserializationError {
            get {
                return ResourceManager.GetString("DeserializationError", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cbo_Margins_AllGroups {
            get {
                return ResourceManager.GetString("DesignerDialog_cbo_Margins_AllGroups", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cbo_Margins_Groups {
            get {
                return ResourceManager.GetString("DesignerDialog_cbo_Margins_Groups", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cbo_Margins_ItemAreaInner {
            get {
                return ResourceManager.GetString("DesignerDialog_cbo_Margins_ItemAreaInner", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cbo_Margins_ItemAreaOuter {
            get {
                return ResourceManager.GetString("DesignerDialog_cbo_Margins_ItemAreaOuter", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_ch_SupportThemes {
            get {
                return ResourceManager.GetString("DesignerDialog_ch_SupportThemes", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cmd_AddGroup {
            get {
                return ResourceManager.GetString("DesignerDialog_cmd_AddGroup", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cmd_AddItem {
            get {
                return ResourceManager.GetString("DesignerDialog_cmd_AddItem", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cmd_Close {
            get {
                return ResourceManager.GetString("DesignerDialog_cmd_Close", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cmd_LoadLayout {
            get {
                return ResourceManager.GetString("DesignerDialog_cmd_LoadLayout", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cmd_RemoveGroup {
            get {
                return ResourceManager.GetString("DesignerDialog_cmd_RemoveGroup", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cmd_RemoveItem {
            get {
                return ResourceManager.GetString("DesignerDialog_cmd_RemoveItem", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cmd_ResetMargins {
            get {
                return ResourceManager.GetString("DesignerDialog_cmd_ResetMargins", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cmd_SaveLayout {
            get {
                return ResourceManager.GetString("DesignerDialog_cmd_SaveLayout", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_cmd_StartImport {
            get {
                return ResourceManager.GetString("DesignerDialog_cmd_StartImport", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_grp_ColumnSpanning {
            get {
                return ResourceManager.GetString("DesignerDialog_grp_ColumnSpanning", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_grp_ExplorerBarLayout {
            get {
                return ResourceManager.GetString("DesignerDialog_grp_ExplorerBarLayout", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_grp_GroupStyle {
            get {
                return ResourceManager.GetString("DesignerDialog_grp_GroupStyle", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_grp_LoadLayout {
            get {
                return ResourceManager.GetString("DesignerDialog_grp_LoadLayout", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_grp_Margins {
            get {
                return ResourceManager.GetString("DesignerDialog_grp_Margins", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_grp_SaveLayout {
            get {
                return ResourceManager.GetString("DesignerDialog_grp_SaveLayout", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_AcceptsFocus {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_AcceptsFocus", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_BottomMargin {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_BottomMargin", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_ColumnCount {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_ColumnCount", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_ControlStyle {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_ControlStyle", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_GroupLayout {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_GroupLayout", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_GroupStyle1 {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_GroupStyle1", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_GroupStyle2 {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_GroupStyle2", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_ImportDesc1 {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_ImportDesc1", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_ImportDesc2 {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_ImportDesc2", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_ImportStep1 {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_ImportStep1", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_ImportStep2 {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_ImportStep2", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_ImportStep3 {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_ImportStep3", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_LeftMargin {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_LeftMargin", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_LoadLayout {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_LoadLayout", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_MarginGroup {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_MarginGroup", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_RightMargin {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_RightMargin", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_SaveLayout {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_SaveLayout", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_TopMargin {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_TopMargin", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lbl_ViewStyle {
            get {
                return ResourceManager.GetString("DesignerDialog_lbl_ViewStyle", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lblColumnSpacing {
            get {
                return ResourceManager.GetString("DesignerDialog_lblColumnSpacing", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lblColumnsSpanned {
            get {
                return ResourceManager.GetString("DesignerDialog_lblColumnsSpanned", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_lblGroupSpacing {
            get {
                return ResourceManager.GetString("DesignerDialog_lblGroupSpacing", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_op_ClearGroups {
            get {
                return ResourceManager.GetString("DesignerDialog_op_ClearGroups", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_op_RetainGroups {
            get {
                return ResourceManager.GetString("DesignerDialog_op_RetainGroups", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Separator_Text {
            get {
                return ResourceManager.GetString("DesignerDialog_Separator_Text", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_tab_ControlStyles {
            get {
                return ResourceManager.GetString("DesignerDialog_tab_ControlStyles", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_tab_GroupsAndItems {
            get {
                return ResourceManager.GetString("DesignerDialog_tab_GroupsAndItems", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_tab_Import {
            get {
                return ResourceManager.GetString("DesignerDialog_tab_Import", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_tab_LoadSaveLayout {
            get {
                return ResourceManager.GetString("DesignerDialog_tab_LoadSaveLayout", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_tab_MarginsAndSpacing {
            get {
                return ResourceManager.GetString("DesignerDialog_tab_MarginsAndSpacing", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Title {
            get {
                return ResourceManager.GetString("DesignerDialog_Title", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Tooltip_CantMoveEntry {
            get {
                return ResourceManager.GetString("DesignerDialog_Tooltip_CantMoveEntry", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Tooltip_CantMoveGroupDown {
            get {
                return ResourceManager.GetString("DesignerDialog_Tooltip_CantMoveGroupDown", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Tooltip_CantMoveGroupUp {
            get {
                return ResourceManager.GetString("DesignerDialog_Tooltip_CantMoveGroupUp", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Tooltip_CantMoveItemDown {
            get {
                return ResourceManager.GetString("DesignerDialog_Tooltip_CantMoveItemDown", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Tooltip_CantMoveItemUp {
            get {
                return ResourceManager.GetString("DesignerDialog_Tooltip_CantMoveItemUp", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Tooltip_MoveGroupDown {
            get {
                return ResourceManager.GetString("DesignerDialog_Tooltip_MoveGroupDown", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Tooltip_MoveGroupUp {
            get {
                return ResourceManager.GetString("DesignerDialog_Tooltip_MoveGroupUp", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Tooltip_MoveItemDown {
            get {
                return ResourceManager.GetString("DesignerDialog_Tooltip_MoveItemDown", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_Tooltip_MoveItemUp {
            get {
                return ResourceManager.GetString("DesignerDialog_Tooltip_MoveItemUp", resourceCulture);
            }
        }
        
        internal static string DesignerDialog_tv_Root {
            get {
                return ResourceManager.GetString("DesignerDialog_tv_Root", resourceCulture);
            }
        }
        
        internal static string DesignerDockControlsSelectedMessageTitle {
            get {
                return ResourceManager.GetString("DesignerDockControlsSelectedMessageTitle", resourceCulture);
            }
        }
        
        internal static string DesignerUndockSelectedControlsMessage {
            get {
                return ResourceManager.GetString("DesignerUndockSelectedControlsMessage", resourceCulture);
            }
        }
        
        internal static string DesignerVerbDockControls {
            get {
                return ResourceManager.GetString("DesignerVerbDockControls", resourceCulture);
            }
        }
        
        internal static string DesignerVerbHideFloatingWindows {
            get {
                return ResourceManager.GetString("DesignerVerbHideFloatingWindows", resourceCulture);
            }
        }
        
        internal static string DesignerVerbLoadSaveLayout {
            get {
                return ResourceManager.GetString("DesignerVerbLoadSaveLayout", resourceCulture);
            }
        }
        
        internal static string DesignerVerbQuickHelp {
            get {
                return ResourceManager.GetString("DesignerVerbQuickHelp", resourceCulture);
            }
        }
        
        internal static string DesignerVerbShowHiddenPanes {
            get {
                return ResourceManager.GetString("DesignerVerbShowHiddenPanes", resourceCulture);
            }
        }
        
        internal static string DesignMiniToolbar {
            get {
                return ResourceManager.GetString("DesignMiniToolbar", resourceCulture);
            }
        }
        
        internal static string DesignTime_SampleData_String {
            get {
                return ResourceManager.GetString("DesignTime_SampleData_String", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbAbout {
            get {
                return ResourceManager.GetString("DesigntimeVerbAbout", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbAddTab {
            get {
                return ResourceManager.GetString("DesigntimeVerbAddTab", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbConvertTabControl {
            get {
                return ResourceManager.GetString("DesigntimeVerbConvertTabControl", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbCustomize {
            get {
                return ResourceManager.GetString("DesigntimeVerbCustomize", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbCustomPropertyPage {
            get {
                return ResourceManager.GetString("DesigntimeVerbCustomPropertyPage", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbDesignInPlace {
            get {
                return ResourceManager.GetString("DesigntimeVerbDesignInPlace", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbExcludeSharedControls {
            get {
                return ResourceManager.GetString("DesigntimeVerbExcludeSharedControls", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbGenerateToolClickCode {
            get {
                return ResourceManager.GetString("DesigntimeVerbGenerateToolClickCode", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbHideToolbars {
            get {
                return ResourceManager.GetString("DesigntimeVerbHideToolbars", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbImportMainMenu {
            get {
                return ResourceManager.GetString("DesigntimeVerbImportMainMenu", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbImportToolbarControls {
            get {
                return ResourceManager.GetString("DesigntimeVerbImportToolbarControls", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbImportToolsAndToolbars {
            get {
                return ResourceManager.GetString("DesigntimeVerbImportToolsAndToolbars", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbLoadSaveConfiguration {
            get {
                return ResourceManager.GetString("DesigntimeVerbLoadSaveConfiguration", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbRemoveTab {
            get {
                return ResourceManager.GetString("DesigntimeVerbRemoveTab", resourceCulture);
            }
        }
        
        internal static string DesigntimeVerbShowSharedControls {
            get {
                return ResourceManager.GetString("DesigntimeVerbShowSharedControls", resourceCulture);
            }
        }
        
        internal static string DesktopAlertButtonsCollectionBase_Exception_CannotAddButtonToDifferentCollection {
            get {
                return ResourceManager.GetString("DesktopAlertButtonsCollectionBase_Exception_CannotAddButtonToDifferentCollection", resourceCulture);
            }
        }
        
        internal static string DesktopAlertButtonsCollectionBase_Exception_CannotAddButtonToSameCollection {
            get {
                return ResourceManager.GetString("DesktopAlertButtonsCollectionBase_Exception_CannotAddButtonToSameCollection", resourceCulture);
            }
        }
        
        internal static string DesktopAlertCloseButtonUIElement_ToolTipText {
            get {
                return ResourceManager.GetString("DesktopAlertCloseButtonUIElement_ToolTipText", resourceCulture);
            }
        }
        
        internal static string DesktopAlertDropDownButtonUIElement_ToolTipText {
            get {
                return ResourceManager.GetString("DesktopAlertDropDownButtonUIElement_ToolTipText", resourceCulture);
            }
        }
        
        internal static string DesktopAlertLinkUIElement_Caption_ToolTipText_Office2007 {
            get {
                return ResourceManager.GetString("DesktopAlertLinkUIElement_Caption_ToolTipText_Office2007", resourceCulture);
            }
        }
        
        internal static string DesktopAlertLinkUIElement_Caption_ToolTipText_WindowsLiveMessenger {
            get {
                return ResourceManager.GetString("DesktopAlertLinkUIElement_Caption_ToolTipText_WindowsLiveMessenger", resourceCulture);
            }
        }
        
        internal static string DesktopAlertLinkUIElement_Footer_ToolTipText_Office2007 {
            get {
                return ResourceManager.GetString("DesktopAlertLinkUIElement_Footer_ToolTipText_Office2007", resourceCulture);
            }
        }
        
        internal static string DesktopAlertLinkUIElement_Footer_ToolTipText_WindowsLiveMessenger {
            get {
                return ResourceManager.GetString("DesktopAlertLinkUIElement_Footer_ToolTipText_WindowsLiveMessenger", resourceCulture);
            }
        }
        
        internal static string DesktopAlertLinkUIElement_Text_ToolTipText_Office2007 {
            get {
                return ResourceManager.GetString("DesktopAlertLinkUIElement_Text_ToolTipText_Office2007", resourceCulture);
            }
        }
        
        internal static string DesktopAlertLinkUIElement_Text_ToolTipText_WindowsLiveMessenger {
            get {
                return ResourceManager.GetString("DesktopAlertLinkUIElement_Text_ToolTipText_WindowsLiveMessenger", resourceCulture);
            }
        }
    }
}

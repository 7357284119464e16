namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        internal static string PaneButtonToolTipMinimize {
            get {
                return ResourceManager.GetString("PaneButtonToolTipMinimize", resourceCulture);
            }
        }
        
        internal static string PaneButtonToolTipPin {
            get {
                return ResourceManager.GetString("PaneButtonToolTipPin", resourceCulture);
            }
        }
        
        internal static string PaneButtonToolTipRestoreDown {
            get {
                return ResourceManager.GetString("PaneButtonToolTipRestoreDown", resourceCulture);
            }
        }
        
        internal static string PaneButtonToolTipRestoreUp {
            get {
                return ResourceManager.GetString("PaneButtonToolTipRestoreUp", resourceCulture);
            }
        }
        
        internal static string PaneButtonToolTipUnpin {
            get {
                return ResourceManager.GetString("PaneButtonToolTipUnpin", resourceCulture);
            }
        }
        
        internal static string PanePropPageDockedPanesText {
            get {
                return ResourceManager.GetString("PanePropPageDockedPanesText", resourceCulture);
            }
        }
        
        internal static string PanePropPageDockedPanesToolTip {
            get {
                return ResourceManager.GetString("PanePropPageDockedPanesToolTip", resourceCulture);
            }
        }
        
        internal static string PanePropPageFloatingPanesText {
            get {
                return ResourceManager.GetString("PanePropPageFloatingPanesText", resourceCulture);
            }
        }
        
        internal static string PanePropPageFloatingPanesToolTip {
            get {
                return ResourceManager.GetString("PanePropPageFloatingPanesToolTip", resourceCulture);
            }
        }
        
        internal static string PanePropPageUndockedPanesText {
            get {
                return ResourceManager.GetString("PanePropPageUndockedPanesText", resourceCulture);
            }
        }
        
        internal static string PanePropPageUndockedPanesTooltip {
            get {
                return ResourceManager.GetString("PanePropPageUndockedPanesTooltip", resourceCulture);
            }
        }
        
        internal static string PasteButton_Tooltip {
            get {
                return ResourceManager.GetString("PasteButton_Tooltip", resourceCulture);
            }
        }
        
        internal static string PasteErrorMessage {
            get {
                return ResourceManager.GetString("PasteErrorMessage", resourceCulture);
            }
        }
        
        internal static string PasteErrorMessageCaption {
            get {
                return ResourceManager.GetString("PasteErrorMessageCaption", resourceCulture);
            }
        }
        
        internal static string PopupColorPickerToolActionList_P_SelectedColor_Desc {
            get {
                return ResourceManager.GetString("PopupColorPickerToolActionList_P_SelectedColor_Desc", resourceCulture);
            }
        }
        
        internal static string PopupColorPickerToolActionList_P_SelectedColor_Text {
            get {
                return ResourceManager.GetString("PopupColorPickerToolActionList_P_SelectedColor_Text", resourceCulture);
            }
        }
        
        internal static string PopupColorPickerToolActionList_P_ShowAutomaticColor_Desc {
            get {
                return ResourceManager.GetString("PopupColorPickerToolActionList_P_ShowAutomaticColor_Desc", resourceCulture);
            }
        }
        
        internal static string PopupColorPickerToolActionList_P_ShowAutomaticColor_Text {
            get {
                return ResourceManager.GetString("PopupColorPickerToolActionList_P_ShowAutomaticColor_Text", resourceCulture);
            }
        }
        
        internal static string PopupColorPickerToolActionList_P_ShowTransparentColor_Desc {
            get {
                return ResourceManager.GetString("PopupColorPickerToolActionList_P_ShowTransparentColor_Desc", resourceCulture);
            }
        }
        
        internal static string PopupColorPickerToolActionList_P_ShowTransparentColor_Text {
            get {
                return ResourceManager.GetString("PopupColorPickerToolActionList_P_ShowTransparentColor_Text", resourceCulture);
            }
        }
        
        internal static string PopupControlContainerToolActionList_P_Control_Desc {
            get {
                return ResourceManager.GetString("PopupControlContainerToolActionList_P_Control_Desc", resourceCulture);
            }
        }
        
        internal static string PopupControlContainerToolActionList_P_Control_Text {
            get {
                return ResourceManager.GetString("PopupControlContainerToolActionList_P_Control_Text", resourceCulture);
            }
        }
        
        internal static string PopupGalleryFilterBar_Error {
            get {
                return ResourceManager.GetString("PopupGalleryFilterBar_Error", resourceCulture);
            }
        }
        
        internal static string PopupGalleryTool_FilterKeyNotFound {
            get {
                return ResourceManager.GetString("PopupGalleryTool_FilterKeyNotFound", resourceCulture);
            }
        }
        
        internal static string PopupGalleryTool_ItemKeyNotFound {
            get {
                return ResourceManager.GetString("PopupGalleryTool_ItemKeyNotFound", resourceCulture);
            }
        }
        
        internal static string PopupGalleryTool_ItemReferenceConverter_None {
            get {
                return ResourceManager.GetString("PopupGalleryTool_ItemReferenceConverter_None", resourceCulture);
            }
        }
        
        internal static string PopupMenuDesigner_AvailableTools {
            get {
                return ResourceManager.GetString("PopupMenuDesigner_AvailableTools", resourceCulture);
            }
        }
        
        internal static string PopupMenuDesigner_CurrentMenu {
            get {
                return ResourceManager.GetString("PopupMenuDesigner_CurrentMenu", resourceCulture);
            }
        }
        
        internal static string PopupMenuDesigner_Instructions {
            get {
                return ResourceManager.GetString("PopupMenuDesigner_Instructions", resourceCulture);
            }
        }
        
        internal static string PopupMenuDesigner_NewMenu {
            get {
                return ResourceManager.GetString("PopupMenuDesigner_NewMenu", resourceCulture);
            }
        }
        
        internal static string PopupMenuToolActionList_P_IsSideStripVisible_Desc {
            get {
                return ResourceManager.GetString("PopupMenuToolActionList_P_IsSideStripVisible_Desc", resourceCulture);
            }
        }
        
        internal static string PopupMenuToolActionList_P_IsSideStripVisible_Text {
            get {
                return ResourceManager.GetString("PopupMenuToolActionList_P_IsSideStripVisible_Text", resourceCulture);
            }
        }
        
        internal static string PopupMenuToolActionList_P_PopupStyle_Desc {
            get {
                return ResourceManager.GetString("PopupMenuToolActionList_P_PopupStyle_Desc", resourceCulture);
            }
        }
        
        internal static string PopupMenuToolActionList_P_PopupStyle_Text {
            get {
                return ResourceManager.GetString("PopupMenuToolActionList_P_PopupStyle_Text", resourceCulture);
            }
        }
        
        internal static string PopupMenuToolActionList_P_SideStripText_Desc {
            get {
                return ResourceManager.GetString("PopupMenuToolActionList_P_SideStripText_Desc", resourceCulture);
            }
        }
        
        internal static string PopupMenuToolActionList_P_SideStripText_Text {
            get {
                return ResourceManager.GetString("PopupMenuToolActionList_P_SideStripText_Text", resourceCulture);
            }
        }
        
        internal static string PopupToolBase_InvalidDropOntoHiddenGroup {
            get {
                return ResourceManager.GetString("PopupToolBase_InvalidDropOntoHiddenGroup", resourceCulture);
            }
        }
        
        internal static string PopupToolBaseActionList_P_Checked_Desc {
            get {
                return ResourceManager.GetString("PopupToolBaseActionList_P_Checked_Desc", resourceCulture);
            }
        }
        
        internal static string PopupToolBaseActionList_P_Checked_Text {
            get {
                return ResourceManager.GetString("PopupToolBaseActionList_P_Checked_Text", resourceCulture);
            }
        }
        
        internal static string PopupToolBaseActionList_P_DropDownArrowStyle_Desc {
            get {
                return ResourceManager.GetString("PopupToolBaseActionList_P_DropDownArrowStyle_Desc", resourceCulture);
            }
        }
        
        internal static string PopupToolBaseActionList_P_DropDownArrowStyle_Text {
            get {
                return ResourceManager.GetString("PopupToolBaseActionList_P_DropDownArrowStyle_Text", resourceCulture);
            }
        }
        
        internal static string PreviewRowColSelection_Cancel {
            get {
                return ResourceManager.GetString("PreviewRowColSelection_Cancel", resourceCulture);
            }
        }
        
        internal static string PreviewRowColSelection_SelectedPages {
            get {
                return ResourceManager.GetString("PreviewRowColSelection_SelectedPages", resourceCulture);
            }
        }
        
        internal static string PreviousLocationsDropDownButtonUIElementAccessibleObject_Description {
            get {
                return ResourceManager.GetString("PreviousLocationsDropDownButtonUIElementAccessibleObject_Description", resourceCulture);
            }
        }
        
        internal static string PreviousLocationsDropDownButtonUIElementAccessibleObject_DisplayName {
            get {
                return ResourceManager.GetString("PreviousLocationsDropDownButtonUIElementAccessibleObject_DisplayName", resourceCulture);
            }
        }
        
        internal static string PrintCalendarDetailsApptDescriptionRepeated {
            get {
                return ResourceManager.GetString("PrintCalendarDetailsApptDescriptionRepeated", resourceCulture);
            }
        }
        
        internal static string PrintCalendarDetailsApptSubjectLocationCombined {
            get {
                return ResourceManager.GetString("PrintCalendarDetailsApptSubjectLocationCombined", resourceCulture);
            }
        }
        
        internal static string PrintCalendarDetailsApptTimeRange {
            get {
                return ResourceManager.GetString("PrintCalendarDetailsApptTimeRange", resourceCulture);
            }
        }
        
        internal static string PrintCalendarDetailsApptTimeRangeAllDay {
            get {
                return ResourceManager.GetString("PrintCalendarDetailsApptTimeRangeAllDay", resourceCulture);
            }
        }
        
        internal static string PrintCalendarDetailsContinuedDateHeader {
            get {
                return ResourceManager.GetString("PrintCalendarDetailsContinuedDateHeader", resourceCulture);
            }
        }
        
        internal static string PrintCalendarInfoNotesAreaHeader {
            get {
                return ResourceManager.GetString("PrintCalendarInfoNotesAreaHeader", resourceCulture);
            }
        }
        
        internal static string PrintErrorCaption {
            get {
                return ResourceManager.GetString("PrintErrorCaption", resourceCulture);
            }
        }
        
        internal static string PrintErrorMessage {
            get {
                return ResourceManager.GetString("PrintErrorMessage", resourceCulture);
            }
        }
        
        internal static string PrintMemo_NoRecurrenceInformation {
            get {
                return ResourceManager.GetString("PrintMemo_NoRecurrenceInformation", resourceCulture);
            }
        }
        
        internal static string PrintMemo_RecurrenceDaily {
            get {
                return ResourceManager.GetString("PrintMemo_RecurrenceDaily", resourceCulture);
            }
        }
        
        internal static string PrintMemo_RecurrenceMonthly {
            get {
                return ResourceManager.GetString("PrintMemo_RecurrenceMonthly", resourceCulture);
            }
        }
        
        internal static string PrintMemo_RecurrenceWeekly {
            get {
                return ResourceManager.GetString("PrintMemo_RecurrenceWeekly", resourceCulture);
            }
        }
        
        internal static string PrintMemo_RecurrenceYearly {
            get {
                return ResourceManager.GetString("PrintMemo_RecurrenceYearly", resourceCulture);
            }
        }
        
        internal static string PrintMemoLabel_End {
            get {
                return ResourceManager.GetString("PrintMemoLabel_End", resourceCulture);
            }
        }
        
        internal static string PrintMemoLabel_Location {
            get {
                return ResourceManager.GetString("PrintMemoLabel_Location", resourceCulture);
            }
        }
        
        internal static string PrintMemoLabel_Recurrence {
            get {
                return ResourceManager.GetString("PrintMemoLabel_Recurrence", resourceCulture);
            }
        }
        
        internal static string PrintMemoLabel_RecurrencePattern {
            get {
                return ResourceManager.GetString("PrintMemoLabel_RecurrencePattern", resourceCulture);
            }
        }
        
        internal static string PrintMemoLabel_Start {
            get {
                return ResourceManager.GetString("PrintMemoLabel_Start", resourceCulture);
            }
        }
        
        internal static string PrintMemoLabel_Subject {
            get {
                return ResourceManager.GetString("PrintMemoLabel_Subject", resourceCulture);
            }
        }
        
        internal static string PrintNotesAreaHeader {
            get {
                return ResourceManager.GetString("PrintNotesAreaHeader", resourceCulture);
            }
        }
        
        internal static string PrintPreview_DialogCaption {
            get {
                return ResourceManager.GetString("PrintPreview_DialogCaption", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Document_NotSet {
            get {
                return ResourceManager.GetString("PrintPreview_Document_NotSet", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Page_Number_ScrollTip {
            get {
                return ResourceManager.GetString("PrintPreview_Page_Number_ScrollTip", resourceCulture);
            }
        }
        
        internal static string PrintPreview_PreviewControl_NotSet {
            get {
                return ResourceManager.GetString("PrintPreview_PreviewControl_NotSet", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Snapshot_Text {
            get {
                return ResourceManager.GetString("PrintPreview_Snapshot_Text", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_ClosePreview {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_ClosePreview", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_ClosePreview_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_ClosePreview_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_ContextMenuPreviewHand {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_ContextMenuPreviewHand", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_ContextMenuPreviewZoom {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_ContextMenuPreviewZoom", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_ContextMenuThumbnail {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_ContextMenuThumbnail", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Continuous {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Continuous", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Continuous_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Continuous_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Current_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Current_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Current_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Current_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Dynamic_Zoom_Tool {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Dynamic_Zoom_Tool", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Dynamic_Zoom_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Dynamic_Zoom_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Enlarge_Page_Thumbnails {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Enlarge_Page_Thumbnails", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Enlarge_Page_Thumbnails_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Enlarge_Page_Thumbnails_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Exit {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Exit", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Exit_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Exit_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_File {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_File", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_File_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_File_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_First_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_First_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_First_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_First_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Go_To {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Go_To", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Go_To_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Go_To_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Hand_Tool {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Hand_Tool", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Hand_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Hand_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Last_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Last_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Last_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Last_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Margin_Width {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Margin_Width", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Margin_Width_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Margin_Width_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Next_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Next_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Next_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Next_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Next_View {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Next_View", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Next_View_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Next_View_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Layout {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Layout", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Layout_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Layout_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Setup {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Setup", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Setup_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Setup_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Width {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Width", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Page_Width_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Page_Width_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Previous_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Previous_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Previous_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Previous_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Previous_View {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Previous_View", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Previous_View_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Previous_View_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Print {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Print", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Print_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Print_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Reduce_Page_Thumbnails {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Reduce_Page_Thumbnails", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Reduce_Page_Thumbnails_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Reduce_Page_Thumbnails_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Show_Page_Numbers {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Show_Page_Numbers", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Show_Page_Numbers_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Show_Page_Numbers_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Snapshot_Tool {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Snapshot_Tool", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Snapshot_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Snapshot_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Thumbnails {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Thumbnails", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Thumbnails_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Thumbnails_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Tools {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Tools", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Tools_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Tools_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_View {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_View", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_View_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_View_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Whole_Page {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Whole_Page", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Whole_Page_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Whole_Page_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_In {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_In", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_In_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_In_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_In_Tool {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_In_Tool", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_In_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_In_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_Increments {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_Increments", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_Out {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_Out", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_Out_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_Out_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_Out_Tool {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_Out_Tool", resourceCulture);
            }
        }
        
        internal static string PrintPreview_Tool_Zoom_Out_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("PrintPreview_Tool_Zoom_Out_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_Context_Menus {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_Context_Menus", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_File {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_File", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_Menus {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_Menus", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_Tools {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_Tools", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_View {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_View", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolCategory_Zoom_Mode {
            get {
                return ResourceManager.GetString("PrintPreview_ToolCategory_Zoom_Mode", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolTip_ClosePreview {
            get {
                return ResourceManager.GetString("PrintPreview_ToolTip_ClosePreview", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ToolTip_Zoom {
            get {
                return ResourceManager.GetString("PrintPreview_ToolTip_Zoom", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ZoomListItem_MarginWidth {
            get {
                return ResourceManager.GetString("PrintPreview_ZoomListItem_MarginWidth", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ZoomListItem_PageWidth {
            get {
                return ResourceManager.GetString("PrintPreview_ZoomListItem_PageWidth", resourceCulture);
            }
        }
        
        internal static string PrintPreview_ZoomListItem_WholePage {
            get {
                return ResourceManager.GetString("PrintPreview_ZoomListItem_WholePage", resourceCulture);
            }
        }
        
        internal static string PromptToSaveStyleLibrary_Dialog_Text {
            get {
                return ResourceManager.GetString("PromptToSaveStyleLibrary_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string PromptToSaveStyleLibrary_Dialog_Title {
            get {
                return ResourceManager.GetString("PromptToSaveStyleLibrary_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Properties_Pane_Title {
            get {
                return ResourceManager.GetString("Properties_Pane_Title", resourceCulture);
            }
        }
        
        internal static string PropertiesModifiedLiteral {
            get {
                return ResourceManager.GetString("PropertiesModifiedLiteral", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_Alpha_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_Alpha_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_BackgroundImage_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_BackgroundImage_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_Disabled_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_Disabled_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_DisabledImage_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_DisabledImage_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_Image_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_Image_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_ImageAlpha_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_ImageAlpha_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_LayoutMode_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_LayoutMode_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_Margins_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_Margins_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_OpenFileDialog_Filter {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_OpenFileDialog_Filter", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_OpenFileDialog_Title {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_OpenFileDialog_Title", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_Origin_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_Origin_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BackgroundChunk_Title {
            get {
                return ResourceManager.GetString("PropertyEditor_BackgroundChunk_Title", resourceCulture);
            }
        }
    }
}

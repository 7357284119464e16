namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        internal static string Invalid_ColorCategory_Name_Dialog_Title {
            get {
                return ResourceManager.GetString("Invalid_ColorCategory_Name_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Invalid_Resource_Name_Dialog_Title {
            get {
                return ResourceManager.GetString("Invalid_Resource_Name_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Invalid_StyleSet_Name_Dialog_Title {
            get {
                return ResourceManager.GetString("Invalid_StyleSet_Name_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string InvalidActivationActionDelay {
            get {
                return ResourceManager.GetString("InvalidActivationActionDelay", resourceCulture);
            }
        }
        
        internal static string InvalidActivationInitialActionDelay {
            get {
                return ResourceManager.GetString("InvalidActivationInitialActionDelay", resourceCulture);
            }
        }
        
        internal static string InvalidArgumentType {
            get {
                return ResourceManager.GetString("InvalidArgumentType", resourceCulture);
            }
        }
        
        internal static string InvalidAssemblyInfoType {
            get {
                return ResourceManager.GetString("InvalidAssemblyInfoType", resourceCulture);
            }
        }
        
        internal static string InvalidComponentRoleEditorType {
            get {
                return ResourceManager.GetString("InvalidComponentRoleEditorType", resourceCulture);
            }
        }
        
        internal static string InvalidCustomPropertyName {
            get {
                return ResourceManager.GetString("InvalidCustomPropertyName", resourceCulture);
            }
        }
        
        internal static string InvalidDefaultableBooleanValue {
            get {
                return ResourceManager.GetString("InvalidDefaultableBooleanValue", resourceCulture);
            }
        }
        
        internal static string InvalidDefaultStyleSet {
            get {
                return ResourceManager.GetString("InvalidDefaultStyleSet", resourceCulture);
            }
        }
        
        internal static string InvalidEditorValue_Error_Message {
            get {
                return ResourceManager.GetString("InvalidEditorValue_Error_Message", resourceCulture);
            }
        }
        
        internal static string InvalidEditorValue_Error_Message_Prefix {
            get {
                return ResourceManager.GetString("InvalidEditorValue_Error_Message_Prefix", resourceCulture);
            }
        }
        
        internal static string InvalidEnumStringValue {
            get {
                return ResourceManager.GetString("InvalidEnumStringValue", resourceCulture);
            }
        }
        
        internal static string InvalidGalleryArea {
            get {
                return ResourceManager.GetString("InvalidGalleryArea", resourceCulture);
            }
        }
        
        internal static string InvalidGrabHandleExtent {
            get {
                return ResourceManager.GetString("InvalidGrabHandleExtent", resourceCulture);
            }
        }
        
        internal static string InvalidMaxDropDownColumns {
            get {
                return ResourceManager.GetString("InvalidMaxDropDownColumns", resourceCulture);
            }
        }
        
        internal static string InvalidMaxPreviewColumnsMustBePositive {
            get {
                return ResourceManager.GetString("InvalidMaxPreviewColumnsMustBePositive", resourceCulture);
            }
        }
        
        internal static string InvalidMaxPreviewColumnsMustBeUnder256 {
            get {
                return ResourceManager.GetString("InvalidMaxPreviewColumnsMustBeUnder256", resourceCulture);
            }
        }
        
        internal static string InvalidMinDropDownColumns {
            get {
                return ResourceManager.GetString("InvalidMinDropDownColumns", resourceCulture);
            }
        }
        
        internal static string InvalidMinPreviewColumns {
            get {
                return ResourceManager.GetString("InvalidMinPreviewColumns", resourceCulture);
            }
        }
        
        internal static string InvalidPopupStyleForMenu {
            get {
                return ResourceManager.GetString("InvalidPopupStyleForMenu", resourceCulture);
            }
        }
        
        internal static string InvalidPreferredDropDownColumns {
            get {
                return ResourceManager.GetString("InvalidPreferredDropDownColumns", resourceCulture);
            }
        }
        
        internal static string InvalidRibbonDropdownState {
            get {
                return ResourceManager.GetString("InvalidRibbonDropdownState", resourceCulture);
            }
        }
        
        internal static string InvalidRoleForCurrentStyleSet_Dialog_Text {
            get {
                return ResourceManager.GetString("InvalidRoleForCurrentStyleSet_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string InvalidRoleForCurrentStyleSet_Dialog_Title {
            get {
                return ResourceManager.GetString("InvalidRoleForCurrentStyleSet_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string InvalidStyleLibraryStream {
            get {
                return ResourceManager.GetString("InvalidStyleLibraryStream", resourceCulture);
            }
        }
        
        internal static string InvalidToolRowCount {
            get {
                return ResourceManager.GetString("InvalidToolRowCount", resourceCulture);
            }
        }
        
        internal static string IslGenerator_FolderBrowser_Description {
            get {
                return ResourceManager.GetString("IslGenerator_FolderBrowser_Description", resourceCulture);
            }
        }
        
        internal static string IslGenerator_FolderBrowser_SecurityException {
            get {
                return ResourceManager.GetString("IslGenerator_FolderBrowser_SecurityException", resourceCulture);
            }
        }
        
        internal static string IslGeneratorDialog_Button_Cancel {
            get {
                return ResourceManager.GetString("IslGeneratorDialog_Button_Cancel", resourceCulture);
            }
        }
        
        internal static string IslGeneratorDialog_Button_OK {
            get {
                return ResourceManager.GetString("IslGeneratorDialog_Button_OK", resourceCulture);
            }
        }
        
        internal static string IslGeneratorDialog_Title {
            get {
                return ResourceManager.GetString("IslGeneratorDialog_Title", resourceCulture);
            }
        }
        
        internal static string IslGeneratorInfo_Label_ChangeTemplateFolder {
            get {
                return ResourceManager.GetString("IslGeneratorInfo_Label_ChangeTemplateFolder", resourceCulture);
            }
        }
        
        internal static string IslGeneratorInfo_Label_ColorPaletteHelper {
            get {
                return ResourceManager.GetString("IslGeneratorInfo_Label_ColorPaletteHelper", resourceCulture);
            }
        }
        
        internal static string IslGeneratorInfo_Label_DragDropColors {
            get {
                return ResourceManager.GetString("IslGeneratorInfo_Label_DragDropColors", resourceCulture);
            }
        }
        
        internal static string IslGeneratorInfo_Label_SelectedTemplate {
            get {
                return ResourceManager.GetString("IslGeneratorInfo_Label_SelectedTemplate", resourceCulture);
            }
        }
        
        internal static string IslGeneratorInfo_Label_SelectPalette {
            get {
                return ResourceManager.GetString("IslGeneratorInfo_Label_SelectPalette", resourceCulture);
            }
        }
        
        internal static string IslGeneratorInfo_Label_SelectTemplate {
            get {
                return ResourceManager.GetString("IslGeneratorInfo_Label_SelectTemplate", resourceCulture);
            }
        }
        
        internal static string IslGeneratorInfo_Label_SelectTemplateInfo {
            get {
                return ResourceManager.GetString("IslGeneratorInfo_Label_SelectTemplateInfo", resourceCulture);
            }
        }
        
        internal static string IslGeneratorInfo_Label_SetColors {
            get {
                return ResourceManager.GetString("IslGeneratorInfo_Label_SetColors", resourceCulture);
            }
        }
        
        internal static string IslGeneratorInfo_Label_SetColorsInfo {
            get {
                return ResourceManager.GetString("IslGeneratorInfo_Label_SetColorsInfo", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_ExplorerBar_Group {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_ExplorerBar_Group", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_ExplorerBar_Item {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_ExplorerBar_Item", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_Button {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_Button", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_CheckBox {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_CheckBox", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_ComboBox {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_ComboBox", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_GroupBox {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_GroupBox", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_Label {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_Label", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_ListBox_Item0 {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_ListBox_Item0", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_ListBox_Item1 {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_ListBox_Item1", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_ListBox_Item2 {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_ListBox_Item2", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_ListBox_Item3 {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_ListBox_Item3", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_ListBox_Item4 {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_ListBox_Item4", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_RadioButton {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_RadioButton", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_InboxControls_TextBox {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_InboxControls_TextBox", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_Label {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_Label", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_TabCaption_ExplorerBar {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_TabCaption_ExplorerBar", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_TabCaption_Grid {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_TabCaption_Grid", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_TabCaption_InboxControls {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_TabCaption_InboxControls", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_ToolbarButton_Copy {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_ToolbarButton_Copy", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_ToolbarButton_Cut {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_ToolbarButton_Cut", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_ToolbarButton_Edit {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_ToolbarButton_Edit", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_ToolbarButton_Exit {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_ToolbarButton_Exit", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_ToolbarButton_File {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_ToolbarButton_File", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_ToolbarButton_Open {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_ToolbarButton_Open", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_ToolbarButton_Paste {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_ToolbarButton_Paste", resourceCulture);
            }
        }
        
        internal static string IslGeneratorPreview_ToolbarButton_Save {
            get {
                return ResourceManager.GetString("IslGeneratorPreview_ToolbarButton_Save", resourceCulture);
            }
        }
        
        internal static string ItemBelongsToDifferentToolbarsManager {
            get {
                return ResourceManager.GetString("ItemBelongsToDifferentToolbarsManager", resourceCulture);
            }
        }
        
        internal static string ItemContextMenuRemoveItem {
            get {
                return ResourceManager.GetString("ItemContextMenuRemoveItem", resourceCulture);
            }
        }
        
        internal static string ItemsCollectionEditorDlg_AllItemsNotInAnyGroup {
            get {
                return ResourceManager.GetString("ItemsCollectionEditorDlg_AllItemsNotInAnyGroup", resourceCulture);
            }
        }
        
        internal static string ItemsCollectionEditorDlg_AllItemsNotInThisGroup {
            get {
                return ResourceManager.GetString("ItemsCollectionEditorDlg_AllItemsNotInThisGroup", resourceCulture);
            }
        }
        
        internal static string ItemsCollectionEditorDlg_AvailableItems {
            get {
                return ResourceManager.GetString("ItemsCollectionEditorDlg_AvailableItems", resourceCulture);
            }
        }
        
        internal static string ItemsCollectionEditorDlg_ItemsInGroup {
            get {
                return ResourceManager.GetString("ItemsCollectionEditorDlg_ItemsInGroup", resourceCulture);
            }
        }
        
        internal static string KeyAlreadyExists {
            get {
                return ResourceManager.GetString("KeyAlreadyExists", resourceCulture);
            }
        }
        
        internal static string Keyboard_Button_Alt {
            get {
                return ResourceManager.GetString("Keyboard_Button_Alt", resourceCulture);
            }
        }
        
        internal static string Keyboard_Button_Backspace {
            get {
                return ResourceManager.GetString("Keyboard_Button_Backspace", resourceCulture);
            }
        }
        
        internal static string Keyboard_Button_CapsLock {
            get {
                return ResourceManager.GetString("Keyboard_Button_CapsLock", resourceCulture);
            }
        }
        
        internal static string Keyboard_Button_Ctrl {
            get {
                return ResourceManager.GetString("Keyboard_Button_Ctrl", resourceCulture);
            }
        }
        
        internal static string Keyboard_Button_Delete {
            get {
                return ResourceManager.GetString("Keyboard_Button_Delete", resourceCulture);
            }
        }
        
        internal static string Keyboard_Button_End {
            get {
                return ResourceManager.GetString("Keyboard_Button_End", resourceCulture);
            }
        }
        
        internal static string Keyboard_Button_Escape {
            get {
                return ResourceManager.GetString("Keyboard_Button_Escape", resourceCulture);
            }
        }
        
        internal static string Keyboard_Button_Home {
            get {
                return ResourceManager.GetString("Keyboard_Button_Home", resourceCulture);
            }
        }
        
        internal static string Keyboard_Button_Shift {
            get {
                return ResourceManager.GetString("Keyboard_Button_Shift", resourceCulture);
            }
        }
        
        internal static string Keyboard_Button_Tab {
            get {
                return ResourceManager.GetString("Keyboard_Button_Tab", resourceCulture);
            }
        }
        
        internal static string KeyboardModeButton_Tooltip {
            get {
                return ResourceManager.GetString("KeyboardModeButton_Tooltip", resourceCulture);
            }
        }
        
        internal static string KeyCodeUITypeEditorCancel {
            get {
                return ResourceManager.GetString("KeyCodeUITypeEditorCancel", resourceCulture);
            }
        }
        
        internal static string KeyCodeUITypeEditorDialogText {
            get {
                return ResourceManager.GetString("KeyCodeUITypeEditorDialogText", resourceCulture);
            }
        }
        
        internal static string KeyCodeUITypeEditorLabelAssignKey {
            get {
                return ResourceManager.GetString("KeyCodeUITypeEditorLabelAssignKey", resourceCulture);
            }
        }
        
        internal static string KeyCodeUITypeEditorOk {
            get {
                return ResourceManager.GetString("KeyCodeUITypeEditorOk", resourceCulture);
            }
        }
        
        internal static string KeyCodeUITypeEditorTabTextAssignKey {
            get {
                return ResourceManager.GetString("KeyCodeUITypeEditorTabTextAssignKey", resourceCulture);
            }
        }
        
        internal static string KeyCodeUITypeEditorTabTextList {
            get {
                return ResourceManager.GetString("KeyCodeUITypeEditorTabTextList", resourceCulture);
            }
        }
        
        internal static string KeyCodeUITypeEditorTabToolTipAssignKey {
            get {
                return ResourceManager.GetString("KeyCodeUITypeEditorTabToolTipAssignKey", resourceCulture);
            }
        }
        
        internal static string KeyCodeUITypeEditorTabToolTipList {
            get {
                return ResourceManager.GetString("KeyCodeUITypeEditorTabToolTipList", resourceCulture);
            }
        }
        
        internal static string KeyTipTooLong {
            get {
                return ResourceManager.GetString("KeyTipTooLong", resourceCulture);
            }
        }
        
        internal static string LayoutFileNotFound {
            get {
                return ResourceManager.GetString("LayoutFileNotFound", resourceCulture);
            }
        }
        
        internal static string LayoutFileNotFoundTitle {
            get {
                return ResourceManager.GetString("LayoutFileNotFoundTitle", resourceCulture);
            }
        }
        
        internal static string LayoutManagerResolveContainerDlgAllControls {
            get {
                return ResourceManager.GetString("LayoutManagerResolveContainerDlgAllControls", resourceCulture);
            }
        }
        
        internal static string LayoutManagerResolveContainerDlgCancel {
            get {
                return ResourceManager.GetString("LayoutManagerResolveContainerDlgCancel", resourceCulture);
            }
        }
        
        internal static string LayoutManagerResolveContainerDlgDescription {
            get {
                return ResourceManager.GetString("LayoutManagerResolveContainerDlgDescription", resourceCulture);
            }
        }
        
        internal static string LayoutManagerResolveContainerDlgDoNotShow {
            get {
                return ResourceManager.GetString("LayoutManagerResolveContainerDlgDoNotShow", resourceCulture);
            }
        }
        
        internal static string LayoutManagerResolveContainerDlgNone {
            get {
                return ResourceManager.GetString("LayoutManagerResolveContainerDlgNone", resourceCulture);
            }
        }
        
        internal static string LayoutManagerResolveContainerDlgOk {
            get {
                return ResourceManager.GetString("LayoutManagerResolveContainerDlgOk", resourceCulture);
            }
        }
        
        internal static string LayoutManagerResolveContainerDlgRecommended {
            get {
                return ResourceManager.GetString("LayoutManagerResolveContainerDlgRecommended", resourceCulture);
            }
        }
        
        internal static string LayoutManagerResolveContainerDlgTitle {
            get {
                return ResourceManager.GetString("LayoutManagerResolveContainerDlgTitle", resourceCulture);
            }
        }
        
        internal static string LDR_About_GraceExpired {
            get {
                return ResourceManager.GetString("LDR_About_GraceExpired", resourceCulture);
            }
        }
        
        internal static string LDR_About_InGrace {
            get {
                return ResourceManager.GetString("LDR_About_InGrace", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Action {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Action", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_ActionEnabled {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_ActionEnabled", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_ActionEnabled_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_ActionEnabled_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_AllDayEvent {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_AllDayEvent", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_AllDayEvent_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_AllDayEvent_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Appointment {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Appointment", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_BarColor {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_BarColor", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_BarColor_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_BarColor_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Close {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Close", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Close_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Close_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_colSubject_Text {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_colSubject_Text", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Copy {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Copy", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Copy_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Copy_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Custom {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Custom", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Cut {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Cut", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Cut_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Cut_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Delete {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Delete", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Delete_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Delete_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Description {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Description", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Edit {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Edit", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Edit_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Edit_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_EndTime {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_EndTime", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_EndTime_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_EndTime_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_File {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_File", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_File_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_File_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Location {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Location", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Location_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Location_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Parameters {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Parameters", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Parameters_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Parameters_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Paste {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Paste", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Paste_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Paste_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Program {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Program", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Program_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Program_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Recurrence {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Recurrence", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Recurrence_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Recurrence_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Refresh {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Refresh", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Refresh_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Refresh_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Reminder {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Reminder", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Reminder_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Reminder_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Save {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Save", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Save_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Save_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_SaveAndClose {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_SaveAndClose", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_SaveAndClose_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_SaveAndClose_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_SelectAll {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_SelectAll", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_SelectAll_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_SelectAll_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_StartTime {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_StartTime", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_StartTime_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_StartTime_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Subject {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Subject", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Subject_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Subject_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_toolBarButtonDelete_Text {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_toolBarButtonDelete_Text", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Undo {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Undo", resourceCulture);
            }
        }
        
        internal static string LDR_AppointmentDialog_Undo_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_AppointmentDialog_Undo_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string LDR_CalculatorButton_PropertyDescriptorName {
            get {
                return ResourceManager.GetString("LDR_CalculatorButton_PropertyDescriptorName", resourceCulture);
            }
        }
        
        internal static string LDR_CalculatorButton_PropertyDescriptorName1 {
            get {
                return ResourceManager.GetString("LDR_CalculatorButton_PropertyDescriptorName1", resourceCulture);
            }
        }
        
        internal static string LDR_CalculatorButton_PropertyDescriptorName2 {
            get {
                return ResourceManager.GetString("LDR_CalculatorButton_PropertyDescriptorName2", resourceCulture);
            }
        }
        
        internal static string LDR_Column_AllowRowFiltering {
            get {
                return ResourceManager.GetString("LDR_Column_AllowRowFiltering", resourceCulture);
            }
        }
        
        internal static string LDR_Column_AllowRowSummaries {
            get {
                return ResourceManager.GetString("LDR_Column_AllowRowSummaries", resourceCulture);
            }
        }
        
        internal static string LDR_Column_P_UseEditorMaskSettings {
            get {
                return ResourceManager.GetString("LDR_Column_P_UseEditorMaskSettings", resourceCulture);
            }
        }
        
        internal static string LDR_ColumnEditorDialog_Add {
            get {
                return ResourceManager.GetString("LDR_ColumnEditorDialog_Add", resourceCulture);
            }
        }
        
        internal static string LDR_ColumnEditorDialog_Cancel {
            get {
                return ResourceManager.GetString("LDR_ColumnEditorDialog_Cancel", resourceCulture);
            }
        }
        
        internal static string LDR_ColumnEditorDialog_Members {
            get {
                return ResourceManager.GetString("LDR_ColumnEditorDialog_Members", resourceCulture);
            }
        }
        
        internal static string LDR_ColumnEditorDialog_OK {
            get {
                return ResourceManager.GetString("LDR_ColumnEditorDialog_OK", resourceCulture);
            }
        }
        
        internal static string LDR_ColumnEditorDialog_Properties {
            get {
                return ResourceManager.GetString("LDR_ColumnEditorDialog_Properties", resourceCulture);
            }
        }
    }
}

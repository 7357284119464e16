namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        internal static string NavigationBarActionButtonsCollection_Exception_CannotAddToSameCollection {
            get {
                return ResourceManager.GetString("NavigationBarActionButtonsCollection_Exception_CannotAddToSameCollection", resourceCulture);
            }
        }
        
        internal static string NavigationBarButtonElementAccessibleObject_DefaultAction {
            get {
                return ResourceManager.GetString("NavigationBarButtonElementAccessibleObject_DefaultAction", resourceCulture);
            }
        }
        
        internal static string NavigationBarLocationsCollection_Exception_CannotAddRootLocationToCollection {
            get {
                return ResourceManager.GetString("NavigationBarLocationsCollection_Exception_CannotAddRootLocationToCollection", resourceCulture);
            }
        }
        
        internal static string NavigationBarLocationsCollection_Exception_CannotAddToDifferentCollection {
            get {
                return ResourceManager.GetString("NavigationBarLocationsCollection_Exception_CannotAddToDifferentCollection", resourceCulture);
            }
        }
        
        internal static string NavigationBarLocationsCollection_Exception_CannotAddToSameCollection {
            get {
                return ResourceManager.GetString("NavigationBarLocationsCollection_Exception_CannotAddToSameCollection", resourceCulture);
            }
        }
        
        internal static string NavigationBarPreviousLocationsCollection_ClassDescription {
            get {
                return ResourceManager.GetString("NavigationBarPreviousLocationsCollection_ClassDescription", resourceCulture);
            }
        }
        
        internal static string NavigationBarPreviousLocationsCollection_Exception_MustBeAssociatedWithSameControl {
            get {
                return ResourceManager.GetString("NavigationBarPreviousLocationsCollection_Exception_MustBeAssociatedWithSameControl", resourceCulture);
            }
        }
        
        internal static string NavigationContextMenu_NavigationPaneOptions {
            get {
                return ResourceManager.GetString("NavigationContextMenu_NavigationPaneOptions", resourceCulture);
            }
        }
        
        internal static string NavigationContextMenu_OpenInNewWindow {
            get {
                return ResourceManager.GetString("NavigationContextMenu_OpenInNewWindow", resourceCulture);
            }
        }
        
        internal static string NavigationPaneCollapsedGroupArea_ToolTipText {
            get {
                return ResourceManager.GetString("NavigationPaneCollapsedGroupArea_ToolTipText", resourceCulture);
            }
        }
        
        internal static string NavigationPaneExpansionButton_ToolTipText_Collapse {
            get {
                return ResourceManager.GetString("NavigationPaneExpansionButton_ToolTipText_Collapse", resourceCulture);
            }
        }
        
        internal static string NavigationPaneExpansionButton_ToolTipText_Expand {
            get {
                return ResourceManager.GetString("NavigationPaneExpansionButton_ToolTipText_Expand", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_AccessibleDescription {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_CancelButton {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_CancelButton", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_Caption {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_Caption", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_Label {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_Label", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_MoveDownButton {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_MoveDownButton", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_MoveDownButton_AccessibleDescription {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_MoveDownButton_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_MoveUpButton {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_MoveUpButton", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_MoveUpButton_AccessibleDescription {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_MoveUpButton_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_OKButton {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_OKButton", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_ResetButton {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_ResetButton", resourceCulture);
            }
        }
        
        internal static string NavigationPaneOptionsDialog_ResetButton_AccessibleDescription {
            get {
                return ResourceManager.GetString("NavigationPaneOptionsDialog_ResetButton_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string NavigationPathParseErrorEventArgs_DefaultErrorMessage {
            get {
                return ResourceManager.GetString("NavigationPathParseErrorEventArgs_DefaultErrorMessage", resourceCulture);
            }
        }
        
        internal static string NavigationPathParseErrorEventArgs_DefaultErrorMessageCaption {
            get {
                return ResourceManager.GetString("NavigationPathParseErrorEventArgs_DefaultErrorMessageCaption", resourceCulture);
            }
        }
        
        internal static string NavigationQuickCustomizeButton_Tooltip {
            get {
                return ResourceManager.GetString("NavigationQuickCustomizeButton_Tooltip", resourceCulture);
            }
        }
        
        internal static string NavigationQuickCustomizeMenu_AddOrRemoveButtons {
            get {
                return ResourceManager.GetString("NavigationQuickCustomizeMenu_AddOrRemoveButtons", resourceCulture);
            }
        }
        
        internal static string NavigationQuickCustomizeMenu_NavigationPaneOptions {
            get {
                return ResourceManager.GetString("NavigationQuickCustomizeMenu_NavigationPaneOptions", resourceCulture);
            }
        }
        
        internal static string NavigationQuickCustomizeMenu_ShowFewerButtons {
            get {
                return ResourceManager.GetString("NavigationQuickCustomizeMenu_ShowFewerButtons", resourceCulture);
            }
        }
        
        internal static string NavigationQuickCustomizeMenu_ShowMoreButtons {
            get {
                return ResourceManager.GetString("NavigationQuickCustomizeMenu_ShowMoreButtons", resourceCulture);
            }
        }
        
        internal static string NavigationToolbarCantBeCloned {
            get {
                return ResourceManager.GetString("NavigationToolbarCantBeCloned", resourceCulture);
            }
        }
        
        internal static string NavigatorDefaultMdiListCaption {
            get {
                return ResourceManager.GetString("NavigatorDefaultMdiListCaption", resourceCulture);
            }
        }
        
        internal static string NavigatorDefaultPaneListCaption {
            get {
                return ResourceManager.GetString("NavigatorDefaultPaneListCaption", resourceCulture);
            }
        }
        
        internal static string New_StyleSet_Default_Name {
            get {
                return ResourceManager.GetString("New_StyleSet_Default_Name", resourceCulture);
            }
        }
        
        internal static string NewKeyedSubObjectDialog_Cancel {
            get {
                return ResourceManager.GetString("NewKeyedSubObjectDialog_Cancel", resourceCulture);
            }
        }
        
        internal static string NewKeyedSubObjectDialog_EnterKeyLabel {
            get {
                return ResourceManager.GetString("NewKeyedSubObjectDialog_EnterKeyLabel", resourceCulture);
            }
        }
        
        internal static string NewKeyedSubObjectDialog_Ok {
            get {
                return ResourceManager.GetString("NewKeyedSubObjectDialog_Ok", resourceCulture);
            }
        }
        
        internal static string NewKeyedSubObjectDialog_Title {
            get {
                return ResourceManager.GetString("NewKeyedSubObjectDialog_Title", resourceCulture);
            }
        }
        
        internal static string NewSelectedGroupFilterNotInCollection {
            get {
                return ResourceManager.GetString("NewSelectedGroupFilterNotInCollection", resourceCulture);
            }
        }
        
        internal static string NewSelectedItemNotInCollection {
            get {
                return ResourceManager.GetString("NewSelectedItemNotInCollection", resourceCulture);
            }
        }
        
        internal static string NewToolbarButtonCaption {
            get {
                return ResourceManager.GetString("NewToolbarButtonCaption", resourceCulture);
            }
        }
        
        internal static string NewToolPlaceHolderCaption {
            get {
                return ResourceManager.GetString("NewToolPlaceHolderCaption", resourceCulture);
            }
        }
        
        internal static string No_Selected_Object {
            get {
                return ResourceManager.GetString("No_Selected_Object", resourceCulture);
            }
        }
        
        internal static string No_Selected_StyleSet {
            get {
                return ResourceManager.GetString("No_Selected_StyleSet", resourceCulture);
            }
        }
        
        internal static string NodeEditClear {
            get {
                return ResourceManager.GetString("NodeEditClear", resourceCulture);
            }
        }
        
        internal static string NodeEditDelete {
            get {
                return ResourceManager.GetString("NodeEditDelete", resourceCulture);
            }
        }
        
        internal static string NodeEditorTitle {
            get {
                return ResourceManager.GetString("NodeEditorTitle", resourceCulture);
            }
        }
        
        internal static string NodePropAddChild {
            get {
                return ResourceManager.GetString("NodePropAddChild", resourceCulture);
            }
        }
        
        internal static string NodePropAddRoot {
            get {
                return ResourceManager.GetString("NodePropAddRoot", resourceCulture);
            }
        }
        
        internal static string NodePropAddSibling {
            get {
                return ResourceManager.GetString("NodePropAddSibling", resourceCulture);
            }
        }
        
        internal static string NodePropEdit {
            get {
                return ResourceManager.GetString("NodePropEdit", resourceCulture);
            }
        }
        
        internal static string NodeProperty {
            get {
                return ResourceManager.GetString("NodeProperty", resourceCulture);
            }
        }
        
        internal static string NodePropertyCancel {
            get {
                return ResourceManager.GetString("NodePropertyCancel", resourceCulture);
            }
        }
        
        internal static string NodePropertyEditorLabelEditMessage {
            get {
                return ResourceManager.GetString("NodePropertyEditorLabelEditMessage", resourceCulture);
            }
        }
        
        internal static string NodePropertyOK {
            get {
                return ResourceManager.GetString("NodePropertyOK", resourceCulture);
            }
        }
        
        internal static string NodesCollectionEditor_CannotModifyNodes {
            get {
                return ResourceManager.GetString("NodesCollectionEditor_CannotModifyNodes", resourceCulture);
            }
        }
        
        internal static string NoneLiteral {
            get {
                return ResourceManager.GetString("NoneLiteral", resourceCulture);
            }
        }
        
        internal static string NoSelectedItemWhenItemStyleIsButton {
            get {
                return ResourceManager.GetString("NoSelectedItemWhenItemStyleIsButton", resourceCulture);
            }
        }
        
        internal static string NotesDataBinding_P_AllPropertiesMember {
            get {
                return ResourceManager.GetString("NotesDataBinding_P_AllPropertiesMember", resourceCulture);
            }
        }
        
        internal static string NotesDataBinding_P_AllPropertiesMemberSerializationMode {
            get {
                return ResourceManager.GetString("NotesDataBinding_P_AllPropertiesMemberSerializationMode", resourceCulture);
            }
        }
        
        internal static string NotesDataBinding_P_DataKeyMember {
            get {
                return ResourceManager.GetString("NotesDataBinding_P_DataKeyMember", resourceCulture);
            }
        }
        
        internal static string NotesDataBinding_P_DateMember {
            get {
                return ResourceManager.GetString("NotesDataBinding_P_DateMember", resourceCulture);
            }
        }
        
        internal static string NotesDataBinding_P_DateMembersSerializationMode {
            get {
                return ResourceManager.GetString("NotesDataBinding_P_DateMembersSerializationMode", resourceCulture);
            }
        }
        
        internal static string NotesDataBinding_P_DateTimeFormatString {
            get {
                return ResourceManager.GetString("NotesDataBinding_P_DateTimeFormatString", resourceCulture);
            }
        }
        
        internal static string NotesDataBinding_P_DescriptionMember {
            get {
                return ResourceManager.GetString("NotesDataBinding_P_DescriptionMember", resourceCulture);
            }
        }
        
        internal static string NotesDataBinding_P_OwnerKeyMember {
            get {
                return ResourceManager.GetString("NotesDataBinding_P_OwnerKeyMember", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_DefaultCaption {
            get {
                return ResourceManager.GetString("NotificationSettings_DefaultCaption", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_DefaultText {
            get {
                return ResourceManager.GetString("NotificationSettings_DefaultText", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_DefaultText_ConversionFailure {
            get {
                return ResourceManager.GetString("NotificationSettings_DefaultText_ConversionFailure", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_DefaultText_RequiredValueMissing {
            get {
                return ResourceManager.GetString("NotificationSettings_DefaultText_RequiredValueMissing", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_Exception_ReadOnly {
            get {
                return ResourceManager.GetString("NotificationSettings_Exception_ReadOnly", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_Exception_SoundNotValid {
            get {
                return ResourceManager.GetString("NotificationSettings_Exception_SoundNotValid", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_P_Action {
            get {
                return ResourceManager.GetString("NotificationSettings_P_Action", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_P_Caption {
            get {
                return ResourceManager.GetString("NotificationSettings_P_Caption", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_P_Image {
            get {
                return ResourceManager.GetString("NotificationSettings_P_Image", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_P_Sound {
            get {
                return ResourceManager.GetString("NotificationSettings_P_Sound", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_P_Text {
            get {
                return ResourceManager.GetString("NotificationSettings_P_Text", resourceCulture);
            }
        }
        
        internal static string NotificationSettings_ToString_Action {
            get {
                return ResourceManager.GetString("NotificationSettings_ToString_Action", resourceCulture);
            }
        }
        
        internal static string Office2007MoreItemsIndicatorAccessibleObject_DefaultAction {
            get {
                return ResourceManager.GetString("Office2007MoreItemsIndicatorAccessibleObject_DefaultAction", resourceCulture);
            }
        }
        
        internal static string Office2007MoreItemsIndicatorAccessibleObject_DisplayName {
            get {
                return ResourceManager.GetString("Office2007MoreItemsIndicatorAccessibleObject_DisplayName", resourceCulture);
            }
        }
        
        internal static string Office2007MoreItemsIndicatorAccessibleObject_Down {
            get {
                return ResourceManager.GetString("Office2007MoreItemsIndicatorAccessibleObject_Down", resourceCulture);
            }
        }
        
        internal static string Office2007MoreItemsIndicatorAccessibleObject_Up {
            get {
                return ResourceManager.GetString("Office2007MoreItemsIndicatorAccessibleObject_Up", resourceCulture);
            }
        }
        
        internal static string OpenFile_Dialog_Filter {
            get {
                return ResourceManager.GetString("OpenFile_Dialog_Filter", resourceCulture);
            }
        }
        
        internal static string OpenFile_Dialog_Title {
            get {
                return ResourceManager.GetString("OpenFile_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string OpenStyleLibrary_Error_Dialog_Text {
            get {
                return ResourceManager.GetString("OpenStyleLibrary_Error_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string OpenStyleLibrary_Error_Dialog_Title {
            get {
                return ResourceManager.GetString("OpenStyleLibrary_Error_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string OpenStyleLibrary_Failure_Dialog_Text {
            get {
                return ResourceManager.GetString("OpenStyleLibrary_Failure_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string OpenStyleLibrary_Failure_Dialog_Title {
            get {
                return ResourceManager.GetString("OpenStyleLibrary_Failure_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Operand_Category_Controls {
            get {
                return ResourceManager.GetString("Operand_Category_Controls", resourceCulture);
            }
        }
        
        internal static string Operand_Category_NamedReferences {
            get {
                return ResourceManager.GetString("Operand_Category_NamedReferences", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_AppSplashScreen_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_AppSplashScreen_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_CancelButton_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_CancelButton_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_ColorScheme_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_ColorScheme_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_CreateNewstyleSetAction_LeaveThemesOn {
            get {
                return ResourceManager.GetString("OptionsDialog_CreateNewstyleSetAction_LeaveThemesOn", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_CreateNewstyleSetAction_Prompt {
            get {
                return ResourceManager.GetString("OptionsDialog_CreateNewstyleSetAction_Prompt", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_CreateNewstyleSetAction_TurnOffThemes {
            get {
                return ResourceManager.GetString("OptionsDialog_CreateNewstyleSetAction_TurnOffThemes", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_DisplayRoleToolTips_Checkbox_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_DisplayRoleToolTips_Checkbox_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_DisplayTo_EndLabel_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_DisplayTo_EndLabel_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_DisplayTo_FrontLabel_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_DisplayTo_FrontLabel_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_Header_Title {
            get {
                return ResourceManager.GetString("OptionsDialog_Header_Title", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_NewStyleSetComments_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_NewStyleSetComments_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_NewStyleSetDialog_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_NewStyleSetDialog_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_Office2007ColorScheme_Black {
            get {
                return ResourceManager.GetString("OptionsDialog_Office2007ColorScheme_Black", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_Office2007ColorScheme_Blue {
            get {
                return ResourceManager.GetString("OptionsDialog_Office2007ColorScheme_Blue", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_Office2007ColorScheme_Silver {
            get {
                return ResourceManager.GetString("OptionsDialog_Office2007ColorScheme_Silver", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_PreviewChunkVisible_Always {
            get {
                return ResourceManager.GetString("OptionsDialog_PreviewChunkVisible_Always", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_PreviewChunkVisible_Default {
            get {
                return ResourceManager.GetString("OptionsDialog_PreviewChunkVisible_Default", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_PreviewChunkVisible_Never {
            get {
                return ResourceManager.GetString("OptionsDialog_PreviewChunkVisible_Never", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_RecentFilesList_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_RecentFilesList_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_ResetButton_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_ResetButton_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_ResetLayoutButton_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_ResetLayoutButton_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_RolePreviews_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_RolePreviews_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_SaveButton_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_SaveButton_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_ShowPreviewInRoleEditor_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_ShowPreviewInRoleEditor_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_ShowSplashScreen_Checkbox_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_ShowSplashScreen_Checkbox_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_Title {
            get {
                return ResourceManager.GetString("OptionsDialog_Title", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_Tooltips_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_Tooltips_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_UseThe_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_UseThe_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_WhenCreatingNewStyleSet_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_WhenCreatingNewStyleSet_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionSetEditorAddError {
            get {
                return ResourceManager.GetString("OptionSetEditorAddError", resourceCulture);
            }
        }
        
        internal static string OptionSetEditorAddErrorTitle {
            get {
                return ResourceManager.GetString("OptionSetEditorAddErrorTitle", resourceCulture);
            }
        }
        
        internal static string OptionSetEditorConfirmDelete {
            get {
                return ResourceManager.GetString("OptionSetEditorConfirmDelete", resourceCulture);
            }
        }
        
        internal static string OptionSetEditorConfirmDeleteTitle {
            get {
                return ResourceManager.GetString("OptionSetEditorConfirmDeleteTitle", resourceCulture);
            }
        }
        
        internal static string OptionSetEditorNameError {
            get {
                return ResourceManager.GetString("OptionSetEditorNameError", resourceCulture);
            }
        }
        
        internal static string OptionSetEditorNameErrorTitle {
            get {
                return ResourceManager.GetString("OptionSetEditorNameErrorTitle", resourceCulture);
            }
        }
        
        internal static string OptionSetEditorNameExistsError {
            get {
                return ResourceManager.GetString("OptionSetEditorNameExistsError", resourceCulture);
            }
        }
        
        internal static string OptionSetEditorNameExistsErrorTitle {
            get {
                return ResourceManager.GetString("OptionSetEditorNameExistsErrorTitle", resourceCulture);
            }
        }
        
        internal static string OptionSetsToStringLiteral {
            get {
                return ResourceManager.GetString("OptionSetsToStringLiteral", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditFrmAddNew {
            get {
                return ResourceManager.GetString("OptionSetTypeEditFrmAddNew", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditFrmAllowAllUp {
            get {
                return ResourceManager.GetString("OptionSetTypeEditFrmAllowAllUp", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditFrmAllowAllUpNoSpace {
            get {
                return ResourceManager.GetString("OptionSetTypeEditFrmAllowAllUpNoSpace", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditFrmClose {
            get {
                return ResourceManager.GetString("OptionSetTypeEditFrmClose", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditFrmEnter {
            get {
                return ResourceManager.GetString("OptionSetTypeEditFrmEnter", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditFrmName {
            get {
                return ResourceManager.GetString("OptionSetTypeEditFrmName", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditFrmNameColHeader {
            get {
                return ResourceManager.GetString("OptionSetTypeEditFrmNameColHeader", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditorDlg2AllowAllUp {
            get {
                return ResourceManager.GetString("OptionSetTypeEditorDlg2AllowAllUp", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditorDlg2Cancel {
            get {
                return ResourceManager.GetString("OptionSetTypeEditorDlg2Cancel", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditorDlg2Name {
            get {
                return ResourceManager.GetString("OptionSetTypeEditorDlg2Name", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditorDlg2New {
            get {
                return ResourceManager.GetString("OptionSetTypeEditorDlg2New", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditorDlg2Ok {
            get {
                return ResourceManager.GetString("OptionSetTypeEditorDlg2Ok", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditorDlgClose {
            get {
                return ResourceManager.GetString("OptionSetTypeEditorDlgClose", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditorDlgManage {
            get {
                return ResourceManager.GetString("OptionSetTypeEditorDlgManage", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditorDlgNew {
            get {
                return ResourceManager.GetString("OptionSetTypeEditorDlgNew", resourceCulture);
            }
        }
        
        internal static string OptionSetTypeEditorDlgRemove {
            get {
                return ResourceManager.GetString("OptionSetTypeEditorDlgRemove", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_BeyondNextMonth {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_BeyondNextMonth", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_DayOfWeekFormatString {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_DayOfWeekFormatString", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_EarlierThisMonth {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_EarlierThisMonth", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_LastMonth {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_LastMonth", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_LastWeek {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_LastWeek", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_LaterThisMonth {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_LaterThisMonth", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_NextMonth {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_NextMonth", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_NextWeek {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_NextWeek", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_None {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_None", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_Older {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_Older", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_ThreeWeeksAgo {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_ThreeWeeksAgo", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_ThreeWeeksAway {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_ThreeWeeksAway", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_Today {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_Today", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_TwoWeeksAgo {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_TwoWeeksAgo", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_TwoWeeksAway {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_TwoWeeksAway", resourceCulture);
            }
        }
        
        internal static string Outlook_GroupByMode_Description_Yesterday {
            get {
                return ResourceManager.GetString("Outlook_GroupByMode_Description_Yesterday", resourceCulture);
            }
        }
        
        internal static string Outlook2007COlorSchemeCollection_BaseColorNotFound {
            get {
                return ResourceManager.GetString("Outlook2007COlorSchemeCollection_BaseColorNotFound", resourceCulture);
            }
        }
        
        internal static string Override_ReadOnly_File_Text {
            get {
                return ResourceManager.GetString("Override_ReadOnly_File_Text", resourceCulture);
            }
        }
        
        internal static string Override_ReadOnly_File_Title {
            get {
                return ResourceManager.GetString("Override_ReadOnly_File_Title", resourceCulture);
            }
        }
        
        internal static string OwnerHeaderUIElementAccessibleObject_DisplayName {
            get {
                return ResourceManager.GetString("OwnerHeaderUIElementAccessibleObject_DisplayName", resourceCulture);
            }
        }
        
        internal static string OwningGroupNeededWhenGalleryHasGroups {
            get {
                return ResourceManager.GetString("OwningGroupNeededWhenGalleryHasGroups", resourceCulture);
            }
        }
        
        internal static string PageNumberText {
            get {
                return ResourceManager.GetString("PageNumberText", resourceCulture);
            }
        }
        
        internal static string PaneButtonToolTipClose {
            get {
                return ResourceManager.GetString("PaneButtonToolTipClose", resourceCulture);
            }
        }
        
        internal static string PaneButtonToolTipMaximize {
            get {
                return ResourceManager.GetString("PaneButtonToolTipMaximize", resourceCulture);
            }
        }
        
        internal static string PaneButtonToolTipMenu {
            get {
                return ResourceManager.GetString("PaneButtonToolTipMenu", resourceCulture);
            }
        }
    }
}

namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {

        internal static string UltraPropertyPageDialogButtonApply {
            get {
                return ResourceManager.GetString("UltraPropertyPageDialogButtonApply", resourceCulture);
            }
        }
        
        internal static string UltraPropertyPageDialogButtonCancel {
            get {
                return ResourceManager.GetString("UltraPropertyPageDialogButtonCancel", resourceCulture);
            }
        }
        
        internal static string UltraPropertyPageDialogButtonOk {
            get {
                return ResourceManager.GetString("UltraPropertyPageDialogButtonOk", resourceCulture);
            }
        }
        
        internal static string UltraPropertyPageDialogTitle {
            get {
                return ResourceManager.GetString("UltraPropertyPageDialogTitle", resourceCulture);
            }
        }
        
        internal static string UltraScheduleActionListBase_P_CalendarInfo_DisplayName {
            get {
                return ResourceManager.GetString("UltraScheduleActionListBase_P_CalendarInfo_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraScheduleActionListBase_P_CalendarLook_DisplayName {
            get {
                return ResourceManager.GetString("UltraScheduleActionListBase_P_CalendarLook_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraScheduleActionListBase_P_Dock_DisplayName {
            get {
                return ResourceManager.GetString("UltraScheduleActionListBase_P_Dock_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraScheduleActionListBase_P_OwnerDisplayStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraScheduleActionListBase_P_OwnerDisplayStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraScheduleActionListBase_P_OwnerNavigationStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraScheduleActionListBase_P_OwnerNavigationStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraSchedulePrintDocumentActionList_P_DocumentName_DisplayName {
            get {
                return ResourceManager.GetString("UltraSchedulePrintDocumentActionList_P_DocumentName_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraSchedulePrintDocumentActionList_P_PrintStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraSchedulePrintDocumentActionList_P_PrintStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraScrollBarActionList_P_ButtonStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraScrollBarActionList_P_ButtonStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraScrollBarActionList_P_Dock_DisplayName {
            get {
                return ResourceManager.GetString("UltraScrollBarActionList_P_Dock_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraScrollBarActionList_P_MinMaxButtonsVisible_DisplayName {
            get {
                return ResourceManager.GetString("UltraScrollBarActionList_P_MinMaxButtonsVisible_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraScrollBarActionList_P_Orientation_DisplayName {
            get {
                return ResourceManager.GetString("UltraScrollBarActionList_P_Orientation_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraScrollBarActionList_P_ScrollBarArrowStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraScrollBarActionList_P_ScrollBarArrowStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraScrollBarActionList_P_SupportThemes_DisplayName {
            get {
                return ResourceManager.GetString("UltraScrollBarActionList_P_SupportThemes_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraSpellCheckerActionList_P_Mode_DisplayName {
            get {
                return ResourceManager.GetString("UltraSpellCheckerActionList_P_Mode_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraSpellCheckerActionList_P_ShowDialogsModal_DisplayName {
            get {
                return ResourceManager.GetString("UltraSpellCheckerActionList_P_ShowDialogsModal_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraSpellCheckerActionList_P_UnderlineSpellingErrorColor_DisplayName {
            get {
                return ResourceManager.GetString("UltraSpellCheckerActionList_P_UnderlineSpellingErrorColor_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraSpellCheckerActionList_P_UnderlineSpellingErrorStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraSpellCheckerActionList_P_UnderlineSpellingErrorStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraSpellCheckerActionList_P_UserDictionary_DisplayName {
            get {
                return ResourceManager.GetString("UltraSpellCheckerActionList_P_UserDictionary_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraStatusBarActionList_M_EditPanels_Description {
            get {
                return ResourceManager.GetString("UltraStatusBarActionList_M_EditPanels_Description", resourceCulture);
            }
        }
        
        internal static string UltraStatusBarActionList_M_EditPanels_DisplayName {
            get {
                return ResourceManager.GetString("UltraStatusBarActionList_M_EditPanels_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraStatusBarActionList_P_ViewStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraStatusBarActionList_P_ViewStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraStatusPrintDialog_Cancel {
            get {
                return ResourceManager.GetString("UltraStatusPrintDialog_Cancel", resourceCulture);
            }
        }
        
        internal static string UltraStatusPrintDialog_Label {
            get {
                return ResourceManager.GetString("UltraStatusPrintDialog_Label", resourceCulture);
            }
        }
        
        internal static string UltraStatusPrintDialog_PrintingTitle {
            get {
                return ResourceManager.GetString("UltraStatusPrintDialog_PrintingTitle", resourceCulture);
            }
        }
        
        internal static string UltraStatusPrintDialog_Title {
            get {
                return ResourceManager.GetString("UltraStatusPrintDialog_Title", resourceCulture);
            }
        }
        
        internal static string UltraTabbedMdiManagerActionList_P_AllowHorizontalTabGroups_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabbedMdiManagerActionList_P_AllowHorizontalTabGroups_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabbedMdiManagerActionList_P_AllowMaximize_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabbedMdiManagerActionList_P_AllowMaximize_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabbedMdiManagerActionList_P_AllowNestedTabGroups_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabbedMdiManagerActionList_P_AllowNestedTabGroups_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabbedMdiManagerActionList_P_AllowVerticalTabGroups_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabbedMdiManagerActionList_P_AllowVerticalTabGroups_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabbedMdiManagerActionList_P_TabGroupSettings_TextOrientation_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabbedMdiManagerActionList_P_TabGroupSettings_TextOrientation_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabbedMdiManagerActionList_P_ViewStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabbedMdiManagerActionList_P_ViewStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_M_AddTab_Description {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_M_AddTab_Description", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_M_AddTab_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_M_AddTab_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_M_EditTabs_Description {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_M_EditTabs_Description", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_M_EditTabs_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_M_EditTabs_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_M_RemoveTab_Description {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_M_RemoveTab_Description", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_M_RemoveTab_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_M_RemoveTab_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_M_ShowSharedControlsPage_Description {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_M_ShowSharedControlsPage_Description", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_M_ShowSharedControlsPage_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_M_ShowSharedControlsPage_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_P_DataMember_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_P_DataMember_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_P_DataSource_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_P_DataSource_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_P_Dock_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_P_Dock_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_P_Style_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_P_Style_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_P_TabOrientation_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_P_TabOrientation_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_P_TextOrientation_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_P_TextOrientation_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabControlBaseActionList_P_ViewStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraTabControlBaseActionList_P_ViewStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTabPagePropertyTabName {
            get {
                return ResourceManager.GetString("UltraTabPagePropertyTabName", resourceCulture);
            }
        }
        
        internal static string UltraTextEditorActionList_P_Multiline_DisplayName {
            get {
                return ResourceManager.GetString("UltraTextEditorActionList_P_Multiline_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTextEditorActionList_P_ReadOnly_DisplayName {
            get {
                return ResourceManager.GetString("UltraTextEditorActionList_P_ReadOnly_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTextEditorActionList_P_Text_DisplayName {
            get {
                return ResourceManager.GetString("UltraTextEditorActionList_P_Text_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraToolbarActionList_P_IsMainMenuBar_Desc {
            get {
                return ResourceManager.GetString("UltraToolbarActionList_P_IsMainMenuBar_Desc", resourceCulture);
            }
        }
        
        internal static string UltraToolbarActionList_P_IsMainMenuBar_Text {
            get {
                return ResourceManager.GetString("UltraToolbarActionList_P_IsMainMenuBar_Text", resourceCulture);
            }
        }
        
        internal static string UltraToolbarActionList_P_Key_Desc {
            get {
                return ResourceManager.GetString("UltraToolbarActionList_P_Key_Desc", resourceCulture);
            }
        }
        
        internal static string UltraToolbarActionList_P_Key_Text {
            get {
                return ResourceManager.GetString("UltraToolbarActionList_P_Key_Text", resourceCulture);
            }
        }
        
        internal static string UltraToolbarActionList_P_Text_Desc {
            get {
                return ResourceManager.GetString("UltraToolbarActionList_P_Text_Desc", resourceCulture);
            }
        }
        
        internal static string UltraToolbarActionList_P_Text_Text {
            get {
                return ResourceManager.GetString("UltraToolbarActionList_P_Text_Text", resourceCulture);
            }
        }
        
        internal static string UltraToolbarsManagerActionList_M_GenerateToolClickCode_Description {
            get {
                return ResourceManager.GetString("UltraToolbarsManagerActionList_M_GenerateToolClickCode_Description", resourceCulture);
            }
        }
        
        internal static string UltraToolbarsManagerActionList_M_GenerateToolClickCode_DisplayName {
            get {
                return ResourceManager.GetString("UltraToolbarsManagerActionList_M_GenerateToolClickCode_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraToolbarsManagerActionList_M_ImportToolsAndToolbars_Description {
            get {
                return ResourceManager.GetString("UltraToolbarsManagerActionList_M_ImportToolsAndToolbars_Description", resourceCulture);
            }
        }
        
        internal static string UltraToolbarsManagerActionList_M_ImportToolsAndToolbars_DisplayName {
            get {
                return ResourceManager.GetString("UltraToolbarsManagerActionList_M_ImportToolsAndToolbars_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraToolbarsManagerActionList_P_MenuAnimationStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraToolbarsManagerActionList_P_MenuAnimationStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraToolbarsManagerActionList_P_RuntimeCustomizationOptions_DisplayName {
            get {
                return ResourceManager.GetString("UltraToolbarsManagerActionList_P_RuntimeCustomizationOptions_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraToolbarsManagerActionList_P_Style_DisplayName {
            get {
                return ResourceManager.GetString("UltraToolbarsManagerActionList_P_Style_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTrackBarActionList_P_AutoSize_DisplayName {
            get {
                return ResourceManager.GetString("UltraTrackBarActionList_P_AutoSize_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTrackBarActionList_P_MaxValue_DisplayName {
            get {
                return ResourceManager.GetString("UltraTrackBarActionList_P_MaxValue_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTrackBarActionList_P_MinValue_DisplayName {
            get {
                return ResourceManager.GetString("UltraTrackBarActionList_P_MinValue_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTrackBarActionList_P_Orientation_DisplayName {
            get {
                return ResourceManager.GetString("UltraTrackBarActionList_P_Orientation_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraTree_Exception_ActiveCellColumnHasNoDisplayColumn {
            get {
                return ResourceManager.GetString("UltraTree_Exception_ActiveCellColumnHasNoDisplayColumn", resourceCulture);
            }
        }
        
        internal static string UltraTree_Exception_CannotSetTopNodeToHiddenNode {
            get {
                return ResourceManager.GetString("UltraTree_Exception_CannotSetTopNodeToHiddenNode", resourceCulture);
            }
        }
        
        internal static string UltraTreeNode_Exception_BringCellIntoView {
            get {
                return ResourceManager.GetString("UltraTreeNode_Exception_BringCellIntoView", resourceCulture);
            }
        }
        
        internal static string UltraTreeNodeColumn_EditorValueInvalid {
            get {
                return ResourceManager.GetString("UltraTreeNodeColumn_EditorValueInvalid", resourceCulture);
            }
        }
        
        internal static string UltraTreeNodeColumn_Exception_MaxLength {
            get {
                return ResourceManager.GetString("UltraTreeNodeColumn_Exception_MaxLength", resourceCulture);
            }
        }
        
        internal static string UltraTreeNodeLayoutInfo_Exception_InvalidSize {
            get {
                return ResourceManager.GetString("UltraTreeNodeLayoutInfo_Exception_InvalidSize", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Class_Description {
            get {
                return ResourceManager.GetString("UltraValidator_Class_Description", resourceCulture);
            }
        }
        
        internal static string UltraValidator_E_Validating {
            get {
                return ResourceManager.GetString("UltraValidator_E_Validating", resourceCulture);
            }
        }
        
        internal static string UltraValidator_E_ValidationError {
            get {
                return ResourceManager.GetString("UltraValidator_E_ValidationError", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Exception_CannotChangePropertyValueWhileValidating {
            get {
                return ResourceManager.GetString("UltraValidator_Exception_CannotChangePropertyValueWhileValidating", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Exception_ErrorImageBlinkRate {
            get {
                return ResourceManager.GetString("UltraValidator_Exception_ErrorImageBlinkRate", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Exception_ErrorImageSize {
            get {
                return ResourceManager.GetString("UltraValidator_Exception_ErrorImageSize", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Exception_Validate_ControlNotAssociated {
            get {
                return ResourceManager.GetString("UltraValidator_Exception_Validate_ControlNotAssociated", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Exception_Validate_ValidationAlreadyInProgress {
            get {
                return ResourceManager.GetString("UltraValidator_Exception_Validate_ValidationAlreadyInProgress", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Exception_Validate_ValidationGroupNotAssociated {
            get {
                return ResourceManager.GetString("UltraValidator_Exception_Validate_ValidationGroupNotAssociated", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Exception_Validate_ValidationGroupNotFound {
            get {
                return ResourceManager.GetString("UltraValidator_Exception_Validate_ValidationGroupNotFound", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Exception_ValidationSettingsAlreadyAssociatedWithControl1 {
            get {
                return ResourceManager.GetString("UltraValidator_Exception_ValidationSettingsAlreadyAssociatedWithControl1", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Exception_ValidationSettingsAlreadyAssociatedWithControl2 {
            get {
                return ResourceManager.GetString("UltraValidator_Exception_ValidationSettingsAlreadyAssociatedWithControl2", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Exception_ValidationSettingsAlreadyAssociatedWithValidator {
            get {
                return ResourceManager.GetString("UltraValidator_Exception_ValidationSettingsAlreadyAssociatedWithValidator", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Extender_CannotExtendValidationSettings {
            get {
                return ResourceManager.GetString("UltraValidator_Extender_CannotExtendValidationSettings", resourceCulture);
            }
        }
        
        internal static string UltraValidator_Extender_CannotExtendValidationSettingsForDisposedControl {
            get {
                return ResourceManager.GetString("UltraValidator_Extender_CannotExtendValidationSettingsForDisposedControl", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_ErrorAppearance {
            get {
                return ResourceManager.GetString("UltraValidator_P_ErrorAppearance", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_ErrorImageAlignment {
            get {
                return ResourceManager.GetString("UltraValidator_P_ErrorImageAlignment", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_ErrorImageBlinkRate {
            get {
                return ResourceManager.GetString("UltraValidator_P_ErrorImageBlinkRate", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_ErrorImageBlinkStyle {
            get {
                return ResourceManager.GetString("UltraValidator_P_ErrorImageBlinkStyle", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_ErrorImagePadding {
            get {
                return ResourceManager.GetString("UltraValidator_P_ErrorImagePadding", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_ErrorImageSize {
            get {
                return ResourceManager.GetString("UltraValidator_P_ErrorImageSize", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_ErrorImageTransparentColor {
            get {
                return ResourceManager.GetString("UltraValidator_P_ErrorImageTransparentColor", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_MessageBoxIcon {
            get {
                return ResourceManager.GetString("UltraValidator_P_MessageBoxIcon", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_NotificationSettings {
            get {
                return ResourceManager.GetString("UltraValidator_P_NotificationSettings", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_ValidationGroups {
            get {
                return ResourceManager.GetString("UltraValidator_P_ValidationGroups", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_ValidationSettingsExtender {
            get {
                return ResourceManager.GetString("UltraValidator_P_ValidationSettingsExtender", resourceCulture);
            }
        }
        
        internal static string UltraValidator_P_ValidationTrigger {
            get {
                return ResourceManager.GetString("UltraValidator_P_ValidationTrigger", resourceCulture);
            }
        }
        
        internal static string UltraValidatorActionList_P_NotificationSettings_Action_DisplayName {
            get {
                return ResourceManager.GetString("UltraValidatorActionList_P_NotificationSettings_Action_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraValidatorActionList_P_NotificationSettings_Image_DisplayName {
            get {
                return ResourceManager.GetString("UltraValidatorActionList_P_NotificationSettings_Image_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraValidatorActionList_P_ValidationTrigger_DisplayName {
            get {
                return ResourceManager.GetString("UltraValidatorActionList_P_ValidationTrigger_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraWinEditorMaskedControlBaseActionList_M_ResetFormatProvider_Description {
            get {
                return ResourceManager.GetString("UltraWinEditorMaskedControlBaseActionList_M_ResetFormatProvider_Description", resourceCulture);
            }
        }
        
        internal static string UltraWinEditorMaskedControlBaseActionList_M_ResetFormatProvider_DisplayName {
            get {
                return ResourceManager.GetString("UltraWinEditorMaskedControlBaseActionList_M_ResetFormatProvider_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraWinEditorMaskedControlBaseActionList_P_FormatProvider_DisplayName {
            get {
                return ResourceManager.GetString("UltraWinEditorMaskedControlBaseActionList_P_FormatProvider_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraWinEditorMaskedControlBaseActionList_P_MaskDisplayMode_DisplayName {
            get {
                return ResourceManager.GetString("UltraWinEditorMaskedControlBaseActionList_P_MaskDisplayMode_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraWinEditorMaskedControlBaseActionList_P_MaskInput_DisplayName {
            get {
                return ResourceManager.GetString("UltraWinEditorMaskedControlBaseActionList_P_MaskInput_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraWinEditorMaskedControlBaseActionList_P_SpinButtonAlignment_DisplayName {
            get {
                return ResourceManager.GetString("UltraWinEditorMaskedControlBaseActionList_P_SpinButtonAlignment_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraWinEditorMaskedControlBaseActionList_P_SpinButtonDisplayStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraWinEditorMaskedControlBaseActionList_P_SpinButtonDisplayStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UnassignedOwner_DefaultName {
            get {
                return ResourceManager.GetString("UnassignedOwner_DefaultName", resourceCulture);
            }
        }
        
        internal static string UnderlinedErrorToStringLiteral {
            get {
                return ResourceManager.GetString("UnderlinedErrorToStringLiteral", resourceCulture);
            }
        }
        
        internal static string UndoButton_Tooltip {
            get {
                return ResourceManager.GetString("UndoButton_Tooltip", resourceCulture);
            }
        }
        
        internal static string Unnamed_ApplicationStyleLibrary {
            get {
                return ResourceManager.GetString("Unnamed_ApplicationStyleLibrary", resourceCulture);
            }
        }
        
        internal static string UserDictionaryEditor_DialogDefaultExt {
            get {
                return ResourceManager.GetString("UserDictionaryEditor_DialogDefaultExt", resourceCulture);
            }
        }
        
        internal static string UserDictionaryEditor_DialogTitle {
            get {
                return ResourceManager.GetString("UserDictionaryEditor_DialogTitle", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_FirstComment {
            get {
                return ResourceManager.GetString("UseThemesDialog_FirstComment", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_Header_Caption {
            get {
                return ResourceManager.GetString("UseThemesDialog_Header_Caption", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_No_Button_Caption {
            get {
                return ResourceManager.GetString("UseThemesDialog_No_Button_Caption", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_Note_Caption {
            get {
                return ResourceManager.GetString("UseThemesDialog_Note_Caption", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_Remember_Checkbox_Caption {
            get {
                return ResourceManager.GetString("UseThemesDialog_Remember_Checkbox_Caption", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_SecondComment {
            get {
                return ResourceManager.GetString("UseThemesDialog_SecondComment", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_Title {
            get {
                return ResourceManager.GetString("UseThemesDialog_Title", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_Yes_Button_Caption {
            get {
                return ResourceManager.GetString("UseThemesDialog_Yes_Button_Caption", resourceCulture);
            }
        }

        internal static string Validate_ErrorNotificationMessageHeader {
            get {
                return ResourceManager.GetString("Validate_ErrorNotificationMessageHeader", resourceCulture);
            }
        }
        
        internal static string ValidationGroup_Enabled {
            get {
                return ResourceManager.GetString("ValidationGroup_Enabled", resourceCulture);
            }
        }
        
        internal static string ValidationGroup_Key {
            get {
                return ResourceManager.GetString("ValidationGroup_Key", resourceCulture);
            }
        }
        
        internal static string ValidationGroup_KeyCannotBeEmpty {
            get {
                return ResourceManager.GetString("ValidationGroup_KeyCannotBeEmpty", resourceCulture);
            }
        }
        
        internal static string ValidationGroupsCollection_Exception_CannotAddToSameCollection {
            get {
                return ResourceManager.GetString("ValidationGroupsCollection_Exception_CannotAddToSameCollection", resourceCulture);
            }
        }
        
        internal static string ValidationGroupsCollection_Exception_CannotBelongToMoreThanOneCollection {
            get {
                return ResourceManager.GetString("ValidationGroupsCollection_Exception_CannotBelongToMoreThanOneCollection", resourceCulture);
            }
        }
        
        internal static string ValidationGroupsCollection_KeyMustBeUnique {
            get {
                return ResourceManager.GetString("ValidationGroupsCollection_KeyMustBeUnique", resourceCulture);
            }
        }
        
        internal static string ValidationGroupsCollectionUITypeEditor_AutoGeneratedKeyPrefix {
            get {
                return ResourceManager.GetString("ValidationGroupsCollectionUITypeEditor_AutoGeneratedKeyPrefix", resourceCulture);
            }
        }
        
        internal static string ValidationGroupTypeConverter_None {
            get {
                return ResourceManager.GetString("ValidationGroupTypeConverter_None", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_Exception_ValidationGroup {
            get {
                return ResourceManager.GetString("ValidationSettings_Exception_ValidationGroup", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_Condition {
            get {
                return ResourceManager.GetString("ValidationSettings_P_Condition", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_DataType {
            get {
                return ResourceManager.GetString("ValidationSettings_P_DataType", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_EmptyValueCriteria {
            get {
                return ResourceManager.GetString("ValidationSettings_P_EmptyValueCriteria", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_Enabled {
            get {
                return ResourceManager.GetString("ValidationSettings_P_Enabled", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_ErrorAppearance {
            get {
                return ResourceManager.GetString("ValidationSettings_P_ErrorAppearance", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_IsRequired {
            get {
                return ResourceManager.GetString("ValidationSettings_P_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_NotificationSettings {
            get {
                return ResourceManager.GetString("ValidationSettings_P_NotificationSettings", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_RetainFocusOnError {
            get {
                return ResourceManager.GetString("ValidationSettings_P_RetainFocusOnError", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_ValidationGroup {
            get {
                return ResourceManager.GetString("ValidationSettings_P_ValidationGroup", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_ValidationPropertyName {
            get {
                return ResourceManager.GetString("ValidationSettings_P_ValidationPropertyName", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_P_ValidationTrigger {
            get {
                return ResourceManager.GetString("ValidationSettings_P_ValidationTrigger", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_ToString_Enabled {
            get {
                return ResourceManager.GetString("ValidationSettings_ToString_Enabled", resourceCulture);
            }
        }
        
        internal static string ValidationSettings_ToString_IsRequired {
            get {
                return ResourceManager.GetString("ValidationSettings_ToString_IsRequired", resourceCulture);
            }
        }
    }
}

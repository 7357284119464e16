namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        internal static string AddRemoveButtons {
            get {
                return ResourceManager.GetString("AddRemoveButtons", resourceCulture);
            }
        }
        
        internal static string AddRibbonGroupButtonCaption {
            get {
                return ResourceManager.GetString("AddRibbonGroupButtonCaption", resourceCulture);
            }
        }
        
        internal static string AddTabTransaction {
            get {
                return ResourceManager.GetString("AddTabTransaction", resourceCulture);
            }
        }
        
        internal static string AddToQuickAccessToolbar {
            get {
                return ResourceManager.GetString("AddToQuickAccessToolbar", resourceCulture);
            }
        }
        
        internal static string AllDayEventAreaDayUIElementAccessibleObject_DisplayName {
            get {
                return ResourceManager.GetString("AllDayEventAreaDayUIElementAccessibleObject_DisplayName", resourceCulture);
            }
        }
        
        internal static string AllDayEventUIElementAccessibleObject_Appointment_DisplayName {
            get {
                return ResourceManager.GetString("AllDayEventUIElementAccessibleObject_Appointment_DisplayName", resourceCulture);
            }
        }
        
        internal static string AllDayEventUIElementAccessibleObject_Holiday_DisplayName {
            get {
                return ResourceManager.GetString("AllDayEventUIElementAccessibleObject_Holiday_DisplayName", resourceCulture);
            }
        }
        
        internal static string AllNodesDelete {
            get {
                return ResourceManager.GetString("AllNodesDelete", resourceCulture);
            }
        }
        
        internal static string AllowDropErrorMessage {
            get {
                return ResourceManager.GetString("AllowDropErrorMessage", resourceCulture);
            }
        }
        
        internal static string AllowDropErrorMessageTitle {
            get {
                return ResourceManager.GetString("AllowDropErrorMessageTitle", resourceCulture);
            }
        }
        
        internal static string AllRowsFilteredOut {
            get {
                return ResourceManager.GetString("AllRowsFilteredOut", resourceCulture);
            }
        }
        
        internal static string AnimationControlActionList_P_AnimationSource_DisplayName {
            get {
                return ResourceManager.GetString("AnimationControlActionList_P_AnimationSource_DisplayName", resourceCulture);
            }
        }
        
        internal static string AnimationControlActionList_P_AutoPlay_DisplayName {
            get {
                return ResourceManager.GetString("AnimationControlActionList_P_AutoPlay_DisplayName", resourceCulture);
            }
        }
        
        internal static string AnimationControlActionList_P_FileName_DisplayName {
            get {
                return ResourceManager.GetString("AnimationControlActionList_P_FileName_DisplayName", resourceCulture);
            }
        }
        
        internal static string AnimationControlDesignerVerbPlay {
            get {
                return ResourceManager.GetString("AnimationControlDesignerVerbPlay", resourceCulture);
            }
        }
        
        internal static string AppearanceEditor_FontName_Default {
            get {
                return ResourceManager.GetString("AppearanceEditor_FontName_Default", resourceCulture);
            }
        }
        
        internal static string AppearanceEditor_FontSize_Default {
            get {
                return ResourceManager.GetString("AppearanceEditor_FontSize_Default", resourceCulture);
            }
        }
        
        internal static string AppearanceImageConverter_ImagelistIndexLiteral {
            get {
                return ResourceManager.GetString("AppearanceImageConverter_ImagelistIndexLiteral", resourceCulture);
            }
        }
        
        internal static string AppearanceImageConverter_None {
            get {
                return ResourceManager.GetString("AppearanceImageConverter_None", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_Cancel {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_Cancel", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_CurrentImageLabel {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_CurrentImageLabel", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_DialogTitle {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_DialogTitle", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_EditImage {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_EditImage", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_NoImageListSpecified {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_NoImageListSpecified", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_OK {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_OK", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_PropertyNameLabel {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_PropertyNameLabel", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_SelectedImageLabel {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_SelectedImageLabel", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_SelectFromFile {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_SelectFromFile", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_SelectFromFileOrResource {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_SelectFromFileOrResource", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_SelectFromImagelist {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_SelectFromImagelist", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_SelectImageFileDialogTitle {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_SelectImageFileDialogTitle", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_SelectImageFileError {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_SelectImageFileError", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_SelectImageFileErrorTitle {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_SelectImageFileErrorTitle", resourceCulture);
            }
        }
        
        internal static string AppearanceImageEditor_SelectNewImage {
            get {
                return ResourceManager.GetString("AppearanceImageEditor_SelectNewImage", resourceCulture);
            }
        }
        
        internal static string Application_AutoRefresh_Button {
            get {
                return ResourceManager.GetString("Application_AutoRefresh_Button", resourceCulture);
            }
        }
        
        internal static string Application_CanvasOptions_Button {
            get {
                return ResourceManager.GetString("Application_CanvasOptions_Button", resourceCulture);
            }
        }
        
        internal static string Application_CanvasOptions_PreviewCanvas_Label {
            get {
                return ResourceManager.GetString("Application_CanvasOptions_PreviewCanvas_Label", resourceCulture);
            }
        }
        
        internal static string Application_Dialog_Title {
            get {
                return ResourceManager.GetString("Application_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Application_DisableAppStyling_Status {
            get {
                return ResourceManager.GetString("Application_DisableAppStyling_Status", resourceCulture);
            }
        }
        
        internal static string Application_DisplayStartPage_Status {
            get {
                return ResourceManager.GetString("Application_DisplayStartPage_Status", resourceCulture);
            }
        }
        
        internal static string Application_Initialize_Status {
            get {
                return ResourceManager.GetString("Application_Initialize_Status", resourceCulture);
            }
        }
        
        internal static string Application_InitializeSupport_Status {
            get {
                return ResourceManager.GetString("Application_InitializeSupport_Status", resourceCulture);
            }
        }
        
        internal static string Application_LoadingCanvases_Status {
            get {
                return ResourceManager.GetString("Application_LoadingCanvases_Status", resourceCulture);
            }
        }
        
        internal static string Application_LoadUserSettings_Status {
            get {
                return ResourceManager.GetString("Application_LoadUserSettings_Status", resourceCulture);
            }
        }
        
        internal static string Application_ProcessCommandLine_Status {
            get {
                return ResourceManager.GetString("Application_ProcessCommandLine_Status", resourceCulture);
            }
        }
        
        internal static string Application_PropertiesPane {
            get {
                return ResourceManager.GetString("Application_PropertiesPane", resourceCulture);
            }
        }
        
        internal static string Application_PropertiesPane_NavigatorText {
            get {
                return ResourceManager.GetString("Application_PropertiesPane_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Application_StyleExplorerPane {
            get {
                return ResourceManager.GetString("Application_StyleExplorerPane", resourceCulture);
            }
        }
        
        internal static string Application_StyleExplorerPane_NavigatorText {
            get {
                return ResourceManager.GetString("Application_StyleExplorerPane_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Application_StyleLibraryPropertiesPane {
            get {
                return ResourceManager.GetString("Application_StyleLibraryPropertiesPane", resourceCulture);
            }
        }
        
        internal static string Application_StyleLibraryPropertiesPane_NavigatorText {
            get {
                return ResourceManager.GetString("Application_StyleLibraryPropertiesPane_NavigatorText", resourceCulture);
            }
        }
        
        internal static string ApplicationMenuArea_MaxWidthCannotBeNegative {
            get {
                return ResourceManager.GetString("ApplicationMenuArea_MaxWidthCannotBeNegative", resourceCulture);
            }
        }
        
        internal static string ApplicationMenuArea_MinWidthCannotBeNegative {
            get {
                return ResourceManager.GetString("ApplicationMenuArea_MinWidthCannotBeNegative", resourceCulture);
            }
        }
        
        internal static string ApplicationMenuDefaultKeyTip {
            get {
                return ResourceManager.GetString("ApplicationMenuDefaultKeyTip", resourceCulture);
            }
        }
        
        internal static string AppointmentDialog_ValidateAppointment_Message_InvalidTime {
            get {
                return ResourceManager.GetString("AppointmentDialog_ValidateAppointment_Message_InvalidTime", resourceCulture);
            }
        }
        
        internal static string AppointmentDialog_ValidateAppointment_Message_LogicalDayDuration {
            get {
                return ResourceManager.GetString("AppointmentDialog_ValidateAppointment_Message_LogicalDayDuration", resourceCulture);
            }
        }
        
        internal static string AppointmentDialog_ValidateAppointment_Message_LogicalDayOffset {
            get {
                return ResourceManager.GetString("AppointmentDialog_ValidateAppointment_Message_LogicalDayOffset", resourceCulture);
            }
        }
        
        internal static string AppointmentDialog_ValidateAppointment_Title {
            get {
                return ResourceManager.GetString("AppointmentDialog_ValidateAppointment_Title", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogActionFileDialogDefaultExt {
            get {
                return ResourceManager.GetString("AppointmentDialogActionFileDialogDefaultExt", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogActionFileDialogFilter {
            get {
                return ResourceManager.GetString("AppointmentDialogActionFileDialogFilter", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogActionFileDialogTitle {
            get {
                return ResourceManager.GetString("AppointmentDialogActionFileDialogTitle", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogBeforeDeleteChangedItem {
            get {
                return ResourceManager.GetString("AppointmentDialogBeforeDeleteChangedItem", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogContentsHaveChanged {
            get {
                return ResourceManager.GetString("AppointmentDialogContentsHaveChanged", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogEndTimeBeforeStartTimeError {
            get {
                return ResourceManager.GetString("AppointmentDialogEndTimeBeforeStartTimeError", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogInvalidTimeError {
            get {
                return ResourceManager.GetString("AppointmentDialogInvalidTimeError", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogMessageTitle {
            get {
                return ResourceManager.GetString("AppointmentDialogMessageTitle", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogReminderTimeInvalid {
            get {
                return ResourceManager.GetString("AppointmentDialogReminderTimeInvalid", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogReminderTimePastError {
            get {
                return ResourceManager.GetString("AppointmentDialogReminderTimePastError", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogSaveChangesPrompt {
            get {
                return ResourceManager.GetString("AppointmentDialogSaveChangesPrompt", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogTitleAllDayEvent {
            get {
                return ResourceManager.GetString("AppointmentDialogTitleAllDayEvent", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogTitleAllDayEventLocked {
            get {
                return ResourceManager.GetString("AppointmentDialogTitleAllDayEventLocked", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogTitleAllDayEventUntitled {
            get {
                return ResourceManager.GetString("AppointmentDialogTitleAllDayEventUntitled", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogTitleAllDayEventUntitledLocked {
            get {
                return ResourceManager.GetString("AppointmentDialogTitleAllDayEventUntitledLocked", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogTitleAppointment {
            get {
                return ResourceManager.GetString("AppointmentDialogTitleAppointment", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogTitleAppointmentLocked {
            get {
                return ResourceManager.GetString("AppointmentDialogTitleAppointmentLocked", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogTitleAppointmentUntitled {
            get {
                return ResourceManager.GetString("AppointmentDialogTitleAppointmentUntitled", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogTitleAppointmentUntitledLocked {
            get {
                return ResourceManager.GetString("AppointmentDialogTitleAppointmentUntitledLocked", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogWarningAdjacentAppointment {
            get {
                return ResourceManager.GetString("AppointmentDialogWarningAdjacentAppointment", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogWarningAllOccurrencesInPast {
            get {
                return ResourceManager.GetString("AppointmentDialogWarningAllOccurrencesInPast", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogWarningConflict {
            get {
                return ResourceManager.GetString("AppointmentDialogWarningConflict", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogWarningConflictingRecurrence_Multiple {
            get {
                return ResourceManager.GetString("AppointmentDialogWarningConflictingRecurrence_Multiple", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogWarningConflictingRecurrence_Single {
            get {
                return ResourceManager.GetString("AppointmentDialogWarningConflictingRecurrence_Single", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogWarningConflictingRecurrence_Unknown {
            get {
                return ResourceManager.GetString("AppointmentDialogWarningConflictingRecurrence_Unknown", resourceCulture);
            }
        }
        
        internal static string AppointmentDialogWarningPastAppointment {
            get {
                return ResourceManager.GetString("AppointmentDialogWarningPastAppointment", resourceCulture);
            }
        }
        
        internal static string AppointmentRecurrence_Exception_CannotDeserializeEmptyByteArray {
            get {
                return ResourceManager.GetString("AppointmentRecurrence_Exception_CannotDeserializeEmptyByteArray", resourceCulture);
            }
        }
        
        internal static string AppointmentUIElementAccessibleObject_DisplayName {
            get {
                return ResourceManager.GetString("AppointmentUIElementAccessibleObject_DisplayName", resourceCulture);
            }
        }
        
        internal static string AppStylistSupportActionList_P_AutoRefreshEnabled {
            get {
                return ResourceManager.GetString("AppStylistSupportActionList_P_AutoRefreshEnabled", resourceCulture);
            }
        }
        
        internal static string AppStylistSupportActionList_P_AutoRefreshInterval {
            get {
                return ResourceManager.GetString("AppStylistSupportActionList_P_AutoRefreshInterval", resourceCulture);
            }
        }
        
        internal static string AviFileEditorDialogDefaultExtension {
            get {
                return ResourceManager.GetString("AviFileEditorDialogDefaultExtension", resourceCulture);
            }
        }
        
        internal static string AviFileEditorDialogFilter {
            get {
                return ResourceManager.GetString("AviFileEditorDialogFilter", resourceCulture);
            }
        }
        
        internal static string AviFileEditorDialogTitle {
            get {
                return ResourceManager.GetString("AviFileEditorDialogTitle", resourceCulture);
            }
        }
        
        internal static string BasedOnChangeCausesCircularReference {
            get {
                return ResourceManager.GetString("BasedOnChangeCausesCircularReference", resourceCulture);
            }
        }
        
        internal static string BeforeNodesDeletedMessage {
            get {
                return ResourceManager.GetString("BeforeNodesDeletedMessage", resourceCulture);
            }
        }
        
        internal static string BeforeNodesDeletedTitle {
            get {
                return ResourceManager.GetString("BeforeNodesDeletedTitle", resourceCulture);
            }
        }
        
        internal static string BringIntoViewItemNotInPreview {
            get {
                return ResourceManager.GetString("BringIntoViewItemNotInPreview", resourceCulture);
            }
        }
        
        internal static string Button_Apply {
            get {
                return ResourceManager.GetString("Button_Apply", resourceCulture);
            }
        }
        
        internal static string Button_Cancel {
            get {
                return ResourceManager.GetString("Button_Cancel", resourceCulture);
            }
        }
        
        internal static string Button_OK {
            get {
                return ResourceManager.GetString("Button_OK", resourceCulture);
            }
        }
        
        internal static string CalcBackspace {
            get {
                return ResourceManager.GetString("CalcBackspace", resourceCulture);
            }
        }
        
        internal static string CalcClear {
            get {
                return ResourceManager.GetString("CalcClear", resourceCulture);
            }
        }
        
        internal static string CalcClearEntry {
            get {
                return ResourceManager.GetString("CalcClearEntry", resourceCulture);
            }
        }
        
        internal static string CalcErrorMsgDivByZero {
            get {
                return ResourceManager.GetString("CalcErrorMsgDivByZero", resourceCulture);
            }
        }
        
        internal static string CalcErrorMsgOverFlow {
            get {
                return ResourceManager.GetString("CalcErrorMsgOverFlow", resourceCulture);
            }
        }
        
        internal static string CalcFuncInverse {
            get {
                return ResourceManager.GetString("CalcFuncInverse", resourceCulture);
            }
        }
        
        internal static string CalcFuncPercent {
            get {
                return ResourceManager.GetString("CalcFuncPercent", resourceCulture);
            }
        }
        
        internal static string CalcFuncSqrt {
            get {
                return ResourceManager.GetString("CalcFuncSqrt", resourceCulture);
            }
        }
        
        internal static string CalcMemAdd {
            get {
                return ResourceManager.GetString("CalcMemAdd", resourceCulture);
            }
        }
        
        internal static string CalcMemClear {
            get {
                return ResourceManager.GetString("CalcMemClear", resourceCulture);
            }
        }
        
        internal static string CalcMemRestore {
            get {
                return ResourceManager.GetString("CalcMemRestore", resourceCulture);
            }
        }
        
        internal static string CalcMemStore {
            get {
                return ResourceManager.GetString("CalcMemStore", resourceCulture);
            }
        }
        
        internal static string CalcSettingsPropertyName_Not_Set {
            get {
                return ResourceManager.GetString("CalcSettingsPropertyName_Not_Set", resourceCulture);
            }
        }
        
        internal static string CannotAddPopupRibbonGroupToQat {
            get {
                return ResourceManager.GetString("CannotAddPopupRibbonGroupToQat", resourceCulture);
            }
        }
        
        internal static string CannotChangeAutoThresholdWhenCompatibilityIsEnabled {
            get {
                return ResourceManager.GetString("CannotChangeAutoThresholdWhenCompatibilityIsEnabled", resourceCulture);
            }
        }
        
        internal static string CannotEnableCompatibilityWhenNotOnTopLevelForm {
            get {
                return ResourceManager.GetString("CannotEnableCompatibilityWhenNotOnTopLevelForm", resourceCulture);
            }
        }
        
        internal static string CantAddExternalToolbar {
            get {
                return ResourceManager.GetString("CantAddExternalToolbar", resourceCulture);
            }
        }
        
        internal static string CantBringIntoViewIfDropDownClosed {
            get {
                return ResourceManager.GetString("CantBringIntoViewIfDropDownClosed", resourceCulture);
            }
        }
        
        internal static string CantBringIntoViewIfPreviewHidden {
            get {
                return ResourceManager.GetString("CantBringIntoViewIfPreviewHidden", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_CalendarComboPane {
            get {
                return ResourceManager.GetString("Canvases_DockManager_CalendarComboPane", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_ColorPickerPane {
            get {
                return ResourceManager.GetString("Canvases_DockManager_ColorPickerPane", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_DateTimePane {
            get {
                return ResourceManager.GetString("Canvases_DockManager_DateTimePane", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_ExplorerBarPane {
            get {
                return ResourceManager.GetString("Canvases_DockManager_ExplorerBarPane", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_MaskedEditPane {
            get {
                return ResourceManager.GetString("Canvases_DockManager_MaskedEditPane", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_MonthViewMultiPane {
            get {
                return ResourceManager.GetString("Canvases_DockManager_MonthViewMultiPane", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_DockManager_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_Title {
            get {
                return ResourceManager.GetString("Canvases_DockManager_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_UltraComboPane {
            get {
                return ResourceManager.GetString("Canvases_DockManager_UltraComboPane", resourceCulture);
            }
        }
        
        internal static string Canvases_Editors_BoundGridEditors {
            get {
                return ResourceManager.GetString("Canvases_Editors_BoundGridEditors", resourceCulture);
            }
        }
        
        internal static string Canvases_Editors_DropDownButton {
            get {
                return ResourceManager.GetString("Canvases_Editors_DropDownButton", resourceCulture);
            }
        }
        
        internal static string Canvases_Editors_FormattedTextValue {
            get {
                return ResourceManager.GetString("Canvases_Editors_FormattedTextValue", resourceCulture);
            }
        }
        
        internal static string Canvases_Editors_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Editors_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Editors_ProgressBarGroupBox {
            get {
                return ResourceManager.GetString("Canvases_Editors_ProgressBarGroupBox", resourceCulture);
            }
        }
        
        internal static string Canvases_Editors_ShowSpellCheckDialog {
            get {
                return ResourceManager.GetString("Canvases_Editors_ShowSpellCheckDialog", resourceCulture);
            }
        }
        
        internal static string Canvases_Editors_TextBoxLabel {
            get {
                return ResourceManager.GetString("Canvases_Editors_TextBoxLabel", resourceCulture);
            }
        }
        
        internal static string Canvases_Editors_Title {
            get {
                return ResourceManager.GetString("Canvases_Editors_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Grid_EditFormula_Button {
            get {
                return ResourceManager.GetString("Canvases_Grid_EditFormula_Button", resourceCulture);
            }
        }
        
        internal static string Canvases_Grid_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Grid_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Grid_Title {
            get {
                return ResourceManager.GetString("Canvases_Grid_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_CreateLibrary_Caption {
            get {
                return ResourceManager.GetString("Canvases_Home_CreateLibrary_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_GettingStarted_Caption {
            get {
                return ResourceManager.GetString("Canvases_Home_GettingStarted_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Home_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_OpenLibrary_Caption {
            get {
                return ResourceManager.GetString("Canvases_Home_OpenLibrary_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_OpenRecent_Caption {
            get {
                return ResourceManager.GetString("Canvases_Home_OpenRecent_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_StepFour {
            get {
                return ResourceManager.GetString("Canvases_Home_StepFour", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_StepOne {
            get {
                return ResourceManager.GetString("Canvases_Home_StepOne", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_StepThree {
            get {
                return ResourceManager.GetString("Canvases_Home_StepThree", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_StepTwo {
            get {
                return ResourceManager.GetString("Canvases_Home_StepTwo", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_Title {
            get {
                return ResourceManager.GetString("Canvases_Home_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Inbox_Button {
            get {
                return ResourceManager.GetString("Canvases_Inbox_Button", resourceCulture);
            }
        }
        
        internal static string Canvases_Inbox_CheckBox {
            get {
                return ResourceManager.GetString("Canvases_Inbox_CheckBox", resourceCulture);
            }
        }
        
        internal static string Canvases_Inbox_ComboBox {
            get {
                return ResourceManager.GetString("Canvases_Inbox_ComboBox", resourceCulture);
            }
        }
        
        internal static string Canvases_Inbox_GroupBox {
            get {
                return ResourceManager.GetString("Canvases_Inbox_GroupBox", resourceCulture);
            }
        }
        
        internal static string Canvases_Inbox_RadioButton {
            get {
                return ResourceManager.GetString("Canvases_Inbox_RadioButton", resourceCulture);
            }
        }
        
        internal static string Canvases_Inbox_TextBox {
            get {
                return ResourceManager.GetString("Canvases_Inbox_TextBox", resourceCulture);
            }
        }
        
        internal static string Canvases_InboxControls_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_InboxControls_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_InboxControls_Title {
            get {
                return ResourceManager.GetString("Canvases_InboxControls_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_DesktopAlert_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_DesktopAlert_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_DesktopAlert_Footer {
            get {
                return ResourceManager.GetString("Canvases_Misc_DesktopAlert_Footer", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_DesktopAlert_Text {
            get {
                return ResourceManager.GetString("Canvases_Misc_DesktopAlert_Text", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_Expandable_GroupBox_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_Expandable_GroupBox_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_GridPreview_Groupbox_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_GridPreview_Groupbox_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_MouseArea_GroupBox_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_MouseArea_GroupBox_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Misc_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_PrintPreviews_Label_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_PrintPreviews_Label_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_RefreshPreview_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_RefreshPreview_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_ShowDesktopAlert {
            get {
                return ResourceManager.GetString("Canvases_Misc_ShowDesktopAlert", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_ShowPrintPreview_Button_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_ShowPrintPreview_Button_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_Title {
            get {
                return ResourceManager.GetString("Canvases_Misc_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Navigation_ExplorerBar_Group1 {
            get {
                return ResourceManager.GetString("Canvases_Navigation_ExplorerBar_Group1", resourceCulture);
            }
        }
        
        internal static string Canvases_Navigation_ExplorerBar_Group2 {
            get {
                return ResourceManager.GetString("Canvases_Navigation_ExplorerBar_Group2", resourceCulture);
            }
        }
        
        internal static string Canvases_Navigation_ExplorerBar_Group3 {
            get {
                return ResourceManager.GetString("Canvases_Navigation_ExplorerBar_Group3", resourceCulture);
            }
        }
        
        internal static string Canvases_Navigation_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Navigation_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Navigation_Title {
            get {
                return ResourceManager.GetString("Canvases_Navigation_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_ResetButton {
            get {
                return ResourceManager.GetString("Canvases_ResetButton", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_ButtonTool {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_ButtonTool", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_ClipboardGroup {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_ClipboardGroup", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_FifthContext {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_FifthContext", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_FirstContext {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_FirstContext", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_FontGroup {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_FontGroup", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_FormattedText_RightClickHint {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_FormattedText_RightClickHint", resourceCulture);
            }
        }
    }
}

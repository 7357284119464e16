namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        internal static string DesktopAlertPinButtonUIElement_ToolTipText_Pinned {
            get {
                return ResourceManager.GetString("DesktopAlertPinButtonUIElement_ToolTipText_Pinned", resourceCulture);
            }
        }
        
        internal static string DesktopAlertPinButtonUIElement_ToolTipText_Unpinned {
            get {
                return ResourceManager.GetString("DesktopAlertPinButtonUIElement_ToolTipText_Unpinned", resourceCulture);
            }
        }
        
        internal static string DesktopAlertVisibleButtonsCollection_Exception_ButtonDoesNotBelongToCollection {
            get {
                return ResourceManager.GetString("DesktopAlertVisibleButtonsCollection_Exception_ButtonDoesNotBelongToCollection", resourceCulture);
            }
        }
        
        internal static string DesktopAlertVisibleButtonsCollection_Exception_CannotModifyCollection {
            get {
                return ResourceManager.GetString("DesktopAlertVisibleButtonsCollection_Exception_CannotModifyCollection", resourceCulture);
            }
        }
        
        internal static string DialogCancel {
            get {
                return ResourceManager.GetString("DialogCancel", resourceCulture);
            }
        }
        
        internal static string DialogOK {
            get {
                return ResourceManager.GetString("DialogOK", resourceCulture);
            }
        }
        
        internal static string DictionaryEditor_DialogFilter {
            get {
                return ResourceManager.GetString("DictionaryEditor_DialogFilter", resourceCulture);
            }
        }
        
        internal static string DictionaryEditor_DialogTitle {
            get {
                return ResourceManager.GetString("DictionaryEditor_DialogTitle", resourceCulture);
            }
        }
        
        internal static string DifferentOwningApplicationLibrary {
            get {
                return ResourceManager.GetString("DifferentOwningApplicationLibrary", resourceCulture);
            }
        }
        
        internal static string DisableOffice2007UICompatibility {
            get {
                return ResourceManager.GetString("DisableOffice2007UICompatibility", resourceCulture);
            }
        }
        
        internal static string DockableControlPaneUnpinnedState {
            get {
                return ResourceManager.GetString("DockableControlPaneUnpinnedState", resourceCulture);
            }
        }
        
        internal static string DockablePanesPropertyPageTabCaption {
            get {
                return ResourceManager.GetString("DockablePanesPropertyPageTabCaption", resourceCulture);
            }
        }
        
        internal static string DockAreaNameSuffix {
            get {
                return ResourceManager.GetString("DockAreaNameSuffix", resourceCulture);
            }
        }
        
        internal static string DockControlsDlgCancel {
            get {
                return ResourceManager.GetString("DockControlsDlgCancel", resourceCulture);
            }
        }
        
        internal static string DockControlsDlgDockedLocation {
            get {
                return ResourceManager.GetString("DockControlsDlgDockedLocation", resourceCulture);
            }
        }
        
        internal static string DockControlsDlgGroupType {
            get {
                return ResourceManager.GetString("DockControlsDlgGroupType", resourceCulture);
            }
        }
        
        internal static string DockControlsDlgOK {
            get {
                return ResourceManager.GetString("DockControlsDlgOK", resourceCulture);
            }
        }
        
        internal static string DockControlsDlgSelectedControls {
            get {
                return ResourceManager.GetString("DockControlsDlgSelectedControls", resourceCulture);
            }
        }
        
        internal static string DockControlsDlgTitle {
            get {
                return ResourceManager.GetString("DockControlsDlgTitle", resourceCulture);
            }
        }
        
        internal static string DockWithinContainerNotTopLevelForm {
            get {
                return ResourceManager.GetString("DockWithinContainerNotTopLevelForm", resourceCulture);
            }
        }
        
        internal static string DragToolErrorTitle {
            get {
                return ResourceManager.GetString("DragToolErrorTitle", resourceCulture);
            }
        }
        
        internal static string DrawUtility_IconToBitmap_GetDIBitsFailed {
            get {
                return ResourceManager.GetString("DrawUtility_IconToBitmap_GetDIBitsFailed", resourceCulture);
            }
        }
        
        internal static string DropDownHostCancel {
            get {
                return ResourceManager.GetString("DropDownHostCancel", resourceCulture);
            }
        }
        
        internal static string DropDownHostOK {
            get {
                return ResourceManager.GetString("DropDownHostOK", resourceCulture);
            }
        }
        
        internal static string DuplicateApplicationStyleObjectName {
            get {
                return ResourceManager.GetString("DuplicateApplicationStyleObjectName", resourceCulture);
            }
        }
        
        internal static string DuplicateCustomPropertyName {
            get {
                return ResourceManager.GetString("DuplicateCustomPropertyName", resourceCulture);
            }
        }
        
        internal static string DuplicateNameTemplate {
            get {
                return ResourceManager.GetString("DuplicateNameTemplate", resourceCulture);
            }
        }
        
        internal static string DuplicateNameTemplateMultiple {
            get {
                return ResourceManager.GetString("DuplicateNameTemplateMultiple", resourceCulture);
            }
        }
        
        internal static string DuplicateResourceName {
            get {
                return ResourceManager.GetString("DuplicateResourceName", resourceCulture);
            }
        }
        
        internal static string DuplicateResourceSettings {
            get {
                return ResourceManager.GetString("DuplicateResourceSettings", resourceCulture);
            }
        }
        
        internal static string DuplicateRoleState {
            get {
                return ResourceManager.GetString("DuplicateRoleState", resourceCulture);
            }
        }
        
        internal static string DuplicateStateSettings {
            get {
                return ResourceManager.GetString("DuplicateStateSettings", resourceCulture);
            }
        }
        
        internal static string DuplicateStyleSetItemName {
            get {
                return ResourceManager.GetString("DuplicateStyleSetItemName", resourceCulture);
            }
        }
        
        internal static string DuplicateStyleSetName {
            get {
                return ResourceManager.GetString("DuplicateStyleSetName", resourceCulture);
            }
        }
        
        internal static string EditContextMenuCopy {
            get {
                return ResourceManager.GetString("EditContextMenuCopy", resourceCulture);
            }
        }
        
        internal static string EditContextMenuCut {
            get {
                return ResourceManager.GetString("EditContextMenuCut", resourceCulture);
            }
        }
        
        internal static string EditContextMenuPaste {
            get {
                return ResourceManager.GetString("EditContextMenuPaste", resourceCulture);
            }
        }
        
        internal static string EditContextMenuSelectAll {
            get {
                return ResourceManager.GetString("EditContextMenuSelectAll", resourceCulture);
            }
        }
        
        internal static string EditErrorEventMessageBoxText {
            get {
                return ResourceManager.GetString("EditErrorEventMessageBoxText", resourceCulture);
            }
        }
        
        internal static string EditErrorEventMessageBoxTitle {
            get {
                return ResourceManager.GetString("EditErrorEventMessageBoxTitle", resourceCulture);
            }
        }
        
        internal static string EmptyColorCategoryNotAllowed {
            get {
                return ResourceManager.GetString("EmptyColorCategoryNotAllowed", resourceCulture);
            }
        }
        
        internal static string EmptyCustomPropertyNameNotAllowed {
            get {
                return ResourceManager.GetString("EmptyCustomPropertyNameNotAllowed", resourceCulture);
            }
        }
        
        internal static string EmptyResourceNameNotAllowed {
            get {
                return ResourceManager.GetString("EmptyResourceNameNotAllowed", resourceCulture);
            }
        }
        
        internal static string EmptyStyleSetItemNameNotAllowed {
            get {
                return ResourceManager.GetString("EmptyStyleSetItemNameNotAllowed", resourceCulture);
            }
        }
        
        internal static string EmptyStyleSetNameNotAllowed {
            get {
                return ResourceManager.GetString("EmptyStyleSetNameNotAllowed", resourceCulture);
            }
        }
        
        internal static string EnableOffice2007UICompatibility {
            get {
                return ResourceManager.GetString("EnableOffice2007UICompatibility", resourceCulture);
            }
        }
        
        internal static string ErrMSgEditorValNotValid {
            get {
                return ResourceManager.GetString("ErrMSgEditorValNotValid", resourceCulture);
            }
        }
        
        internal static string Error_AnchoredReference {
            get {
                return ResourceManager.GetString("Error_AnchoredReference", resourceCulture);
            }
        }
        
        internal static string Error_Cell_ReadOnly {
            get {
                return ResourceManager.GetString("Error_Cell_ReadOnly", resourceCulture);
            }
        }
        
        internal static string Error_ExplicitThis {
            get {
                return ResourceManager.GetString("Error_ExplicitThis", resourceCulture);
            }
        }
        
        internal static string Error_ExternalRange {
            get {
                return ResourceManager.GetString("Error_ExternalRange", resourceCulture);
            }
        }
        
        internal static string Error_FormulaNotSupported {
            get {
                return ResourceManager.GetString("Error_FormulaNotSupported", resourceCulture);
            }
        }
        
        internal static string Error_Internal {
            get {
                return ResourceManager.GetString("Error_Internal", resourceCulture);
            }
        }
        
        internal static string Error_InvalidFunction {
            get {
                return ResourceManager.GetString("Error_InvalidFunction", resourceCulture);
            }
        }
        
        internal static string Error_InvalidFunctionArgCountTooFew {
            get {
                return ResourceManager.GetString("Error_InvalidFunctionArgCountTooFew", resourceCulture);
            }
        }
        
        internal static string Error_InvalidFunctionArgCountTooMany {
            get {
                return ResourceManager.GetString("Error_InvalidFunctionArgCountTooMany", resourceCulture);
            }
        }
        
        internal static string Error_InvalidOperand {
            get {
                return ResourceManager.GetString("Error_InvalidOperand", resourceCulture);
            }
        }
        
        internal static string Error_InvalidOperatorArgCount {
            get {
                return ResourceManager.GetString("Error_InvalidOperatorArgCount", resourceCulture);
            }
        }
        
        internal static string Error_InvalidReference {
            get {
                return ResourceManager.GetString("Error_InvalidReference", resourceCulture);
            }
        }
        
        internal static string Error_MethodNotSupported {
            get {
                return ResourceManager.GetString("Error_MethodNotSupported", resourceCulture);
            }
        }
        
        internal static string Error_NoCurrentRangeElement {
            get {
                return ResourceManager.GetString("Error_NoCurrentRangeElement", resourceCulture);
            }
        }
        
        internal static string Error_NullFunctionResult {
            get {
                return ResourceManager.GetString("Error_NullFunctionResult", resourceCulture);
            }
        }
        
        internal static string Error_NullOperand {
            get {
                return ResourceManager.GetString("Error_NullOperand", resourceCulture);
            }
        }
        
        internal static string Error_ParseRef {
            get {
                return ResourceManager.GetString("Error_ParseRef", resourceCulture);
            }
        }
        
        internal static string Error_RangeFromLast {
            get {
                return ResourceManager.GetString("Error_RangeFromLast", resourceCulture);
            }
        }
        
        internal static string Error_RangeFromNull {
            get {
                return ResourceManager.GetString("Error_RangeFromNull", resourceCulture);
            }
        }
        
        internal static string Error_RangeFromRefBase {
            get {
                return ResourceManager.GetString("Error_RangeFromRefBase", resourceCulture);
            }
        }
        
        internal static string Error_RangeLast {
            get {
                return ResourceManager.GetString("Error_RangeLast", resourceCulture);
            }
        }
        
        internal static string Error_RangeNormalizeScope {
            get {
                return ResourceManager.GetString("Error_RangeNormalizeScope", resourceCulture);
            }
        }
        
        internal static string Error_RangeToNull {
            get {
                return ResourceManager.GetString("Error_RangeToNull", resourceCulture);
            }
        }
        
        internal static string Error_RangeToRefBase {
            get {
                return ResourceManager.GetString("Error_RangeToRefBase", resourceCulture);
            }
        }
        
        internal static string Error_RangeTuple {
            get {
                return ResourceManager.GetString("Error_RangeTuple", resourceCulture);
            }
        }
        
        internal static string Error_RangeValidateCount {
            get {
                return ResourceManager.GetString("Error_RangeValidateCount", resourceCulture);
            }
        }
        
        internal static string Error_ReadOnlyReference {
            get {
                return ResourceManager.GetString("Error_ReadOnlyReference", resourceCulture);
            }
        }
        
        internal static string Error_ReferenceNotEumerable {
            get {
                return ResourceManager.GetString("Error_ReferenceNotEumerable", resourceCulture);
            }
        }
        
        internal static string Error_RefMalformed {
            get {
                return ResourceManager.GetString("Error_RefMalformed", resourceCulture);
            }
        }
        
        internal static string Error_RP_ContainsBase {
            get {
                return ResourceManager.GetString("Error_RP_ContainsBase", resourceCulture);
            }
        }
        
        internal static string Error_RP_ContainsTarget {
            get {
                return ResourceManager.GetString("Error_RP_ContainsTarget", resourceCulture);
            }
        }
        
        internal static string Error_RP_EmptyElement {
            get {
                return ResourceManager.GetString("Error_RP_EmptyElement", resourceCulture);
            }
        }
        
        internal static string Error_RP_EmptyReference {
            get {
                return ResourceManager.GetString("Error_RP_EmptyReference", resourceCulture);
            }
        }
        
        internal static string Error_RP_MalformedExtra {
            get {
                return ResourceManager.GetString("Error_RP_MalformedExtra", resourceCulture);
            }
        }
        
        internal static string Error_RP_MalformedUnexpected {
            get {
                return ResourceManager.GetString("Error_RP_MalformedUnexpected", resourceCulture);
            }
        }
        
        internal static string Error_RP_MergeRelativeBase {
            get {
                return ResourceManager.GetString("Error_RP_MergeRelativeBase", resourceCulture);
            }
        }
        
        internal static string Error_RP_MissingCloseParenthesis {
            get {
                return ResourceManager.GetString("Error_RP_MissingCloseParenthesis", resourceCulture);
            }
        }
        
        internal static string Error_RP_MissingEndQuotes {
            get {
                return ResourceManager.GetString("Error_RP_MissingEndQuotes", resourceCulture);
            }
        }
        
        internal static string Error_RT_Expected {
            get {
                return ResourceManager.GetString("Error_RT_Expected", resourceCulture);
            }
        }
        
        internal static string Error_RT_InvalidScope {
            get {
                return ResourceManager.GetString("Error_RT_InvalidScope", resourceCulture);
            }
        }
        
        internal static string Error_RT_InvalidScope_CharactersAfterClosingQuotes {
            get {
                return ResourceManager.GetString("Error_RT_InvalidScope_CharactersAfterClosingQuotes", resourceCulture);
            }
        }
        
        internal static string Error_RT_InvalidTuple_CharactersAfterScopeEnd {
            get {
                return ResourceManager.GetString("Error_RT_InvalidTuple_CharactersAfterScopeEnd", resourceCulture);
            }
        }
        
        internal static string Error_RT_InvalidTuple_MissingCloseParenthesis {
            get {
                return ResourceManager.GetString("Error_RT_InvalidTuple_MissingCloseParenthesis", resourceCulture);
            }
        }
        
        internal static string Error_RT_InvalidTuple_MissingEndQuotes {
            get {
                return ResourceManager.GetString("Error_RT_InvalidTuple_MissingEndQuotes", resourceCulture);
            }
        }
        
        internal static string Error_RT_InvalidTuple_NamePortionEmpty {
            get {
                return ResourceManager.GetString("Error_RT_InvalidTuple_NamePortionEmpty", resourceCulture);
            }
        }
        
        internal static string Error_RT_InvalidTuple_ScopeIndexLarge {
            get {
                return ResourceManager.GetString("Error_RT_InvalidTuple_ScopeIndexLarge", resourceCulture);
            }
        }
        
        internal static string Error_RT_InvalidTuple_UnescapedCharacter {
            get {
                return ResourceManager.GetString("Error_RT_InvalidTuple_UnescapedCharacter", resourceCulture);
            }
        }
        
        internal static string Error_RT_NullRefName {
            get {
                return ResourceManager.GetString("Error_RT_NullRefName", resourceCulture);
            }
        }
        
        internal static string Error_RT_Unexpected {
            get {
                return ResourceManager.GetString("Error_RT_Unexpected", resourceCulture);
            }
        }
        
        internal static string Error_ScopeAllNotLast {
            get {
                return ResourceManager.GetString("Error_ScopeAllNotLast", resourceCulture);
            }
        }
        
        internal static string Error_UCErrorCode_Div {
            get {
                return ResourceManager.GetString("Error_UCErrorCode_Div", resourceCulture);
            }
        }
        
        internal static string Error_UCErrorCode_Fail {
            get {
                return ResourceManager.GetString("Error_UCErrorCode_Fail", resourceCulture);
            }
        }
        
        internal static string Error_UCErrorCode_NA {
            get {
                return ResourceManager.GetString("Error_UCErrorCode_NA", resourceCulture);
            }
        }
        
        internal static string Error_UCErrorCode_Null {
            get {
                return ResourceManager.GetString("Error_UCErrorCode_Null", resourceCulture);
            }
        }
        
        internal static string Error_UCErrorCode_Num {
            get {
                return ResourceManager.GetString("Error_UCErrorCode_Num", resourceCulture);
            }
        }
        
        internal static string Error_UCErrorCode_Ok {
            get {
                return ResourceManager.GetString("Error_UCErrorCode_Ok", resourceCulture);
            }
        }
        
        internal static string Error_UCErrorCode_Reference {
            get {
                return ResourceManager.GetString("Error_UCErrorCode_Reference", resourceCulture);
            }
        }
        
        internal static string Error_UCErrorCode_Unknown {
            get {
                return ResourceManager.GetString("Error_UCErrorCode_Unknown", resourceCulture);
            }
        }
        
        internal static string Error_UCErrorCode_Value {
            get {
                return ResourceManager.GetString("Error_UCErrorCode_Value", resourceCulture);
            }
        }
        
        internal static string Error_UnexpectedScope {
            get {
                return ResourceManager.GetString("Error_UnexpectedScope", resourceCulture);
            }
        }
        
        internal static string Error_UnknownRange {
            get {
                return ResourceManager.GetString("Error_UnknownRange", resourceCulture);
            }
        }
        
        internal static string Error_UnknownRefType {
            get {
                return ResourceManager.GetString("Error_UnknownRefType", resourceCulture);
            }
        }
        
        internal static string Error_UnknownScope {
            get {
                return ResourceManager.GetString("Error_UnknownScope", resourceCulture);
            }
        }
        
        internal static string Error_UnresolvedExternal {
            get {
                return ResourceManager.GetString("Error_UnresolvedExternal", resourceCulture);
            }
        }
        
        internal static string ErrorCreatingStream {
            get {
                return ResourceManager.GetString("ErrorCreatingStream", resourceCulture);
            }
        }
        
        internal static string ErrorCreatingStreamTitle {
            get {
                return ResourceManager.GetString("ErrorCreatingStreamTitle", resourceCulture);
            }
        }
        
        internal static string ErrorLoadingStream {
            get {
                return ResourceManager.GetString("ErrorLoadingStream", resourceCulture);
            }
        }
        
        internal static string ErrorLoadingStreamTitle {
            get {
                return ResourceManager.GetString("ErrorLoadingStreamTitle", resourceCulture);
            }
        }
        
        internal static string ErrorMessageCaption {
            get {
                return ResourceManager.GetString("ErrorMessageCaption", resourceCulture);
            }
        }
        
        internal static string ErrorSavingStream {
            get {
                return ResourceManager.GetString("ErrorSavingStream", resourceCulture);
            }
        }
        
        internal static string Exception_CannotAddItemToDifferentCollection {
            get {
                return ResourceManager.GetString("Exception_CannotAddItemToDifferentCollection", resourceCulture);
            }
        }
        
        internal static string Exception_CannotAddItemToSameCollection {
            get {
                return ResourceManager.GetString("Exception_CannotAddItemToSameCollection", resourceCulture);
            }
        }
        
        internal static string Exception_CannotEditDataBoundNode {
            get {
                return ResourceManager.GetString("Exception_CannotEditDataBoundNode", resourceCulture);
            }
        }
        
        internal static string Exception_CannotInitializeFromItem {
            get {
                return ResourceManager.GetString("Exception_CannotInitializeFromItem", resourceCulture);
            }
        }
        
        internal static string Exception_CannotInitializeFromSubItem {
            get {
                return ResourceManager.GetString("Exception_CannotInitializeFromSubItem", resourceCulture);
            }
        }
        
        internal static string Exception_CannotSelectItemFromDifferentCollection {
            get {
                return ResourceManager.GetString("Exception_CannotSelectItemFromDifferentCollection", resourceCulture);
            }
        }
        
        internal static string ExcludeSharedControlsDlgApply {
            get {
                return ResourceManager.GetString("ExcludeSharedControlsDlgApply", resourceCulture);
            }
        }
        
        internal static string ExcludeSharedControlsDlgCancel {
            get {
                return ResourceManager.GetString("ExcludeSharedControlsDlgCancel", resourceCulture);
            }
        }
        
        internal static string ExcludeSharedControlsDlgLabelControls {
            get {
                return ResourceManager.GetString("ExcludeSharedControlsDlgLabelControls", resourceCulture);
            }
        }
        
        internal static string ExcludeSharedControlsDlgLabelTab {
            get {
                return ResourceManager.GetString("ExcludeSharedControlsDlgLabelTab", resourceCulture);
            }
        }
        
        internal static string ExcludeSharedControlsDlgOk {
            get {
                return ResourceManager.GetString("ExcludeSharedControlsDlgOk", resourceCulture);
            }
        }
        
        internal static string ExcludeSharedControlsDlgTitle {
            get {
                return ResourceManager.GetString("ExcludeSharedControlsDlgTitle", resourceCulture);
            }
        }
        
        internal static string ExcludeSharedControlsTransaction {
            get {
                return ResourceManager.GetString("ExcludeSharedControlsTransaction", resourceCulture);
            }
        }
        
        internal static string ExistingToolDlg_Category {
            get {
                return ResourceManager.GetString("ExistingToolDlg_Category", resourceCulture);
            }
        }
        
        internal static string ExistingToolDlg_Close {
            get {
                return ResourceManager.GetString("ExistingToolDlg_Close", resourceCulture);
            }
        }
        
        internal static string ExistingToolDlg_Insert {
            get {
                return ResourceManager.GetString("ExistingToolDlg_Insert", resourceCulture);
            }
        }
        
        internal static string ExistingToolDlg_Title {
            get {
                return ResourceManager.GetString("ExistingToolDlg_Title", resourceCulture);
            }
        }
        
        internal static string ExistingToolDlg_ToolType {
            get {
                return ResourceManager.GetString("ExistingToolDlg_ToolType", resourceCulture);
            }
        }
        
        internal static string ExportImages_Complete_Dialog_Text {
            get {
                return ResourceManager.GetString("ExportImages_Complete_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string ExportImages_Complete_Dialog_Title {
            get {
                return ResourceManager.GetString("ExportImages_Complete_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string ExportImages_FolderBrowser_Description {
            get {
                return ResourceManager.GetString("ExportImages_FolderBrowser_Description", resourceCulture);
            }
        }
        
        internal static string FileMenu_Exit {
            get {
                return ResourceManager.GetString("FileMenu_Exit", resourceCulture);
            }
        }
        
        internal static string FileMenu_ExportImages {
            get {
                return ResourceManager.GetString("FileMenu_ExportImages", resourceCulture);
            }
        }
        
        internal static string FileMenu_ExportResources {
            get {
                return ResourceManager.GetString("FileMenu_ExportResources", resourceCulture);
            }
        }
        
        internal static string FileMenu_ImportResources {
            get {
                return ResourceManager.GetString("FileMenu_ImportResources", resourceCulture);
            }
        }
        
        internal static string FileMenu_ManageISLGeneratorColorCategories {
            get {
                return ResourceManager.GetString("FileMenu_ManageISLGeneratorColorCategories", resourceCulture);
            }
        }
        
        internal static string FileMenu_New {
            get {
                return ResourceManager.GetString("FileMenu_New", resourceCulture);
            }
        }
        
        internal static string FileMenu_NewBlankStyleLibrary {
            get {
                return ResourceManager.GetString("FileMenu_NewBlankStyleLibrary", resourceCulture);
            }
        }
        
        internal static string FileMenu_NewStyleLibraryFromTemplate {
            get {
                return ResourceManager.GetString("FileMenu_NewStyleLibraryFromTemplate", resourceCulture);
            }
        }
        
        internal static string FileMenu_Open {
            get {
                return ResourceManager.GetString("FileMenu_Open", resourceCulture);
            }
        }
        
        internal static string FileMenu_Save {
            get {
                return ResourceManager.GetString("FileMenu_Save", resourceCulture);
            }
        }
        
        internal static string FileMenu_SaveAs {
            get {
                return ResourceManager.GetString("FileMenu_SaveAs", resourceCulture);
            }
        }
        
        internal static string FileMenu_StyleLibraryProperties {
            get {
                return ResourceManager.GetString("FileMenu_StyleLibraryProperties", resourceCulture);
            }
        }
        
        internal static string FilterClearButtonToolTip_FilterCell {
            get {
                return ResourceManager.GetString("FilterClearButtonToolTip_FilterCell", resourceCulture);
            }
        }
        
        internal static string FilterClearButtonToolTip_RowSelector {
            get {
                return ResourceManager.GetString("FilterClearButtonToolTip_RowSelector", resourceCulture);
            }
        }
        
        internal static string FilterDialogAllComboItem {
            get {
                return ResourceManager.GetString("FilterDialogAllComboItem", resourceCulture);
            }
        }
        
        internal static string FilterDialogAnyComboItem {
            get {
                return ResourceManager.GetString("FilterDialogAnyComboItem", resourceCulture);
            }
        }
        
        internal static string FilterDialogApplyLabelText {
            get {
                return ResourceManager.GetString("FilterDialogApplyLabelText", resourceCulture);
            }
        }
        
        internal static string FilterDialogCancelButtonText {
            get {
                return ResourceManager.GetString("FilterDialogCancelButtonText", resourceCulture);
            }
        }
        
        internal static string FilterDialogConditionAddButtonText {
            get {
                return ResourceManager.GetString("FilterDialogConditionAddButtonText", resourceCulture);
            }
        }
        
        internal static string FilterDialogConditionDeleteButtonText {
            get {
                return ResourceManager.GetString("FilterDialogConditionDeleteButtonText", resourceCulture);
            }
        }
        
        internal static string FilterDialogDeleteButton_AccessibleDescription {
            get {
                return ResourceManager.GetString("FilterDialogDeleteButton_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FilterDialogOkButtonNoFiltersText {
            get {
                return ResourceManager.GetString("FilterDialogOkButtonNoFiltersText", resourceCulture);
            }
        }
        
        internal static string FilterDialogOkButtonText {
            get {
                return ResourceManager.GetString("FilterDialogOkButtonText", resourceCulture);
            }
        }
        
        internal static string FilterDialogTitle {
            get {
                return ResourceManager.GetString("FilterDialogTitle", resourceCulture);
            }
        }
        
        internal static string FilterUIProvider_CancelButton {
            get {
                return ResourceManager.GetString("FilterUIProvider_CancelButton", resourceCulture);
            }
        }
        
        internal static string FilterUIProvider_Menu_ClearFilter {
            get {
                return ResourceManager.GetString("FilterUIProvider_Menu_ClearFilter", resourceCulture);
            }
        }
        
        internal static string FilterUIProvider_Menu_CustomFilters {
            get {
                return ResourceManager.GetString("FilterUIProvider_Menu_CustomFilters", resourceCulture);
            }
        }
        
        internal static string FilterUIProvider_Menu_DateFilters {
            get {
                return ResourceManager.GetString("FilterUIProvider_Menu_DateFilters", resourceCulture);
            }
        }
        
        internal static string FilterUIProvider_Menu_NumberFilters {
            get {
                return ResourceManager.GetString("FilterUIProvider_Menu_NumberFilters", resourceCulture);
            }
        }
        
        internal static string FilterUIProvider_Menu_TextFilters {
            get {
                return ResourceManager.GetString("FilterUIProvider_Menu_TextFilters", resourceCulture);
            }
        }
        
        internal static string FilterUIProvider_OKButton {
            get {
                return ResourceManager.GetString("FilterUIProvider_OKButton", resourceCulture);
            }
        }
        
        internal static string FixedHeaders_FixHeaderSwapItem {
            get {
                return ResourceManager.GetString("FixedHeaders_FixHeaderSwapItem", resourceCulture);
            }
        }
        
        internal static string FixedHeaders_UnfixAllHeadersSwapItem {
            get {
                return ResourceManager.GetString("FixedHeaders_UnfixAllHeadersSwapItem", resourceCulture);
            }
        }
        
        internal static string FixedHeaders_UnfixHeaderSwapItem {
            get {
                return ResourceManager.GetString("FixedHeaders_UnfixHeaderSwapItem", resourceCulture);
            }
        }
        
        internal static string FmtPrvdrCancel {
            get {
                return ResourceManager.GetString("FmtPrvdrCancel", resourceCulture);
            }
        }
        
        internal static string FmtPrvdrOK {
            get {
                return ResourceManager.GetString("FmtPrvdrOK", resourceCulture);
            }
        }
        
        internal static string FmtPrvdrTitle {
            get {
                return ResourceManager.GetString("FmtPrvdrTitle", resourceCulture);
            }
        }
        
        internal static string FontListTool_Exception_CannotSetValueList {
            get {
                return ResourceManager.GetString("FontListTool_Exception_CannotSetValueList", resourceCulture);
            }
        }
        
        internal static string FontSizeInvalid_Dialog_Text {
            get {
                return ResourceManager.GetString("FontSizeInvalid_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Ampersand {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Ampersand", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Back_Color {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Back_Color", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Bold {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Bold", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Center {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Center", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Copy {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Copy", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Cut {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Cut", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Font {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Font", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Font_List {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Font_List", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Font_Size {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Font_Size", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Greater_than {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Greater_than", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Horizontal_Line {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Horizontal_Line", resourceCulture);
            }
        }
    }
}

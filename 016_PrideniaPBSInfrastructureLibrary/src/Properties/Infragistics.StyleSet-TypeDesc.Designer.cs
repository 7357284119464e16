namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        internal static string SpellCheckerSettingsToStringLiteral {
            get {
                return ResourceManager.GetString("SpellCheckerSettingsToStringLiteral", resourceCulture);
            }
        }
        internal static string SpellOptionsToStringLiteral_1 {
            get {
                return ResourceManager.GetString("SpellOptionsToStringLiteral_1", resourceCulture);
            }
        }
        internal static string SpellOptionsToStringLiteral_2 {
            get {
                return ResourceManager.GetString("SpellOptionsToStringLiteral_2", resourceCulture);
            }
        }
        internal static string StandardGlyphInfo_Default_Description {
            get {
                return ResourceManager.GetString("StandardGlyphInfo_Default_Description", resourceCulture);
            }
        }
        internal static string StateButtonToolActionList_P_Checked_Desc {
            get {
                return ResourceManager.GetString("StateButtonToolActionList_P_Checked_Desc", resourceCulture);
            }
        }
        internal static string StateButtonToolActionList_P_Checked_Text {
            get {
                return ResourceManager.GetString("StateButtonToolActionList_P_Checked_Text", resourceCulture);
            }
        }
        internal static string StateButtonToolActionList_P_MenuDisplayStyle_Desc {
            get {
                return ResourceManager.GetString("StateButtonToolActionList_P_MenuDisplayStyle_Desc", resourceCulture);
            }
        }
        internal static string StateButtonToolActionList_P_MenuDisplayStyle_Text {
            get {
                return ResourceManager.GetString("StateButtonToolActionList_P_MenuDisplayStyle_Text", resourceCulture);
            }
        }
        internal static string StateButtonToolActionList_P_OptionSet_Desc {
            get {
                return ResourceManager.GetString("StateButtonToolActionList_P_OptionSet_Desc", resourceCulture);
            }
        }
        internal static string StateButtonToolActionList_P_OptionSet_Text {
            get {
                return ResourceManager.GetString("StateButtonToolActionList_P_OptionSet_Text", resourceCulture);
            }
        }
        internal static string StatusBar_DynamicZoom_Instructions {
            get {
                return ResourceManager.GetString("StatusBar_DynamicZoom_Instructions", resourceCulture);
            }
        }
        internal static string StatusBar_Hand_Instructions {
            get {
                return ResourceManager.GetString("StatusBar_Hand_Instructions", resourceCulture);
            }
        }
        internal static string StatusBar_Page_X_OF_X {
            get {
                return ResourceManager.GetString("StatusBar_Page_X_OF_X", resourceCulture);
            }
        }
        internal static string StatusBar_SnapShot_Instructions {
            get {
                return ResourceManager.GetString("StatusBar_SnapShot_Instructions", resourceCulture);
            }
        }
        internal static string StatusBar_ZoomIn_Instructions {
            get {
                return ResourceManager.GetString("StatusBar_ZoomIn_Instructions", resourceCulture);
            }
        }
        internal static string StatusBar_ZoomOut_Instructions {
            get {
                return ResourceManager.GetString("StatusBar_ZoomOut_Instructions", resourceCulture);
            }
        }
        internal static string StyleLibraryPropertiesEditor_ApplyColorBlend_Label {
            get {
                return ResourceManager.GetString("StyleLibraryPropertiesEditor_ApplyColorBlend_Label", resourceCulture);
            }
        }
        internal static string StyleLibraryPropertiesEditor_ColorScheme_Label {
            get {
                return ResourceManager.GetString("StyleLibraryPropertiesEditor_ColorScheme_Label", resourceCulture);
            }
        }
        internal static string StyleLibraryPropertiesEditor_Office2007Settings_Label {
            get {
                return ResourceManager.GetString("StyleLibraryPropertiesEditor_Office2007Settings_Label", resourceCulture);
            }
        }
        internal static string StyleLibraryPropertiesEditor_UseApplicationSetting {
            get {
                return ResourceManager.GetString("StyleLibraryPropertiesEditor_UseApplicationSetting", resourceCulture);
            }
        }
        internal static string StyleSetBasedOnHasCircularReference {
            get {
                return ResourceManager.GetString("StyleSetBasedOnHasCircularReference", resourceCulture);
            }
        }
        internal static string StyleSetDropDown_Font_Bold {
            get {
                return ResourceManager.GetString("StyleSetDropDown_Font_Bold", resourceCulture);
            }
        }
        internal static string StyleSetDropDown_Font_Name {
            get {
                return ResourceManager.GetString("StyleSetDropDown_Font_Name", resourceCulture);
            }
        }
        internal static string StyleSetDropDown_Font_Size {
            get {
                return ResourceManager.GetString("StyleSetDropDown_Font_Size", resourceCulture);
            }
        }
        internal static string StyleSetListDropDown_ActiveStyleSet_Label {
            get {
                return ResourceManager.GetString("StyleSetListDropDown_ActiveStyleSet_Label", resourceCulture);
            }
        }
        internal static string StyleSetListDropDown_BasedOn_Label {
            get {
                return ResourceManager.GetString("StyleSetListDropDown_BasedOn_Label", resourceCulture);
            }
        }
        internal static string StyleSetListDropDown_Button_Add {
            get {
                return ResourceManager.GetString("StyleSetListDropDown_Button_Add", resourceCulture);
            }
        }
        internal static string StyleSetListDropDown_Button_Manage {
            get {
                return ResourceManager.GetString("StyleSetListDropDown_Button_Manage", resourceCulture);
            }
        }
        internal static string StyleSetListDropDown_Button_Remove {
            get {
                return ResourceManager.GetString("StyleSetListDropDown_Button_Remove", resourceCulture);
            }
        }
        internal static string StyleSetListDropDown_DefaultForControls_Label {
            get {
                return ResourceManager.GetString("StyleSetListDropDown_DefaultForControls_Label", resourceCulture);
            }
        }
        internal static string StyleSetManager_BasedOn_Label {
            get {
                return ResourceManager.GetString("StyleSetManager_BasedOn_Label", resourceCulture);
            }
        }
        internal static string StyleSetManager_Button_Add {
            get {
                return ResourceManager.GetString("StyleSetManager_Button_Add", resourceCulture);
            }
        }
        internal static string StyleSetManager_Button_Cancel {
            get {
                return ResourceManager.GetString("StyleSetManager_Button_Cancel", resourceCulture);
            }
        }
        internal static string StyleSetManager_Button_MakeDefault {
            get {
                return ResourceManager.GetString("StyleSetManager_Button_MakeDefault", resourceCulture);
            }
        }
        internal static string StyleSetManager_Button_OK {
            get {
                return ResourceManager.GetString("StyleSetManager_Button_OK", resourceCulture);
            }
        }
        internal static string StyleSetManager_Button_Remove {
            get {
                return ResourceManager.GetString("StyleSetManager_Button_Remove", resourceCulture);
            }
        }
        internal static string StyleSetManager_ControlDefaultInfo_Label {
            get {
                return ResourceManager.GetString("StyleSetManager_ControlDefaultInfo_Label", resourceCulture);
            }
        }
        internal static string StyleSetManager_ControlDefaults_Label {
            get {
                return ResourceManager.GetString("StyleSetManager_ControlDefaults_Label", resourceCulture);
            }
        }
        internal static string StyleSetManager_Dialog_Title {
            get {
                return ResourceManager.GetString("StyleSetManager_Dialog_Title", resourceCulture);
            }
        }
        internal static string StyleSetManager_ExistingStyleSets_Label {
            get {
                return ResourceManager.GetString("StyleSetManager_ExistingStyleSets_Label", resourceCulture);
            }
        }
        internal static string StyleSetManager_SelectedStyleSet_Label {
            get {
                return ResourceManager.GetString("StyleSetManager_SelectedStyleSet_Label", resourceCulture);
            }
        }
        internal static string StyleSetManager_StyleSetName_Label {
            get {
                return ResourceManager.GetString("StyleSetManager_StyleSetName_Label", resourceCulture);
            }
        }
        internal static string StyleSettingsAlreadyUsed {
            get {
                return ResourceManager.GetString("StyleSettingsAlreadyUsed", resourceCulture);
            }
        }
        internal static string SummaryDialog_Button_Cancel {
            get {
                return ResourceManager.GetString("SummaryDialog_Button_Cancel", resourceCulture);
            }
        }
        internal static string SummaryDialog_Button_OK {
            get {
                return ResourceManager.GetString("SummaryDialog_Button_OK", resourceCulture);
            }
        }
        internal static string SummaryDialogAverage {
            get {
                return ResourceManager.GetString("SummaryDialogAverage", resourceCulture);
            }
        }
        internal static string SummaryDialogAverage_AccessibleDescription {
            get {
                return ResourceManager.GetString("SummaryDialogAverage_AccessibleDescription", resourceCulture);
            }
        }
        internal static string SummaryDialogCount {
            get {
                return ResourceManager.GetString("SummaryDialogCount", resourceCulture);
            }
        }
        internal static string SummaryDialogCount_AccessibleDescription {
            get {
                return ResourceManager.GetString("SummaryDialogCount_AccessibleDescription", resourceCulture);
            }
        }
        internal static string SummaryDialogMaximum {
            get {
                return ResourceManager.GetString("SummaryDialogMaximum", resourceCulture);
            }
        }
        internal static string SummaryDialogMaximum_AccessibleDescription {
            get {
                return ResourceManager.GetString("SummaryDialogMaximum_AccessibleDescription", resourceCulture);
            }
        }
        internal static string SummaryDialogMinimum {
            get {
                return ResourceManager.GetString("SummaryDialogMinimum", resourceCulture);
            }
        }
        internal static string SummaryDialogMinimum_AccessibleDescription {
            get {
                return ResourceManager.GetString("SummaryDialogMinimum_AccessibleDescription", resourceCulture);
            }
        }
        internal static string SummaryDialogNone {
            get {
                return ResourceManager.GetString("SummaryDialogNone", resourceCulture);
            }
        }
        internal static string SummaryDialogNone_AccessibleDescription {
            get {
                return ResourceManager.GetString("SummaryDialogNone_AccessibleDescription", resourceCulture);
            }
        }
        internal static string SummaryDialogSum {
            get {
                return ResourceManager.GetString("SummaryDialogSum", resourceCulture);
            }
        }
        internal static string SummaryDialogSum_AccessibleDescription {
            get {
                return ResourceManager.GetString("SummaryDialogSum_AccessibleDescription", resourceCulture);
            }
        }
        internal static string SummaryDialogSum_AccessibleDescription1 {
            get {
                return ResourceManager.GetString("SummaryDialogSum_AccessibleDescription1", resourceCulture);
            }
        }
        internal static string SummaryFooterCaption_ChildBandNonGroupByRows {
            get {
                return ResourceManager.GetString("SummaryFooterCaption_ChildBandNonGroupByRows", resourceCulture);
            }
        }
        internal static string SummaryFooterCaption_GroupByChildRows {
            get {
                return ResourceManager.GetString("SummaryFooterCaption_GroupByChildRows", resourceCulture);
            }
        }
        internal static string SummaryFooterCaption_RootRows {
            get {
                return ResourceManager.GetString("SummaryFooterCaption_RootRows", resourceCulture);
            }
        }
        internal static string SummaryTypeAverage {
            get {
                return ResourceManager.GetString("SummaryTypeAverage", resourceCulture);
            }
        }
        internal static string SummaryTypeCount {
            get {
                return ResourceManager.GetString("SummaryTypeCount", resourceCulture);
            }
        }
        internal static string SummaryTypeCustom {
            get {
                return ResourceManager.GetString("SummaryTypeCustom", resourceCulture);
            }
        }
        internal static string SummaryTypeMaximum {
            get {
                return ResourceManager.GetString("SummaryTypeMaximum", resourceCulture);
            }
        }
        internal static string SummaryTypeMinimum {
            get {
                return ResourceManager.GetString("SummaryTypeMinimum", resourceCulture);
            }
        }
        internal static string SummaryTypeSum {
            get {
                return ResourceManager.GetString("SummaryTypeSum", resourceCulture);
            }
        }
        internal static string SummaryValueInvalidDisplayFormat {
            get {
                return ResourceManager.GetString("SummaryValueInvalidDisplayFormat", resourceCulture);
            }
        }
        internal static string System_CancelButton_Tooltip {
            get {
                return ResourceManager.GetString("System_CancelButton_Tooltip", resourceCulture);
            }
        }
        internal static string System_CommitButton_Tooltip {
            get {
                return ResourceManager.GetString("System_CommitButton_Tooltip", resourceCulture);
            }
        }
        internal static string SystemSound_DisplayName_Asterisk {
            get {
                return ResourceManager.GetString("SystemSound_DisplayName_Asterisk", resourceCulture);
            }
        }
        internal static string SystemSound_DisplayName_Beep {
            get {
                return ResourceManager.GetString("SystemSound_DisplayName_Beep", resourceCulture);
            }
        }
        internal static string SystemSound_DisplayName_Exclamation {
            get {
                return ResourceManager.GetString("SystemSound_DisplayName_Exclamation", resourceCulture);
            }
        }
        internal static string SystemSound_DisplayName_Hand {
            get {
                return ResourceManager.GetString("SystemSound_DisplayName_Hand", resourceCulture);
            }
        }
        internal static string SystemSound_DisplayName_Question {
            get {
                return ResourceManager.GetString("SystemSound_DisplayName_Question", resourceCulture);
            }
        }
        internal static string TabbedColorSelector_Button_Capture_Tooltip {
            get {
                return ResourceManager.GetString("TabbedColorSelector_Button_Capture_Tooltip", resourceCulture);
            }
        }
        internal static string TabbedColorSelector_Tab_Custom {
            get {
                return ResourceManager.GetString("TabbedColorSelector_Tab_Custom", resourceCulture);
            }
        }
        internal static string TabbedColorSelector_Tab_EmptyColor {
            get {
                return ResourceManager.GetString("TabbedColorSelector_Tab_EmptyColor", resourceCulture);
            }
        }
        internal static string TabbedColorSelector_Tab_Office2003 {
            get {
                return ResourceManager.GetString("TabbedColorSelector_Tab_Office2003", resourceCulture);
            }
        }
        internal static string TabbedColorSelector_Tab_OfficeXP {
            get {
                return ResourceManager.GetString("TabbedColorSelector_Tab_OfficeXP", resourceCulture);
            }
        }
        internal static string TabbedColorSelector_Tab_System {
            get {
                return ResourceManager.GetString("TabbedColorSelector_Tab_System", resourceCulture);
            }
        }
        internal static string TabbedColorSelector_Tab_VisualStudio2005 {
            get {
                return ResourceManager.GetString("TabbedColorSelector_Tab_VisualStudio2005", resourceCulture);
            }
        }
        internal static string TabbedColorSelector_Tab_Web {
            get {
                return ResourceManager.GetString("TabbedColorSelector_Tab_Web", resourceCulture);
            }
        }
        internal static string TabColorPickerCustom {
            get {
                return ResourceManager.GetString("TabColorPickerCustom", resourceCulture);
            }
        }
        internal static string TabColorPickerSystem {
            get {
                return ResourceManager.GetString("TabColorPickerSystem", resourceCulture);
            }
        }
        internal static string TabColorPickerWeb {
            get {
                return ResourceManager.GetString("TabColorPickerWeb", resourceCulture);
            }
        }
        internal static string TabHeaderAreaDesignTimeLiteral {
            get {
                return ResourceManager.GetString("TabHeaderAreaDesignTimeLiteral", resourceCulture);
            }
        }
        internal static string TabManagerCloseButton {
            get {
                return ResourceManager.GetString("TabManagerCloseButton", resourceCulture);
            }
        }
        internal static string TabManagerScrollFirst {
            get {
                return ResourceManager.GetString("TabManagerScrollFirst", resourceCulture);
            }
        }
        internal static string TabManagerScrollLast {
            get {
                return ResourceManager.GetString("TabManagerScrollLast", resourceCulture);
            }
        }
        internal static string TabManagerScrollNext {
            get {
                return ResourceManager.GetString("TabManagerScrollNext", resourceCulture);
            }
        }
        internal static string TabManagerScrollNextPage {
            get {
                return ResourceManager.GetString("TabManagerScrollNextPage", resourceCulture);
            }
        }
        internal static string TabManagerScrollPrevious {
            get {
                return ResourceManager.GetString("TabManagerScrollPrevious", resourceCulture);
            }
        }
        internal static string TabManagerScrollPreviousPage {
            get {
                return ResourceManager.GetString("TabManagerScrollPreviousPage", resourceCulture);
            }
        }
        internal static string TabManagerTabListButton {
            get {
                return ResourceManager.GetString("TabManagerTabListButton", resourceCulture);
            }
        }
        internal static string TaskPane_ControlWillDisplayAtRuntime {
            get {
                return ResourceManager.GetString("TaskPane_ControlWillDisplayAtRuntime", resourceCulture);
            }
        }
        internal static string TaskPane_SelectedTaskPaneControlNotSet {
            get {
                return ResourceManager.GetString("TaskPane_SelectedTaskPaneControlNotSet", resourceCulture);
            }
        }
        internal static string TaskPane_SelectedTaskPaneNotSet {
            get {
                return ResourceManager.GetString("TaskPane_SelectedTaskPaneNotSet", resourceCulture);
            }
        }
        internal static string TaskPaneBackButtonToolTip {
            get {
                return ResourceManager.GetString("TaskPaneBackButtonToolTip", resourceCulture);
            }
        }
        internal static string TaskPaneForwardButtonToolTip {
            get {
                return ResourceManager.GetString("TaskPaneForwardButtonToolTip", resourceCulture);
            }
        }
        internal static string TaskPaneHomeButtonToolTip {
            get {
                return ResourceManager.GetString("TaskPaneHomeButtonToolTip", resourceCulture);
            }
        }
        internal static string TaskPaneNavigationMenuToolTip {
            get {
                return ResourceManager.GetString("TaskPaneNavigationMenuToolTip", resourceCulture);
            }
        }
        internal static string TaskPaneNextButtonToolTip {
            get {
                return ResourceManager.GetString("TaskPaneNextButtonToolTip", resourceCulture);
            }
        }
        internal static string TaskPanePreviousButtonToolTip {
            get {
                return ResourceManager.GetString("TaskPanePreviousButtonToolTip", resourceCulture);
            }
        }
        internal static string TearawayToolBaseActionList_P_AllowTearaway_Desc {
            get {
                return ResourceManager.GetString("TearawayToolBaseActionList_P_AllowTearaway_Desc", resourceCulture);
            }
        }
        internal static string TearawayToolBaseActionList_P_AllowTearaway_Text {
            get {
                return ResourceManager.GetString("TearawayToolBaseActionList_P_AllowTearaway_Text", resourceCulture);
            }
        }
        internal static string TearawayToolTip {
            get {
                return ResourceManager.GetString("TearawayToolTip", resourceCulture);
            }
        }
        internal static string TextBoxToolActionList_P_MaxLength_Desc {
            get {
                return ResourceManager.GetString("TextBoxToolActionList_P_MaxLength_Desc", resourceCulture);
            }
        }
        internal static string TextBoxToolActionList_P_MaxLength_Text {
            get {
                return ResourceManager.GetString("TextBoxToolActionList_P_MaxLength_Text", resourceCulture);
            }
        }
        internal static string TextBoxToolActionList_P_Text_Desc {
            get {
                return ResourceManager.GetString("TextBoxToolActionList_P_Text_Desc", resourceCulture);
            }
        }
        internal static string TextBoxToolActionList_P_Text_Text {
            get {
                return ResourceManager.GetString("TextBoxToolActionList_P_Text_Text", resourceCulture);
            }
        }
        internal static string TextBoxToolActionList_P_VerticalDisplayStyle_Desc {
            get {
                return ResourceManager.GetString("TextBoxToolActionList_P_VerticalDisplayStyle_Desc", resourceCulture);
            }
        }
        internal static string TextBoxToolActionList_P_VerticalDisplayStyle_Text {
            get {
                return ResourceManager.GetString("TextBoxToolActionList_P_VerticalDisplayStyle_Text", resourceCulture);
            }
        }
        internal static string TextOrientationDescription_Horizontal {
            get {
                return ResourceManager.GetString("TextOrientationDescription_Horizontal", resourceCulture);
            }
        }
        internal static string TextOrientationDescription_Vertical {
            get {
                return ResourceManager.GetString("TextOrientationDescription_Vertical", resourceCulture);
            }
        }
        internal static string TimeSlotUIElementAccessibleObject_DisplayName {
            get {
                return ResourceManager.GetString("TimeSlotUIElementAccessibleObject_DisplayName", resourceCulture);
            }
        }
        internal static string TimeSpanUITypeConverter_ValueString {
            get {
                return ResourceManager.GetString("TimeSpanUITypeConverter_ValueString", resourceCulture);
            }
        }
        internal static string TokenPattern_ArgumentSeparator {
            get {
                return ResourceManager.GetString("TokenPattern_ArgumentSeparator", resourceCulture);
            }
        }
        internal static string TokenPattern_LeftParen {
            get {
                return ResourceManager.GetString("TokenPattern_LeftParen", resourceCulture);
            }
        }
        internal static string TokenPattern_Number {
            get {
                return ResourceManager.GetString("TokenPattern_Number", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorConcatenate {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorConcatenate", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorDivide {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorDivide", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorDot {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorDot", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorEqual {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorEqual", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorExponent {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorExponent", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorGreaterThan {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorGreaterThan", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorGreaterThanEqual {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorGreaterThanEqual", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorLessThan {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorLessThan", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorLessThanEqual {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorLessThanEqual", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorMinus {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorMinus", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorMultiply {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorMultiply", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorNotEqual {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorNotEqual", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorNotEqualAlternate {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorNotEqualAlternate", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorPercent {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorPercent", resourceCulture);
            }
        }
        internal static string TokenPattern_OperatorPlus {
            get {
                return ResourceManager.GetString("TokenPattern_OperatorPlus", resourceCulture);
            }
        }
        internal static string TokenPattern_QuotedString {
            get {
                return ResourceManager.GetString("TokenPattern_QuotedString", resourceCulture);
            }
        }
        internal static string TokenPattern_RangeSeparator {
            get {
                return ResourceManager.GetString("TokenPattern_RangeSeparator", resourceCulture);
            }
        }
        internal static string TokenPattern_Reference {
            get {
                return ResourceManager.GetString("TokenPattern_Reference", resourceCulture);
            }
        }
        internal static string TokenPattern_RightParen {
            get {
                return ResourceManager.GetString("TokenPattern_RightParen", resourceCulture);
            }
        }
        internal static string TokenPattern_Text {
            get {
                return ResourceManager.GetString("TokenPattern_Text", resourceCulture);
            }
        }
        internal static string TokenPattern_WhiteSpace {
            get {
                return ResourceManager.GetString("TokenPattern_WhiteSpace", resourceCulture);
            }
        }
        internal static string ToolbarButton_StyleSet_Add {
            get {
                return ResourceManager.GetString("ToolbarButton_StyleSet_Add", resourceCulture);
            }
        }
        internal static string ToolbarButton_StyleSet_Manage {
            get {
                return ResourceManager.GetString("ToolbarButton_StyleSet_Manage", resourceCulture);
            }
        }
        internal static string ToolbarButton_StyleSet_Remove {
            get {
                return ResourceManager.GetString("ToolbarButton_StyleSet_Remove", resourceCulture);
            }
        }
        internal static string ToolbarCloseButtonToolTip {
            get {
                return ResourceManager.GetString("ToolbarCloseButtonToolTip", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_P_Caption_Desc {
            get {
                return ResourceManager.GetString("ToolBaseActionList_P_Caption_Desc", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_P_Caption_Text {
            get {
                return ResourceManager.GetString("ToolBaseActionList_P_Caption_Text", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_P_DisplayStyle_Desc {
            get {
                return ResourceManager.GetString("ToolBaseActionList_P_DisplayStyle_Desc", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_P_DisplayStyle_Text {
            get {
                return ResourceManager.GetString("ToolBaseActionList_P_DisplayStyle_Text", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_P_Key_Desc {
            get {
                return ResourceManager.GetString("ToolBaseActionList_P_Key_Desc", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_P_Key_Text {
            get {
                return ResourceManager.GetString("ToolBaseActionList_P_Key_Text", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_P_Shortcut_Desc {
            get {
                return ResourceManager.GetString("ToolBaseActionList_P_Shortcut_Desc", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_P_Shortcut_Text {
            get {
                return ResourceManager.GetString("ToolBaseActionList_P_Shortcut_Text", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_P_ToolTipText_Desc {
            get {
                return ResourceManager.GetString("ToolBaseActionList_P_ToolTipText_Desc", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_P_ToolTipText_Text {
            get {
                return ResourceManager.GetString("ToolBaseActionList_P_ToolTipText_Text", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_SharedProperties_Header {
            get {
                return ResourceManager.GetString("ToolBaseActionList_SharedProperties_Header", resourceCulture);
            }
        }
        internal static string ToolBaseActionList_ToolSpecificProperties_Header {
            get {
                return ResourceManager.GetString("ToolBaseActionList_ToolSpecificProperties_Header", resourceCulture);
            }
        }
        internal static string ToolCount {
            get {
                return ResourceManager.GetString("ToolCount", resourceCulture);
            }
        }
        internal static string ToolEditErrorInvalidValue {
            get {
                return ResourceManager.GetString("ToolEditErrorInvalidValue", resourceCulture);
            }
        }
        internal static string ToolEditErrorMessageTitle {
            get {
                return ResourceManager.GetString("ToolEditErrorMessageTitle", resourceCulture);
            }
        }
        internal static string ToolsEditorControl_Add {
            get {
                return ResourceManager.GetString("ToolsEditorControl_Add", resourceCulture);
            }
        }
        internal static string ToolsEditorControl_Modify {
            get {
                return ResourceManager.GetString("ToolsEditorControl_Modify", resourceCulture);
            }
        }
        internal static string ToolsEditorControl_Remove {
            get {
                return ResourceManager.GetString("ToolsEditorControl_Remove", resourceCulture);
            }
        }
        internal static string ToolsEditorControl_Reset {
            get {
                return ResourceManager.GetString("ToolsEditorControl_Reset", resourceCulture);
            }
        }
        internal static string ToolsMenu_Options {
            get {
                return ResourceManager.GetString("ToolsMenu_Options", resourceCulture);
            }
        }
        internal static string TrackBarUITypeEditor_ValueLabel {
            get {
                return ResourceManager.GetString("TrackBarUITypeEditor_ValueLabel", resourceCulture);
            }
        }
        internal static string TransactionDescription_CustomPropertyPages {
            get {
                return ResourceManager.GetString("TransactionDescription_CustomPropertyPages", resourceCulture);
            }
        }
        internal static string TransparentColorsNotSupported {
            get {
                return ResourceManager.GetString("TransparentColorsNotSupported", resourceCulture);
            }
        }
        internal static string TypeDesc_Boolean {
            get {
                return ResourceManager.GetString("TypeDesc_Boolean", resourceCulture);
            }
        }
        internal static string TypeDesc_Byte {
            get {
                return ResourceManager.GetString("TypeDesc_Byte", resourceCulture);
            }
        }
        internal static string TypeDesc_Char {
            get {
                return ResourceManager.GetString("TypeDesc_Char", resourceCulture);
            }
        }
        internal static string TypeDesc_DateTime {
            get {
                return ResourceManager.GetString("TypeDesc_DateTime", resourceCulture);
            }
        }
        internal static string TypeDesc_DBNull {
            get {
                return ResourceManager.GetString("TypeDesc_DBNull", resourceCulture);
            }
        }
        internal static string TypeDesc_Decimal {
            get {
                return ResourceManager.GetString("TypeDesc_Decimal", resourceCulture);
            }
        }
        internal static string TypeDesc_Double {
            get {
                return ResourceManager.GetString("TypeDesc_Double", resourceCulture);
            }
        }
        internal static string TypeDesc_I16 {
            get {
                return ResourceManager.GetString("TypeDesc_I16", resourceCulture);
            }
        }
        internal static string TypeDesc_I32 {
            get {
                return ResourceManager.GetString("TypeDesc_I32", resourceCulture);
            }
        }
        internal static string TypeDesc_I64 {
            get {
                return ResourceManager.GetString("TypeDesc_I64", resourceCulture);
            }
        }
        internal static string TypeDesc_Null {
            get {
                return ResourceManager.GetString("TypeDesc_Null", resourceCulture);
            }
        }
        internal static string TypeDesc_SByte {
            get {
                return ResourceManager.GetString("TypeDesc_SByte", resourceCulture);
            }
        }
        internal static string TypeDesc_Single {
            get {
                return ResourceManager.GetString("TypeDesc_Single", resourceCulture);
            }
        }
        internal static string TypeDesc_String {
            get {
                return ResourceManager.GetString("TypeDesc_String", resourceCulture);
            }
        }
        internal static string TypeDesc_U16 {
            get {
                return ResourceManager.GetString("TypeDesc_U16", resourceCulture);
            }
        }
        internal static string TypeDesc_U32 {
            get {
                return ResourceManager.GetString("TypeDesc_U32", resourceCulture);
            }
        }
        internal static string TypeDesc_U64 {
            get {
                return ResourceManager.GetString("TypeDesc_U64", resourceCulture);
            }
        }
        internal static string UIRolePropertiesEditor_Label_BorderStyle {
            get {
                return ResourceManager.GetString("UIRolePropertiesEditor_Label_BorderStyle", resourceCulture);
            }
        }
    }
}

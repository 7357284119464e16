namespace Pridenia.PBS.Infrastructure.Library.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    internal partial class Infragistics {
        
            internal static string LoadSaveDialog_cmd_Cancel {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_cmd_Cancel", resourceCulture);
                }
            }
            
            internal static string LoadSaveDialog_cmd_Load {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_cmd_Load", resourceCulture);
                }
            }
            
            internal static string LoadSaveDialog_cmd_Save {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_cmd_Save", resourceCulture);
                }
            }
            
            internal static string LoadSaveDialog_FileDialogFilter_Binary {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_FileDialogFilter_Binary", resourceCulture);
                }
            }
            
            internal static string LoadSaveDialog_FileDialogFilter_Xml {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_FileDialogFilter_Xml", resourceCulture);
                }
            }
            
            internal static string LoadSaveDialog_grp_SelectFormat {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_grp_SelectFormat", resourceCulture);
                }
            }
            
            internal static string LoadSaveDialog_lbl_LayoutFilename {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_lbl_LayoutFilename", resourceCulture);
                }
            }
            
            internal static string LoadSaveDialog_LoadTitle {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_LoadTitle", resourceCulture);
                }
            }
            
            internal static string LoadSaveDialog_op_Binary {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_op_Binary", resourceCulture);
                }
            }
            
            internal static string LoadSaveDialog_op_XML {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_op_XML", resourceCulture);
                }
            }
            
            internal static string LoadSaveDialog_SaveTitle {
                get {
                    return ResourceManager.GetString("LoadSaveDialog_SaveTitle", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgAction {
                get {
                    return ResourceManager.GetString("LoadSaveDlgAction", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgBinary {
                get {
                    return ResourceManager.GetString("LoadSaveDlgBinary", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgCancel {
                get {
                    return ResourceManager.GetString("LoadSaveDlgCancel", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgFileDialogDefaultExt {
                get {
                    return ResourceManager.GetString("LoadSaveDlgFileDialogDefaultExt", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgFileDialogFilter {
                get {
                    return ResourceManager.GetString("LoadSaveDlgFileDialogFilter", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgFileDialogLoadTitle {
                get {
                    return ResourceManager.GetString("LoadSaveDlgFileDialogLoadTitle", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgFileDialogSaveTitle {
                get {
                    return ResourceManager.GetString("LoadSaveDlgFileDialogSaveTitle", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgFilename {
                get {
                    return ResourceManager.GetString("LoadSaveDlgFilename", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgFormat {
                get {
                    return ResourceManager.GetString("LoadSaveDlgFormat", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgLoad {
                get {
                    return ResourceManager.GetString("LoadSaveDlgLoad", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgLoadLayout {
                get {
                    return ResourceManager.GetString("LoadSaveDlgLoadLayout", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgOK {
                get {
                    return ResourceManager.GetString("LoadSaveDlgOK", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgSave {
                get {
                    return ResourceManager.GetString("LoadSaveDlgSave", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgSaveLayout {
                get {
                    return ResourceManager.GetString("LoadSaveDlgSaveLayout", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgSummary {
                get {
                    return ResourceManager.GetString("LoadSaveDlgSummary", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgTitle {
                get {
                    return ResourceManager.GetString("LoadSaveDlgTitle", resourceCulture);
                }
            }
            
            internal static string LoadSaveDlgXML {
                get {
                    return ResourceManager.GetString("LoadSaveDlgXML", resourceCulture);
                }
            }
            
            internal static string LOC_Day {
                get {
                    return ResourceManager.GetString("LOC_Day", resourceCulture);
                }
            }
            
            internal static string LOC_Days {
                get {
                    return ResourceManager.GetString("LOC_Days", resourceCulture);
                }
            }
            
            internal static string LOC_DaysOfWeekCombo_Day {
                get {
                    return ResourceManager.GetString("LOC_DaysOfWeekCombo_Day", resourceCulture);
                }
            }
            
            internal static string LOC_DaysOfWeekCombo_Weekday {
                get {
                    return ResourceManager.GetString("LOC_DaysOfWeekCombo_Weekday", resourceCulture);
                }
            }
            
            internal static string LOC_DaysOfWeekCombo_WeekendDay {
                get {
                    return ResourceManager.GetString("LOC_DaysOfWeekCombo_WeekendDay", resourceCulture);
                }
            }
            
            internal static string LOC_First {
                get {
                    return ResourceManager.GetString("LOC_First", resourceCulture);
                }
            }
            
            internal static string LOC_Fourth {
                get {
                    return ResourceManager.GetString("LOC_Fourth", resourceCulture);
                }
            }
            
            internal static string LOC_Hour {
                get {
                    return ResourceManager.GetString("LOC_Hour", resourceCulture);
                }
            }
            
            internal static string LOC_Hours {
                get {
                    return ResourceManager.GetString("LOC_Hours", resourceCulture);
                }
            }
            
            internal static string LOC_Last {
                get {
                    return ResourceManager.GetString("LOC_Last", resourceCulture);
                }
            }
            
            internal static string LOC_Minute {
                get {
                    return ResourceManager.GetString("LOC_Minute", resourceCulture);
                }
            }
            
            internal static string LOC_Minutes {
                get {
                    return ResourceManager.GetString("LOC_Minutes", resourceCulture);
                }
            }
            
            internal static string LOC_Month {
                get {
                    return ResourceManager.GetString("LOC_Month", resourceCulture);
                }
            }
            
            internal static string LOC_Months {
                get {
                    return ResourceManager.GetString("LOC_Months", resourceCulture);
                }
            }
            
            internal static string LOC_Second {
                get {
                    return ResourceManager.GetString("LOC_Second", resourceCulture);
                }
            }
            
            internal static string LOC_Third {
                get {
                    return ResourceManager.GetString("LOC_Third", resourceCulture);
                }
            }
            
            internal static string LOC_Week {
                get {
                    return ResourceManager.GetString("LOC_Week", resourceCulture);
                }
            }
            
            internal static string LOC_Weeks {
                get {
                    return ResourceManager.GetString("LOC_Weeks", resourceCulture);
                }
            }
            
            internal static string LOC_Year {
                get {
                    return ResourceManager.GetString("LOC_Year", resourceCulture);
                }
            }
            
            internal static string LOC_Years {
                get {
                    return ResourceManager.GetString("LOC_Years", resourceCulture);
                }
            }
            
            internal static string LOC_ZeroMinutes {
                get {
                    return ResourceManager.GetString("LOC_ZeroMinutes", resourceCulture);
                }
            }
            
            internal static string LocationDropDownButtonElementAccessibleObject_DefaultAction {
                get {
                    return ResourceManager.GetString("LocationDropDownButtonElementAccessibleObject_DefaultAction", resourceCulture);
                }
            }
            
            internal static string LocationDropDownButtonUIElementAccessibleObject_DisplayName {
                get {
                    return ResourceManager.GetString("LocationDropDownButtonUIElementAccessibleObject_DisplayName", resourceCulture);
                }
            }
            
            internal static string LocationListItemUIElementAccessibleObject_DisplayName {
                get {
                    return ResourceManager.GetString("LocationListItemUIElementAccessibleObject_DisplayName", resourceCulture);
                }
            }
            
            internal static string LocationTextButtonUIElementAccessibleObject_DisplayName {
                get {
                    return ResourceManager.GetString("LocationTextButtonUIElementAccessibleObject_DisplayName", resourceCulture);
                }
            }
            
            internal static string LockToolbars {
                get {
                    return ResourceManager.GetString("LockToolbars", resourceCulture);
                }
            }
            
            internal static string LogicalDayDuration_TypeConverter_DefaultValueToken {
                get {
                    return ResourceManager.GetString("LogicalDayDuration_TypeConverter_DefaultValueToken", resourceCulture);
                }
            }
            
            internal static string LogicalDayOffset_TypeConverter_DefaultValueToken {
                get {
                    return ResourceManager.GetString("LogicalDayOffset_TypeConverter_DefaultValueToken", resourceCulture);
                }
            }
            
            internal static string LS_ConditionEditor_Cancel {
                get {
                    return ResourceManager.GetString("LS_ConditionEditor_Cancel", resourceCulture);
                }
            }
            
            internal static string LS_ConditionEditor_Label {
                get {
                    return ResourceManager.GetString("LS_ConditionEditor_Label", resourceCulture);
                }
            }
            
            internal static string LS_ConditionEditor_No_Condition_String {
                get {
                    return ResourceManager.GetString("LS_ConditionEditor_No_Condition_String", resourceCulture);
                }
            }
            
            internal static string LS_ConditionEditor_Ok {
                get {
                    return ResourceManager.GetString("LS_ConditionEditor_Ok", resourceCulture);
                }
            }
            
            internal static string LS_ConditionEditor_Prompt_Text {
                get {
                    return ResourceManager.GetString("LS_ConditionEditor_Prompt_Text", resourceCulture);
                }
            }
            
            internal static string LS_ConditionEditor_Title {
                get {
                    return ResourceManager.GetString("LS_ConditionEditor_Title", resourceCulture);
                }
            }
            
            internal static string LS_RegexUITypeEditorForm_btnCancel {
                get {
                    return ResourceManager.GetString("LS_RegexUITypeEditorForm_btnCancel", resourceCulture);
                }
            }
            
            internal static string LS_RegexUITypeEditorForm_btnFindMatches {
                get {
                    return ResourceManager.GetString("LS_RegexUITypeEditorForm_btnFindMatches", resourceCulture);
                }
            }
            
            internal static string LS_RegexUITypeEditorForm_btnOK {
                get {
                    return ResourceManager.GetString("LS_RegexUITypeEditorForm_btnOK", resourceCulture);
                }
            }
            
            internal static string LS_RegexUITypeEditorForm_FormText {
                get {
                    return ResourceManager.GetString("LS_RegexUITypeEditorForm_FormText", resourceCulture);
                }
            }
            
            internal static string LS_RegexUITypeEditorForm_lblMatches {
                get {
                    return ResourceManager.GetString("LS_RegexUITypeEditorForm_lblMatches", resourceCulture);
                }
            }
            
            internal static string LS_RegexUITypeEditorForm_lblNote {
                get {
                    return ResourceManager.GetString("LS_RegexUITypeEditorForm_lblNote", resourceCulture);
                }
            }
            
            internal static string LS_RegexUITypeEditorForm_lblRegex {
                get {
                    return ResourceManager.GetString("LS_RegexUITypeEditorForm_lblRegex", resourceCulture);
                }
            }
            
            internal static string LS_RegexUITypeEditorForm_lblTest {
                get {
                    return ResourceManager.GetString("LS_RegexUITypeEditorForm_lblTest", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btAddToDictionary {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btAddToDictionary", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btAddToDictionary_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btAddToDictionary_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btChange {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btChange", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btChange_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btChange_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btChangeAll {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btChangeAll", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btChangeAll_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btChangeAll_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btClose_1 {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btClose_1", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btClose_1_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btClose_1_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btClose_2 {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btClose_2", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btClose_2_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btClose_2_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btIgnoreAll {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btIgnoreAll", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btIgnoreAll_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btIgnoreAll_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btIgnoreOnce_1 {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btIgnoreOnce_1", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btIgnoreOnce_1_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btIgnoreOnce_1_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btIgnoreOnce_2 {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btIgnoreOnce_2", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btIgnoreOnce_2_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btIgnoreOnce_2_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btUndo {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btUndo", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_btUndo_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_btUndo_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_Ellipsis {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_Ellipsis", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_lbChangeTo {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_lbChangeTo", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_lbChangeTo_AccessibleDescription {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_lbChangeTo_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_lbErrorsFound {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_lbErrorsFound", resourceCulture);
                }
            }
            
            internal static string LS_SpellCheckForm_lbSuggestions {
                get {
                    return ResourceManager.GetString("LS_SpellCheckForm_lbSuggestions", resourceCulture);
                }
            }
            
            internal static string LS_ValueListEditor_Cancel {
                get {
                    return ResourceManager.GetString("LS_ValueListEditor_Cancel", resourceCulture);
                }
            }
            
            internal static string LS_ValueListEditor_Ok {
                get {
                    return ResourceManager.GetString("LS_ValueListEditor_Ok", resourceCulture);
                }
            }
            
            internal static string MainMenu_File {
                get {
                    return ResourceManager.GetString("MainMenu_File", resourceCulture);
                }
            }
            
            internal static string MainMenu_Help {
                get {
                    return ResourceManager.GetString("MainMenu_Help", resourceCulture);
                }
            }
            
            internal static string MainMenu_Tools {
                get {
                    return ResourceManager.GetString("MainMenu_Tools", resourceCulture);
                }
            }
            
            internal static string MainMenu_View {
                get {
                    return ResourceManager.GetString("MainMenu_View", resourceCulture);
                }
            }
            
            internal static string MaskCharacterCell_Tooltip {
                get {
                    return ResourceManager.GetString("MaskCharacterCell_Tooltip", resourceCulture);
                }
            }
            
            internal static string MaskValidationErrorInputDoesNotMatchMask {
                get {
                    return ResourceManager.GetString("MaskValidationErrorInputDoesNotMatchMask", resourceCulture);
                }
            }
            
            internal static string MaskValidationErrorInputExceedsMax {
                get {
                    return ResourceManager.GetString("MaskValidationErrorInputExceedsMax", resourceCulture);
                }
            }
            
            internal static string MaskValidationErrorInputSmallerThanMin {
                get {
                    return ResourceManager.GetString("MaskValidationErrorInputSmallerThanMin", resourceCulture);
                }
            }
            
            internal static string MaskValidationErrorInvalidDate {
                get {
                    return ResourceManager.GetString("MaskValidationErrorInvalidDate", resourceCulture);
                }
            }
            
            internal static string MaskValidationErrorInvalidDayOfMonth {
                get {
                    return ResourceManager.GetString("MaskValidationErrorInvalidDayOfMonth", resourceCulture);
                }
            }
            
            internal static string MaskValidationErrorNoInput {
                get {
                    return ResourceManager.GetString("MaskValidationErrorNoInput", resourceCulture);
                }
            }
            
            internal static string MaxSelectedDaysExceededError {
                get {
                    return ResourceManager.GetString("MaxSelectedDaysExceededError", resourceCulture);
                }
            }
            
            internal static string MaxSelectedDaysExceededError_MessageBoxCaption {
                get {
                    return ResourceManager.GetString("MaxSelectedDaysExceededError_MessageBoxCaption", resourceCulture);
                }
            }
            
            internal static string MdiCommandArrangeIcons {
                get {
                    return ResourceManager.GetString("MdiCommandArrangeIcons", resourceCulture);
                }
            }
            
            internal static string MdiCommandCascade {
                get {
                    return ResourceManager.GetString("MdiCommandCascade", resourceCulture);
                }
            }
            
            internal static string MdiCommandCloseWindows {
                get {
                    return ResourceManager.GetString("MdiCommandCloseWindows", resourceCulture);
                }
            }
            
            internal static string MdiCommandMinimizeWindows {
                get {
                    return ResourceManager.GetString("MdiCommandMinimizeWindows", resourceCulture);
                }
            }
            
            internal static string MdiCommandTileHorizontal {
                get {
                    return ResourceManager.GetString("MdiCommandTileHorizontal", resourceCulture);
                }
            }
            
            internal static string MdiCommandTileVertical {
                get {
                    return ResourceManager.GetString("MdiCommandTileVertical", resourceCulture);
                }
            }
            
            internal static string MenuItemCancel {
                get {
                    return ResourceManager.GetString("MenuItemCancel", resourceCulture);
                }
            }
            
            internal static string MenuItemClose {
                get {
                    return ResourceManager.GetString("MenuItemClose", resourceCulture);
                }
            }
            
            internal static string MenuItemMaximize {
                get {
                    return ResourceManager.GetString("MenuItemMaximize", resourceCulture);
                }
            }
            
            internal static string MenuItemMoveToNextGroup {
                get {
                    return ResourceManager.GetString("MenuItemMoveToNextGroup", resourceCulture);
                }
            }
            
            internal static string MenuItemMoveToPreviousGroup {
                get {
                    return ResourceManager.GetString("MenuItemMoveToPreviousGroup", resourceCulture);
                }
            }
            
            internal static string MenuItemNewHorizontalGroup {
                get {
                    return ResourceManager.GetString("MenuItemNewHorizontalGroup", resourceCulture);
                }
            }
            
            internal static string MenuItemNewVerticalGroup {
                get {
                    return ResourceManager.GetString("MenuItemNewVerticalGroup", resourceCulture);
                }
            }
            
            internal static string MinimizeRibbon {
                get {
                    return ResourceManager.GetString("MinimizeRibbon", resourceCulture);
                }
            }
            
            internal static string MiniToolbarDesignerDescription {
                get {
                    return ResourceManager.GetString("MiniToolbarDesignerDescription", resourceCulture);
                }
            }
            
            internal static string MiniToolbarDesignerOK {
                get {
                    return ResourceManager.GetString("MiniToolbarDesignerOK", resourceCulture);
                }
            }
            
            internal static string MiniToolbarDesignerText {
                get {
                    return ResourceManager.GetString("MiniToolbarDesignerText", resourceCulture);
                }
            }
            
            internal static string MiniToolbarDesignerToolRowCount {
                get {
                    return ResourceManager.GetString("MiniToolbarDesignerToolRowCount", resourceCulture);
                }
            }
            
            internal static string MonthScrollButtonUIElement_Accessibility_DisplayName {
                get {
                    return ResourceManager.GetString("MonthScrollButtonUIElement_Accessibility_DisplayName", resourceCulture);
                }
            }
            
            internal static string MoreActivityIndicator_ToolTip_Text {
                get {
                    return ResourceManager.GetString("MoreActivityIndicator_ToolTip_Text", resourceCulture);
                }
            }
            
            internal static string MoreItemsDlgClose {
                get {
                    return ResourceManager.GetString("MoreItemsDlgClose", resourceCulture);
                }
            }
            
            internal static string MoreItemsDlgTitle {
                get {
                    return ResourceManager.GetString("MoreItemsDlgTitle", resourceCulture);
                }
            }
            
            internal static string MoreItemsDlgTitleOK {
                get {
                    return ResourceManager.GetString("MoreItemsDlgTitleOK", resourceCulture);
                }
            }
            
            internal static string MoreItemsPrompt {
                get {
                    return ResourceManager.GetString("MoreItemsPrompt", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgActivate {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgActivate", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgActivate_AccessibleDescription {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgActivate_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgArrangeIcons {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgArrangeIcons", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgArrangeIcons_AccessibleDescription {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgArrangeIcons_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgCascade {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgCascade", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgCascade_AccessibleDescription {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgCascade_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgClose {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgClose", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgCloseWindows {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgCloseWindows", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgCloseWindows_AccessibleDescription {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgCloseWindows_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgMinWindows {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgMinWindows", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgMinWindows_AccessibleDescription {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgMinWindows_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgMoreWindows {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgMoreWindows", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgTileHorz {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgTileHorz", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgTileHorz_AccessibleDescription {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgTileHorz_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgTileVert {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgTileVert", resourceCulture);
                }
            }
            
            internal static string MoreWindowsDlgTileVert_AccessibleDescription {
                get {
                    return ResourceManager.GetString("MoreWindowsDlgTileVert_AccessibleDescription", resourceCulture);
                }
            }
            
            internal static string MoreWindowsPrompt {
                get {
                    return ResourceManager.GetString("MoreWindowsPrompt", resourceCulture);
                }
            }
            
            internal static string MoveTabTransaction {
                get {
                    return ResourceManager.GetString("MoveTabTransaction", resourceCulture);
                }
            }
            
            internal static string MRUListItemEditor_TooManyItems_MessageBoxCaption {
                get {
                    return ResourceManager.GetString("MRUListItemEditor_TooManyItems_MessageBoxCaption", resourceCulture);
                }
            }
            
            internal static string MRUListItemEditor_TooManyItems_MessageBoxText {
                get {
                    return ResourceManager.GetString("MRUListItemEditor_TooManyItems_MessageBoxText", resourceCulture);
                }
            }
            
            internal static string MRUListItemEditorCancelButton {
                get {
                    return ResourceManager.GetString("MRUListItemEditorCancelButton", resourceCulture);
                }
            }
            
            internal static string MRUListItemEditorOKButton {
                get {
                    return ResourceManager.GetString("MRUListItemEditorOKButton", resourceCulture);
                }
            }
            
            internal static string MsgLoadLayout {
                get {
                    return ResourceManager.GetString("MsgLoadLayout", resourceCulture);
                }
            }
            
            internal static string MsgSaveLayout {
                get {
                    return ResourceManager.GetString("MsgSaveLayout", resourceCulture);
                }
            }
            
            internal static string MultiCell_Copy_Error_MsgBox_Message {
                get {
                    return ResourceManager.GetString("MultiCell_Copy_Error_MsgBox_Message", resourceCulture);
                }
            }
            
            internal static string MultiCell_Copy_Error_MsgBox_Title {
                get {
                    return ResourceManager.GetString("MultiCell_Copy_Error_MsgBox_Title", resourceCulture);
                }
            }
            
            internal static string MultiCell_Cut_Error_MsgBox_Message {
                get {
                    return ResourceManager.GetString("MultiCell_Cut_Error_MsgBox_Message", resourceCulture);
                }
            }
            
            internal static string MultiCell_Cut_Error_MsgBox_Title {
                get {
                    return ResourceManager.GetString("MultiCell_Cut_Error_MsgBox_Title", resourceCulture);
                }
            }
            
            internal static string MultiCell_Delete_Error_MsgBox_Message {
                get {
                    return ResourceManager.GetString("MultiCell_Delete_Error_MsgBox_Message", resourceCulture);
                }
            }
            
            internal static string MultiCell_Delete_Error_MsgBox_Title {
                get {
                    return ResourceManager.GetString("MultiCell_Delete_Error_MsgBox_Title", resourceCulture);
                }
            }
            
            internal static string MultiCell_Paste_Error_MsgBox_Message {
                get {
                    return ResourceManager.GetString("MultiCell_Paste_Error_MsgBox_Message", resourceCulture);
                }
            }
            
            internal static string MultiCell_Paste_Error_MsgBox_Title {
                get {
                    return ResourceManager.GetString("MultiCell_Paste_Error_MsgBox_Title", resourceCulture);
                }
            }
            
            internal static string MultiCell_Paste_Error_TooManyColumns {
                get {
                    return ResourceManager.GetString("MultiCell_Paste_Error_TooManyColumns", resourceCulture);
                }
            }
            
            internal static string MultiCell_Paste_Error_TooManyRows {
                get {
                    return ResourceManager.GetString("MultiCell_Paste_Error_TooManyRows", resourceCulture);
                }
            }
            
            internal static string MultiCell_Redo_Error_MsgBox_Message {
                get {
                    return ResourceManager.GetString("MultiCell_Redo_Error_MsgBox_Message", resourceCulture);
                }
            }
            
            internal static string MultiCell_Redo_Error_MsgBox_Title {
                get {
                    return ResourceManager.GetString("MultiCell_Redo_Error_MsgBox_Title", resourceCulture);
                }
            }
            
            internal static string MultiCell_Undo_Error_MsgBox_Message {
                get {
                    return ResourceManager.GetString("MultiCell_Undo_Error_MsgBox_Message", resourceCulture);
                }
            }
            
            internal static string MultiCell_Undo_Error_MsgBox_Title {
                get {
                    return ResourceManager.GetString("MultiCell_Undo_Error_MsgBox_Title", resourceCulture);
                }
            }
            
            internal static string MultiCellOperation_Error_ConversionError {
                get {
                    return ResourceManager.GetString("MultiCellOperation_Error_ConversionError", resourceCulture);
                }
            }
            
            internal static string MultiCellOperation_Error_CrossParentSelection {
                get {
                    return ResourceManager.GetString("MultiCellOperation_Error_CrossParentSelection", resourceCulture);
                }
            }
            
            internal static string MultiCellOperation_Error_MsgBox_ContinueQuestion {
                get {
                    return ResourceManager.GetString("MultiCellOperation_Error_MsgBox_ContinueQuestion", resourceCulture);
                }
            }
            
            internal static string MultiCellOperation_Error_MsgBox_FurtherInformation {
                get {
                    return ResourceManager.GetString("MultiCellOperation_Error_MsgBox_FurtherInformation", resourceCulture);
                }
            }
            
            internal static string MultiCellOperation_Error_NoCellsSelected {
                get {
                    return ResourceManager.GetString("MultiCellOperation_Error_NoCellsSelected", resourceCulture);
                }
            }
            
            internal static string MultiCellOperation_Error_NonRectangularSelection {
                get {
                    return ResourceManager.GetString("MultiCellOperation_Error_NonRectangularSelection", resourceCulture);
                }
            }
            
            internal static string NamedReference_Category_All {
                get {
                    return ResourceManager.GetString("NamedReference_Category_All", resourceCulture);
                }
            }
            
            internal static string NamedReference_Category_Unassigned {
                get {
                    return ResourceManager.GetString("NamedReference_Category_Unassigned", resourceCulture);
                }
            }
            
            internal static string NavigationBarAccessibleObject_DisplayName {
                get {
                    return ResourceManager.GetString("NavigationBarAccessibleObject_DisplayName", resourceCulture);
                }
            }
            
            internal static string NavigationBarActionButtonsCollection_Exception_CannotAddToDifferentCollection {
                get {
                    return ResourceManager.GetString("NavigationBarActionButtonsCollection_Exception_CannotAddToDifferentCollection" +
                            "", resourceCulture);
                }
            }
    }
}

namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        internal static string CustomizeDialog_AllProps {
            get {
                return ResourceManager.GetString("CustomizeDialog_AllProps", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_AlwaysShowFullMenus {
            get {
                return ResourceManager.GetString("CustomizeDialog_AlwaysShowFullMenus", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_AlwaysShowFullMenus_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_AlwaysShowFullMenus_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_BasicProps {
            get {
                return ResourceManager.GetString("CustomizeDialog_BasicProps", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_CantModifyInheritedToolbarProperties {
            get {
                return ResourceManager.GetString("CustomizeDialog_CantModifyInheritedToolbarProperties", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_CantModifyInheritedToolProperties {
            get {
                return ResourceManager.GetString("CustomizeDialog_CantModifyInheritedToolProperties", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Caption {
            get {
                return ResourceManager.GetString("CustomizeDialog_Caption", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_CaptionCategoryKey {
            get {
                return ResourceManager.GetString("CustomizeDialog_CaptionCategoryKey", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_CategoriesMidAmp {
            get {
                return ResourceManager.GetString("CustomizeDialog_CategoriesMidAmp", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Category {
            get {
                return ResourceManager.GetString("CustomizeDialog_Category", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_CloseNoAmp {
            get {
                return ResourceManager.GetString("CustomizeDialog_CloseNoAmp", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Commands {
            get {
                return ResourceManager.GetString("CustomizeDialog_Commands", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_CommandsEndAmp {
            get {
                return ResourceManager.GetString("CustomizeDialog_CommandsEndAmp", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_CreateCopyOfTool {
            get {
                return ResourceManager.GetString("CustomizeDialog_CreateCopyOfTool", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_CustomizeMain {
            get {
                return ResourceManager.GetString("CustomizeDialog_CustomizeMain", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_CustomizeMain_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_CustomizeMain_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Delete {
            get {
                return ResourceManager.GetString("CustomizeDialog_Delete", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Delete_Tool_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_Delete_Tool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Delete_Toolbar_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_Delete_Toolbar_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_DeleteTool {
            get {
                return ResourceManager.GetString("CustomizeDialog_DeleteTool", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Description {
            get {
                return ResourceManager.GetString("CustomizeDialog_Description", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Enabled {
            get {
                return ResourceManager.GetString("CustomizeDialog_Enabled", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_EnabledVisible {
            get {
                return ResourceManager.GetString("CustomizeDialog_EnabledVisible", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_FloatingToolbarFadeDelay {
            get {
                return ResourceManager.GetString("CustomizeDialog_FloatingToolbarFadeDelay", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_FloatingToolbarFadeDelay_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_FloatingToolbarFadeDelay_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Image {
            get {
                return ResourceManager.GetString("CustomizeDialog_Image", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Import {
            get {
                return ResourceManager.GetString("CustomizeDialog_Import", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ImportMenusFromForm {
            get {
                return ResourceManager.GetString("CustomizeDialog_ImportMenusFromForm", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ImportToolbarsFromForm {
            get {
                return ResourceManager.GetString("CustomizeDialog_ImportToolbarsFromForm", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Key {
            get {
                return ResourceManager.GetString("CustomizeDialog_Key", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_KeyboardBeginAmp {
            get {
                return ResourceManager.GetString("CustomizeDialog_KeyboardBeginAmp", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_KeyboardBeginAmp_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_KeyboardBeginAmp_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_LargeIconsOnMenus {
            get {
                return ResourceManager.GetString("CustomizeDialog_LargeIconsOnMenus", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_LargeIconsOnMenus_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_LargeIconsOnMenus_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_LargeIconsOnToolbars {
            get {
                return ResourceManager.GetString("CustomizeDialog_LargeIconsOnToolbars", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_LargeIconsOnToolbars_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_LargeIconsOnToolbars_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_LargeImage {
            get {
                return ResourceManager.GetString("CustomizeDialog_LargeImage", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ListFontNamesInTheirFont {
            get {
                return ResourceManager.GetString("CustomizeDialog_ListFontNamesInTheirFont", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ListFontNamesInTheirFont_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_ListFontNamesInTheirFont_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_LoadSave {
            get {
                return ResourceManager.GetString("CustomizeDialog_LoadSave", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_MenuAnimations {
            get {
                return ResourceManager.GetString("CustomizeDialog_MenuAnimations", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_MenuAnimations_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_MenuAnimations_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Milliseconds {
            get {
                return ResourceManager.GetString("CustomizeDialog_Milliseconds", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ModifySelection {
            get {
                return ResourceManager.GetString("CustomizeDialog_ModifySelection", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ModifySelection_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_ModifySelection_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_New {
            get {
                return ResourceManager.GetString("CustomizeDialog_New", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_New_Toolbar_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_New_Toolbar_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_NewBeginAmp {
            get {
                return ResourceManager.GetString("CustomizeDialog_NewBeginAmp", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_NewTool {
            get {
                return ResourceManager.GetString("CustomizeDialog_NewTool", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_NewToolbar {
            get {
                return ResourceManager.GetString("CustomizeDialog_NewToolbar", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Options {
            get {
                return ResourceManager.GetString("CustomizeDialog_Options", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Other {
            get {
                return ResourceManager.GetString("CustomizeDialog_Other", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_PersonalizedMenusAndToolbars {
            get {
                return ResourceManager.GetString("CustomizeDialog_PersonalizedMenusAndToolbars", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_PgTools {
            get {
                return ResourceManager.GetString("CustomizeDialog_PgTools", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_PopupMenuDesigner {
            get {
                return ResourceManager.GetString("CustomizeDialog_PopupMenuDesigner", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_QuestionProperties {
            get {
                return ResourceManager.GetString("CustomizeDialog_QuestionProperties", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_RearrangeCommands {
            get {
                return ResourceManager.GetString("CustomizeDialog_RearrangeCommands", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_RearrangeCommands_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_RearrangeCommands_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Rename {
            get {
                return ResourceManager.GetString("CustomizeDialog_Rename", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Rename_Toolbar_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_Rename_Toolbar_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_RenameAmp {
            get {
                return ResourceManager.GetString("CustomizeDialog_RenameAmp", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Reset_Toolbar_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_Reset_Toolbar_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ResetAmp {
            get {
                return ResourceManager.GetString("CustomizeDialog_ResetAmp", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ResetMidAmp {
            get {
                return ResourceManager.GetString("CustomizeDialog_ResetMidAmp", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ResetMyUsageData {
            get {
                return ResourceManager.GetString("CustomizeDialog_ResetMyUsageData", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ResetMyUsageData_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_ResetMyUsageData_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_SelectedCommand {
            get {
                return ResourceManager.GetString("CustomizeDialog_SelectedCommand", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Shortcut {
            get {
                return ResourceManager.GetString("CustomizeDialog_Shortcut", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ShowFullMenusAfterAShortDelay {
            get {
                return ResourceManager.GetString("CustomizeDialog_ShowFullMenusAfterAShortDelay", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ShowFullMenusAfterAShortDelay_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_ShowFullMenusAfterAShortDelay_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ShowScreenTipsOnToolbars {
            get {
                return ResourceManager.GetString("CustomizeDialog_ShowScreenTipsOnToolbars", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ShowScreenTipsOnToolbars_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_ShowScreenTipsOnToolbars_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ShowShortcutKeysInScreenTips {
            get {
                return ResourceManager.GetString("CustomizeDialog_ShowShortcutKeysInScreenTips", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ShowShortcutKeysInScreenTips_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDialog_ShowShortcutKeysInScreenTips_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_SmallImage {
            get {
                return ResourceManager.GetString("CustomizeDialog_SmallImage", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_SortCommands {
            get {
                return ResourceManager.GetString("CustomizeDialog_SortCommands", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_SortToolsAlphabetically {
            get {
                return ResourceManager.GetString("CustomizeDialog_SortToolsAlphabetically", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Toolbars {
            get {
                return ResourceManager.GetString("CustomizeDialog_Toolbars", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ToolbarsList {
            get {
                return ResourceManager.GetString("CustomizeDialog_ToolbarsList", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Tools {
            get {
                return ResourceManager.GetString("CustomizeDialog_Tools", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_ToolsByCategory {
            get {
                return ResourceManager.GetString("CustomizeDialog_ToolsByCategory", resourceCulture);
            }
        }
        
        internal static string CustomizeDialog_Visible {
            get {
                return ResourceManager.GetString("CustomizeDialog_Visible", resourceCulture);
            }
        }
        
        internal static string CustomizeDialogContextMenuSortCommandsLiteral {
            get {
                return ResourceManager.GetString("CustomizeDialogContextMenuSortCommandsLiteral", resourceCulture);
            }
        }
        
        internal static string CustomizeDialogContextMenuSortToolsLiteral {
            get {
                return ResourceManager.GetString("CustomizeDialogContextMenuSortToolsLiteral", resourceCulture);
            }
        }
        
        internal static string CustomizeDialogGenerateToolClickCodeTitle {
            get {
                return ResourceManager.GetString("CustomizeDialogGenerateToolClickCodeTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgAddCommand_Cancel {
            get {
                return ResourceManager.GetString("CustomizeDlgAddCommand_Cancel", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgAddCommand_Categories {
            get {
                return ResourceManager.GetString("CustomizeDlgAddCommand_Categories", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgAddCommand_Choose {
            get {
                return ResourceManager.GetString("CustomizeDlgAddCommand_Choose", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgAddCommand_Commands {
            get {
                return ResourceManager.GetString("CustomizeDlgAddCommand_Commands", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgAddCommand_OK {
            get {
                return ResourceManager.GetString("CustomizeDlgAddCommand_OK", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgAddCommand_Title {
            get {
                return ResourceManager.GetString("CustomizeDlgAddCommand_Title", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgAddCommand_Title_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgAddCommand_Title_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgBeginGrp {
            get {
                return ResourceManager.GetString("CustomizeDlgBeginGrp", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgButtonGroup {
            get {
                return ResourceManager.GetString("CustomizeDlgButtonGroup", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgClearLargeImage {
            get {
                return ResourceManager.GetString("CustomizeDlgClearLargeImage", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgClearSmallImage {
            get {
                return ResourceManager.GetString("CustomizeDlgClearSmallImage", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgConvertToolType {
            get {
                return ResourceManager.GetString("CustomizeDlgConvertToolType", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgCopyButtonImage {
            get {
                return ResourceManager.GetString("CustomizeDlgCopyButtonImage", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgCopyOf {
            get {
                return ResourceManager.GetString("CustomizeDlgCopyOf", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgDefStyle {
            get {
                return ResourceManager.GetString("CustomizeDlgDefStyle", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgDelete {
            get {
                return ResourceManager.GetString("CustomizeDlgDelete", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgDescOnMenu {
            get {
                return ResourceManager.GetString("CustomizeDlgDescOnMenu", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgEditButtonImage {
            get {
                return ResourceManager.GetString("CustomizeDlgEditButtonImage", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_ClearAllTools {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_ClearAllTools", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_Close {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_Close", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_CopyToClipboard {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_CopyToClipboard", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_CSharp {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_CSharp", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_GenerateComments {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_GenerateComments", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_PlaceCodeHereComment_CSharp {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_PlaceCodeHereComment_CSharp", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_PlaceCodeHereComment_VB {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_PlaceCodeHereComment_VB", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_SelectAllCode {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_SelectAllCode", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_SelectAllTools {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_SelectAllTools", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_SelectLanguageOptions {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_SelectLanguageOptions", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_SelectTools {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_SelectTools", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_Title {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_Title", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_VB {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_VB", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgGenerateCode_ViewGeneratedCode {
            get {
                return ResourceManager.GetString("CustomizeDlgGenerateCode_ViewGeneratedCode", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgImageAndText {
            get {
                return ResourceManager.GetString("CustomizeDlgImageAndText", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgImagesMenu {
            get {
                return ResourceManager.GetString("CustomizeDlgImagesMenu", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgInsertExistingItem {
            get {
                return ResourceManager.GetString("CustomizeDlgInsertExistingItem", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgInsertNewItem {
            get {
                return ResourceManager.GetString("CustomizeDlgInsertNewItem", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgInsertNewToolsMenu {
            get {
                return ResourceManager.GetString("CustomizeDlgInsertNewToolsMenu", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbd_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgKbd_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdAssign {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdAssign", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdAssign_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdAssign_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdCat {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdCat", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdCmd {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdCmd", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdDesc {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdDesc", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdRemove_Remove {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdRemove&Remove", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdRemove_Remove_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdRemove&Remove_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdResetAll {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdResetAll", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdResetAll_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdResetAll_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdSpecCmd {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdSpecCmd", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdSpecShrtcut {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdSpecShrtcut", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgKbdTitle {
            get {
                return ResourceManager.GetString("CustomizeDlgKbdTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgMinRibbonSizeMenu {
            get {
                return ResourceManager.GetString("CustomizeDlgMinRibbonSizeMenu", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgName {
            get {
                return ResourceManager.GetString("CustomizeDlgName", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgNewToolAdd {
            get {
                return ResourceManager.GetString("CustomizeDlgNewToolAdd", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgNewToolCaption {
            get {
                return ResourceManager.GetString("CustomizeDlgNewToolCaption", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgNewToolCategory {
            get {
                return ResourceManager.GetString("CustomizeDlgNewToolCategory", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgNewToolCustomizerCaption {
            get {
                return ResourceManager.GetString("CustomizeDlgNewToolCustomizerCaption", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgNewToolKey {
            get {
                return ResourceManager.GetString("CustomizeDlgNewToolKey", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgNewToolTitle {
            get {
                return ResourceManager.GetString("CustomizeDlgNewToolTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgNewToolType {
            get {
                return ResourceManager.GetString("CustomizeDlgNewToolType", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgPasteButtonImage {
            get {
                return ResourceManager.GetString("CustomizeDlgPasteButtonImage", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgPreferredRibbonSizeMenu {
            get {
                return ResourceManager.GetString("CustomizeDlgPreferredRibbonSizeMenu", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_Add {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_Add", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_Add_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_Add_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_Choose {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_Choose", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_Close {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_Close", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_Commands {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_Commands", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_Delete {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_Delete", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_Delete_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_Delete_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_MenuBar {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_MenuBar", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_MenuBar_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_MenuBar_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_ModifySelection {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_ModifySelection", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_ModifySelection_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_ModifySelection_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_MoveDown {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_MoveDown", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_MoveDown_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_MoveDown_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_MoveUp {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_MoveUp", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_MoveUp_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_MoveUp_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_Reset {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_Reset", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_Reset_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_Reset_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_ResetMenuMessage {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_ResetMenuMessage", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_ResetMenuTitle {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_ResetMenuTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_ResetToolbarMessage {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_ResetToolbarMessage", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_ResetToolbarTitle {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_ResetToolbarTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeDlgRearrangeCommands_Title {
            get {
                return ResourceManager.GetString("CustomizeDlgRearrangeCommands_Title", resourceCulture);
            }
        }
    }
}

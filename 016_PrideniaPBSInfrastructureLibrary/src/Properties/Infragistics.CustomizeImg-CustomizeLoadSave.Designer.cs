namespace Pridenia.PBS.Infrastructure.Library.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Infragistics {
        
        internal static string CustomizeImg_Tool_Image_Size_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Image_Size_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Invert_Colors {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Invert_Colors", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Invert_Colors_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Invert_Colors_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Italic {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Italic", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Italic_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Italic_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_LargeCircleBrush {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_LargeCircleBrush", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_LargeCircleBrush_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_LargeCircleBrush_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_LargeSquareBrush {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_LargeSquareBrush", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_LargeSquareBrush_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_LargeSquareBrush_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_MediumCircleBrush {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_MediumCircleBrush", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_MediumCircleBrush_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_MediumCircleBrush_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_MediumSquareBrush {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_MediumSquareBrush", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_MediumSquareBrush_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_MediumSquareBrush_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Move_Down {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Move_Down", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Move_Down_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Move_Down_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Move_Image {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Move_Image", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Move_Image_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Move_Image_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Move_Left {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Move_Left", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Move_Left_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Move_Left_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Move_Right {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Move_Right", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Move_Right_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Move_Right_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Move_Up {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Move_Up", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Move_Up_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Move_Up_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_New {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_New", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_New_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_New_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Open {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Open", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Open_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Open_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Palette {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Palette", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Palette_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Palette_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Paste {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Paste", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Paste_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Paste_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Rectangle_Types {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Rectangle_Types", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Rectangle_Types_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Rectangle_Types_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Redo {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Redo", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Redo_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Redo_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_RotateLeft {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_RotateLeft", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_RotateLeft_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_RotateLeft_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_RotateRight {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_RotateRight", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_RotateRight_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_RotateRight_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Save_Copy_As {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Save_Copy_As", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Save_Copy_As_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Save_Copy_As_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_SelectIrregularSectionTool {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_SelectIrregularSectionTool", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_SelectIrregularSectionTool_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_SelectIrregularSectionTool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_SelectRectangleTool {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_SelectRectangleTool", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_SelectRectangleTool_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_SelectRectangleTool_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_ShowGrid {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_ShowGrid", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_ShowGrid_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_ShowGrid_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_SmallCircleBrush {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_SmallCircleBrush", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_SmallCircleBrush_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_SmallCircleBrush_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_SmallSquareBrush {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_SmallSquareBrush", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_SmallSquareBrush_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_SmallSquareBrush_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Standard {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Standard", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Standard_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Standard_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_StatusBar {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_StatusBar", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_StatusBar_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_StatusBar_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Tools {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Tools", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Tools_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Tools_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Underlined {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Underlined", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Underlined_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Underlined_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Undo {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Undo", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Undo_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Undo_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_View {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_View", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_View_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_View_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Web_Safe_Colors {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Web_Safe_Colors", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_Web_Safe_Colors_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_Web_Safe_Colors_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_XLargeCircleBrush {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_XLargeCircleBrush", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_XLargeCircleBrush_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_XLargeCircleBrush_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_XLargeSquareBrush {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_XLargeSquareBrush", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_XLargeSquareBrush_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_XLargeSquareBrush_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_ZoomFit {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_ZoomFit", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_ZoomFit_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_ZoomFit_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_ZoomIn {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_ZoomIn", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_ZoomIn_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_ZoomIn_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_ZoomOut {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_ZoomOut", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_Tool_ZoomOut_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomizeImg_Tool_ZoomOut_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolBar_Drawing_Tools {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolBar_Drawing_Tools", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolBar_Main_Menu {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolBar_Main_Menu", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolBar_MenuBar {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolBar_MenuBar", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolBar_Standard {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolBar_Standard", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolBar_TextTools {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolBar_TextTools", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolBar_View {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolBar_View", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolTip_RotateLeft {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolTip_RotateLeft", resourceCulture);
            }
        }
        
        internal static string CustomizeImg_ToolTip_RotateRight {
            get {
                return ResourceManager.GetString("CustomizeImg_ToolTip_RotateRight", resourceCulture);
            }
        }
        
        internal static string CustomizeKeyboardShortcutAssignedLiteral {
            get {
                return ResourceManager.GetString("CustomizeKeyboardShortcutAssignedLiteral", resourceCulture);
            }
        }
        
        internal static string CustomizeKeyboardShortcutUnassignedLiteral {
            get {
                return ResourceManager.GetString("CustomizeKeyboardShortcutUnassignedLiteral", resourceCulture);
            }
        }
        
        internal static string CustomizeKeyboardTitle {
            get {
                return ResourceManager.GetString("CustomizeKeyboardTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_BinaryFilter {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_BinaryFilter", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_LoadError {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_LoadError", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_LoadErrorTitle {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_LoadErrorTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_LoadSuccessful {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_LoadSuccessful", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_LoadSuccessfulTitle {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_LoadSuccessfulTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_SaveError {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_SaveError", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_SaveErrorTitle {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_SaveErrorTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_SaveSuccessful {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_SaveSuccessful", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_SaveSuccessfulTitle {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_SaveSuccessfulTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_SelectLoadFileDialogTitle {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_SelectLoadFileDialogTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_SelectSaveFileDialogTitle {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_SelectSaveFileDialogTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSave_XMLFilter {
            get {
                return ResourceManager.GetString("CustomizeLoadSave_XMLFilter", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSaveCloseButton {
            get {
                return ResourceManager.GetString("CustomizeLoadSaveCloseButton", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSaveFilenameLiteral {
            get {
                return ResourceManager.GetString("CustomizeLoadSaveFilenameLiteral", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSaveFormat_Binary {
            get {
                return ResourceManager.GetString("CustomizeLoadSaveFormat_Binary", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSaveFormat_Xml {
            get {
                return ResourceManager.GetString("CustomizeLoadSaveFormat_Xml", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSaveFormatLiteral {
            get {
                return ResourceManager.GetString("CustomizeLoadSaveFormatLiteral", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSaveOption_Load {
            get {
                return ResourceManager.GetString("CustomizeLoadSaveOption_Load", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSaveOption_Save {
            get {
                return ResourceManager.GetString("CustomizeLoadSaveOption_Save", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSaveOptionLiteral {
            get {
                return ResourceManager.GetString("CustomizeLoadSaveOptionLiteral", resourceCulture);
            }
        }
        
        internal static string CustomizeLoadSaveTitle {
            get {
                return ResourceManager.GetString("CustomizeLoadSaveTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeLocationDockedBottom {
            get {
                return ResourceManager.GetString("CustomizeLocationDockedBottom", resourceCulture);
            }
        }
        
        internal static string CustomizeLocationDockedLeft {
            get {
                return ResourceManager.GetString("CustomizeLocationDockedLeft", resourceCulture);
            }
        }
        
        internal static string CustomizeLocationDockedRight {
            get {
                return ResourceManager.GetString("CustomizeLocationDockedRight", resourceCulture);
            }
        }
        
        internal static string CustomizeLocationDockedTop {
            get {
                return ResourceManager.GetString("CustomizeLocationDockedTop", resourceCulture);
            }
        }
        
        internal static string CustomizeLocationFloating {
            get {
                return ResourceManager.GetString("CustomizeLocationFloating", resourceCulture);
            }
        }
        
        internal static string CustomizeMenuAnimationFade {
            get {
                return ResourceManager.GetString("CustomizeMenuAnimationFade", resourceCulture);
            }
        }
        
        internal static string CustomizeMenuAnimationNone {
            get {
                return ResourceManager.GetString("CustomizeMenuAnimationNone", resourceCulture);
            }
        }
        
        internal static string CustomizeMenuAnimationRandom {
            get {
                return ResourceManager.GetString("CustomizeMenuAnimationRandom", resourceCulture);
            }
        }
        
        internal static string CustomizeMenuAnimationSlide {
            get {
                return ResourceManager.GetString("CustomizeMenuAnimationSlide", resourceCulture);
            }
        }
        
        internal static string CustomizeMenuAnimationUnfold {
            get {
                return ResourceManager.GetString("CustomizeMenuAnimationUnfold", resourceCulture);
            }
        }
        
        internal static string CustomizeNewToolbarTitle {
            get {
                return ResourceManager.GetString("CustomizeNewToolbarTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeNewToolTitle {
            get {
                return ResourceManager.GetString("CustomizeNewToolTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeRenameToolbarError {
            get {
                return ResourceManager.GetString("CustomizeRenameToolbarError", resourceCulture);
            }
        }
        
        internal static string CustomizeRenameToolbarErrorTitle {
            get {
                return ResourceManager.GetString("CustomizeRenameToolbarErrorTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeRenameToolbarTitle {
            get {
                return ResourceManager.GetString("CustomizeRenameToolbarTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeSelectImageFile {
            get {
                return ResourceManager.GetString("CustomizeSelectImageFile", resourceCulture);
            }
        }
        
        internal static string CustomizeSelectImageFileError {
            get {
                return ResourceManager.GetString("CustomizeSelectImageFileError", resourceCulture);
            }
        }
        
        internal static string CustomizeSelectImageFileErrorTitle {
            get {
                return ResourceManager.GetString("CustomizeSelectImageFileErrorTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeSelectImageTitle {
            get {
                return ResourceManager.GetString("CustomizeSelectImageTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeShortcutNoneLiteral {
            get {
                return ResourceManager.GetString("CustomizeShortcutNoneLiteral", resourceCulture);
            }
        }
        
        internal static string CustomizeStandardToolbarNotAllowedMessage {
            get {
                return ResourceManager.GetString("CustomizeStandardToolbarNotAllowedMessage", resourceCulture);
            }
        }
        
        internal static string CustomizeToolbarTypeMenuBar {
            get {
                return ResourceManager.GetString("CustomizeToolbarTypeMenuBar", resourceCulture);
            }
        }
        
        internal static string CustomizeToolbarTypeStandard {
            get {
                return ResourceManager.GetString("CustomizeToolbarTypeStandard", resourceCulture);
            }
        }
        
        internal static string CustomizeToolbarTypeTaskPane {
            get {
                return ResourceManager.GetString("CustomizeToolbarTypeTaskPane", resourceCulture);
            }
        }
        
        internal static string CustomizeToolKeyExistsError {
            get {
                return ResourceManager.GetString("CustomizeToolKeyExistsError", resourceCulture);
            }
        }
        
        internal static string CustomizeToolKeyExistsErrorTitle {
            get {
                return ResourceManager.GetString("CustomizeToolKeyExistsErrorTitle", resourceCulture);
            }
        }
        
        internal static string CustomizeToolPropertiesLiteral {
            get {
                return ResourceManager.GetString("CustomizeToolPropertiesLiteral", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeAllTypes {
            get {
                return ResourceManager.GetString("CustomizeToolTypeAllTypes", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeButton {
            get {
                return ResourceManager.GetString("CustomizeToolTypeButton", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeButtonInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeButtonInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeCombobox {
            get {
                return ResourceManager.GetString("CustomizeToolTypeCombobox", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeComboboxInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeComboboxInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeControlContainer {
            get {
                return ResourceManager.GetString("CustomizeToolTypeControlContainer", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeControlContainerInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeControlContainerInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeFontList {
            get {
                return ResourceManager.GetString("CustomizeToolTypeFontList", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeFontListInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeFontListInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeLabel {
            get {
                return ResourceManager.GetString("CustomizeToolTypeLabel", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeLabelInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeLabelInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeList {
            get {
                return ResourceManager.GetString("CustomizeToolTypeList", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeListInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeListInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeMaskedEdit {
            get {
                return ResourceManager.GetString("CustomizeToolTypeMaskedEdit", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeMaskedEditInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeMaskedEditInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeMDIWindowList {
            get {
                return ResourceManager.GetString("CustomizeToolTypeMDIWindowList", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeMDIWindowListInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeMDIWindowListInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypePopupColorList {
            get {
                return ResourceManager.GetString("CustomizeToolTypePopupColorList", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypePopupColorListInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypePopupColorListInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypePopupControlContainer {
            get {
                return ResourceManager.GetString("CustomizeToolTypePopupControlContainer", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypePopupControlContainerInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypePopupControlContainerInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypePopupGallery {
            get {
                return ResourceManager.GetString("CustomizeToolTypePopupGallery", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypePopupGalleryInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypePopupGalleryInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypePopupMenu {
            get {
                return ResourceManager.GetString("CustomizeToolTypePopupMenu", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypePopupMenuInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypePopupMenuInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeProgressBar {
            get {
                return ResourceManager.GetString("CustomizeToolTypeProgressBar", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeProgressBarInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeProgressBarInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeStateButton {
            get {
                return ResourceManager.GetString("CustomizeToolTypeStateButton", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeStateButtonInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeStateButtonInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeTaskPane {
            get {
                return ResourceManager.GetString("CustomizeToolTypeTaskPane", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeTaskPaneInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeTaskPaneInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeTextbox {
            get {
                return ResourceManager.GetString("CustomizeToolTypeTextbox", resourceCulture);
            }
        }
        
        internal static string CustomizeToolTypeTextboxInstanceName {
            get {
                return ResourceManager.GetString("CustomizeToolTypeTextboxInstanceName", resourceCulture);
            }
        }
        
        internal static string CustomPropertiesPageLabelObjects {
            get {
                return ResourceManager.GetString("CustomPropertiesPageLabelObjects", resourceCulture);
            }
        }
    }
}

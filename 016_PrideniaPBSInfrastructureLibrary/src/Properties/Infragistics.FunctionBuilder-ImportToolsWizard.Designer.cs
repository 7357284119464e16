namespace Pridenia.PBS.Infrastructure.Library.Properties {
    
    
    internal partial class Infragistics {

        internal static string Func_value_CategoryURL {
            get {
                return ResourceManager.GetString("Func_value_CategoryURL", resourceCulture);
            }
        }

        internal static string Func_value_Desc {
            get {
                return ResourceManager.GetString("Func_value_Desc", resourceCulture);
            }
        }

        internal static string Func_var_Arg_0 {
            get {
                return ResourceManager.GetString("Func_var_Arg_0", resourceCulture);
            }
        }

        internal static string Func_var_ArgDesc_0 {
            get {
                return ResourceManager.GetString("Func_var_ArgDesc_0", resourceCulture);
            }
        }

        internal static string Func_var_Category {
            get {
                return ResourceManager.GetString("Func_var_Category", resourceCulture);
            }
        }

        internal static string Func_var_CategoryURL {
            get {
                return ResourceManager.GetString("Func_var_CategoryURL", resourceCulture);
            }
        }

        internal static string Func_var_Desc {
            get {
                return ResourceManager.GetString("Func_var_Desc", resourceCulture);
            }
        }

        internal static string Func_year_Arg_0 {
            get {
                return ResourceManager.GetString("Func_year_Arg_0", resourceCulture);
            }
        }

        internal static string Func_year_ArgDesc_0 {
            get {
                return ResourceManager.GetString("Func_year_ArgDesc_0", resourceCulture);
            }
        }

        internal static string Func_year_Category {
            get {
                return ResourceManager.GetString("Func_year_Category", resourceCulture);
            }
        }

        internal static string Func_year_CategoryURL {
            get {
                return ResourceManager.GetString("Func_year_CategoryURL", resourceCulture);
            }
        }

        internal static string Func_year_Desc {
            get {
                return ResourceManager.GetString("Func_year_Desc", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_AccessibleDescription {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_AccessibleDescription", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_ArgumentColumnTitle_Name {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_ArgumentColumnTitle_Name", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_ArgumentColumnTitle_Value {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_ArgumentColumnTitle_Value", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_Cancel {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_Cancel", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_Description_Label {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_Description_Label", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_HelpOnFunctionLink {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_HelpOnFunctionLink", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_HelpText1 {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_HelpText1", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_OK {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_OK", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_OK_ArgumentNotFilledIn {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_OK_ArgumentNotFilledIn", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_OK_Function_Errors_Warning {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_OK_Function_Errors_Warning", resourceCulture);
            }
        }

        internal static string FunctionBuilderDialog_Title {
            get {
                return ResourceManager.GetString("FunctionBuilderDialog_Title", resourceCulture);
            }
        }

        internal static string FunctionCategories_All {
            get {
                return ResourceManager.GetString("FunctionCategories_All", resourceCulture);
            }
        }

        internal static string FunctionCategories_Unassigned {
            get {
                return ResourceManager.GetString("FunctionCategories_Unassigned", resourceCulture);
            }
        }

        internal static string GalleryFilterListClosedDefaultAction {
            get {
                return ResourceManager.GetString("GalleryFilterListClosedDefaultAction", resourceCulture);
            }
        }

        internal static string GalleryFilterListOpenedDefaultAction {
            get {
                return ResourceManager.GetString("GalleryFilterListOpenedDefaultAction", resourceCulture);
            }
        }

        internal static string GalleryItemButtonDefaultAction {
            get {
                return ResourceManager.GetString("GalleryItemButtonDefaultAction", resourceCulture);
            }
        }

        internal static string GalleryItemStateButtonDefaultAction {
            get {
                return ResourceManager.GetString("GalleryItemStateButtonDefaultAction", resourceCulture);
            }
        }

        internal static string GalleryPreviewButton_Row {
            get {
                return ResourceManager.GetString("GalleryPreviewButton_Row", resourceCulture);
            }
        }

        internal static string GalleryPreviewButton_RowRange {
            get {
                return ResourceManager.GetString("GalleryPreviewButton_RowRange", resourceCulture);
            }
        }

        internal static string GalleryPreviewDropDown_ToolTipTitle {
            get {
                return ResourceManager.GetString("GalleryPreviewDropDown_ToolTipTitle", resourceCulture);
            }
        }

        internal static string GesturePanel_RecognitionNotAvailable {
            get {
                return ResourceManager.GetString("GesturePanel_RecognitionNotAvailable", resourceCulture);
            }
        }

        internal static string GroupByBoxDefaultPrompt {
            get {
                return ResourceManager.GetString("GroupByBoxDefaultPrompt", resourceCulture);
            }
        }

        internal static string GroupByBoxDefaultPromptMultiBandCardView {
            get {
                return ResourceManager.GetString("GroupByBoxDefaultPromptMultiBandCardView", resourceCulture);
            }
        }

        internal static string GroupByBoxDefaultPromptSingleBandCardView {
            get {
                return ResourceManager.GetString("GroupByBoxDefaultPromptSingleBandCardView", resourceCulture);
            }
        }

        internal static string GroupByButtonToolTip {
            get {
                return ResourceManager.GetString("GroupByButtonToolTip", resourceCulture);
            }
        }

        internal static string GroupContextMenuAddGroup {
            get {
                return ResourceManager.GetString("GroupContextMenuAddGroup", resourceCulture);
            }
        }

        internal static string GroupContextMenuAddItem {
            get {
                return ResourceManager.GetString("GroupContextMenuAddItem", resourceCulture);
            }
        }

        internal static string GroupContextMenuLargeIcons {
            get {
                return ResourceManager.GetString("GroupContextMenuLargeIcons", resourceCulture);
            }
        }

        internal static string GroupContextMenuRemoveGroup {
            get {
                return ResourceManager.GetString("GroupContextMenuRemoveGroup", resourceCulture);
            }
        }

        internal static string GroupsCollectionEditorDlg_Add {
            get {
                return ResourceManager.GetString("GroupsCollectionEditorDlg_Add", resourceCulture);
            }
        }

        internal static string GroupsCollectionEditorDlg_AllGroupsNotInAnyFilter {
            get {
                return ResourceManager.GetString("GroupsCollectionEditorDlg_AllGroupsNotInAnyFilter", resourceCulture);
            }
        }

        internal static string GroupsCollectionEditorDlg_AllGroupsNotInThisFilter {
            get {
                return ResourceManager.GetString("GroupsCollectionEditorDlg_AllGroupsNotInThisFilter", resourceCulture);
            }
        }

        internal static string GroupsCollectionEditorDlg_AvailableGroupsCaption {
            get {
                return ResourceManager.GetString("GroupsCollectionEditorDlg_AvailableGroupsCaption", resourceCulture);
            }
        }

        internal static string GroupsCollectionEditorDlg_Cancel {
            get {
                return ResourceManager.GetString("GroupsCollectionEditorDlg_Cancel", resourceCulture);
            }
        }

        internal static string GroupsCollectionEditorDlg_GroupsInFilterCaption {
            get {
                return ResourceManager.GetString("GroupsCollectionEditorDlg_GroupsInFilterCaption", resourceCulture);
            }
        }

        internal static string GroupsCollectionEditorDlg_OK {
            get {
                return ResourceManager.GetString("GroupsCollectionEditorDlg_OK", resourceCulture);
            }
        }

        internal static string GroupsCollectionEditorDlg_Remove {
            get {
                return ResourceManager.GetString("GroupsCollectionEditorDlg_Remove", resourceCulture);
            }
        }

        internal static string GroupUIElementAccessibleObject_DisplayName_Date {
            get {
                return ResourceManager.GetString("GroupUIElementAccessibleObject_DisplayName_Date", resourceCulture);
            }
        }

        internal static string GroupUIElementAccessibleObject_DisplayName_Owner {
            get {
                return ResourceManager.GetString("GroupUIElementAccessibleObject_DisplayName_Owner", resourceCulture);
            }
        }

        internal static string HelpMenu_About {
            get {
                return ResourceManager.GetString("HelpMenu_About", resourceCulture);
            }
        }

        internal static string HelpMenu_Contents {
            get {
                return ResourceManager.GetString("HelpMenu_Contents", resourceCulture);
            }
        }

        internal static string HelpMenu_Index {
            get {
                return ResourceManager.GetString("HelpMenu_Index", resourceCulture);
            }
        }

        internal static string HelpMenu_Search {
            get {
                return ResourceManager.GetString("HelpMenu_Search", resourceCulture);
            }
        }

        internal static string HideRibbonButtonCaption {
            get {
                return ResourceManager.GetString("HideRibbonButtonCaption", resourceCulture);
            }
        }

        internal static string IllegalOperationMessageAtLastCharacter {
            get {
                return ResourceManager.GetString("IllegalOperationMessageAtLastCharacter", resourceCulture);
            }
        }

        internal static string IllegalOperationMessageCannotDelete {
            get {
                return ResourceManager.GetString("IllegalOperationMessageCannotDelete", resourceCulture);
            }
        }

        internal static string IllegalOperationMessageCannotMoveToPrevCharacter {
            get {
                return ResourceManager.GetString("IllegalOperationMessageCannotMoveToPrevCharacter", resourceCulture);
            }
        }

        internal static string IllegalOperationMessageGeneral {
            get {
                return ResourceManager.GetString("IllegalOperationMessageGeneral", resourceCulture);
            }
        }

        internal static string IllegalOperationMessageNoMaskSpecified {
            get {
                return ResourceManager.GetString("IllegalOperationMessageNoMaskSpecified", resourceCulture);
            }
        }

        internal static string IllegalOperationMessageNoNextEditSection {
            get {
                return ResourceManager.GetString("IllegalOperationMessageNoNextEditSection", resourceCulture);
            }
        }

        internal static string IllegalOperationMessageNoPrevCharacter {
            get {
                return ResourceManager.GetString("IllegalOperationMessageNoPrevCharacter", resourceCulture);
            }
        }

        internal static string IllegalOperationMessageNoPrevEditableCharacter {
            get {
                return ResourceManager.GetString("IllegalOperationMessageNoPrevEditableCharacter", resourceCulture);
            }
        }

        internal static string IllegalOperationMessageNoPrevEditSection {
            get {
                return ResourceManager.GetString("IllegalOperationMessageNoPrevEditSection", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditor_Bottom {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditor_Bottom", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditor_Cancel {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditor_Cancel", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditor_DialogTitle {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditor_DialogTitle", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditor_Left {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditor_Left", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditor_OK {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditor_OK", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditor_Preview {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditor_Preview", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditor_Right {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditor_Right", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditor_Top {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditor_Top", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditorDialog_Button_Cancel {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditorDialog_Button_Cancel", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditorDialog_Button_OK {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditorDialog_Button_OK", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditorDialog_Dialog_Title {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditorDialog_Dialog_Title", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditorDialog_Tab_EditMargins {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditorDialog_Tab_EditMargins", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsEditorDialog_Tab_Preview {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsEditorDialog_Tab_Preview", resourceCulture);
            }
        }

        internal static string ImageBackgroundStretchMarginsPreview_DialogTitle {
            get {
                return ResourceManager.GetString("ImageBackgroundStretchMarginsPreview_DialogTitle", resourceCulture);
            }
        }

        internal static string ImageCaptureDialogDirections {
            get {
                return ResourceManager.GetString("ImageCaptureDialogDirections", resourceCulture);
            }
        }

        internal static string ImageEditor_ImgDimensionsHeight {
            get {
                return ResourceManager.GetString("ImageEditor_ImgDimensionsHeight", resourceCulture);
            }
        }

        internal static string ImageEditor_ImgDimensionsTitle {
            get {
                return ResourceManager.GetString("ImageEditor_ImgDimensionsTitle", resourceCulture);
            }
        }

        internal static string ImageEditor_ImgDimensionsWidth {
            get {
                return ResourceManager.GetString("ImageEditor_ImgDimensionsWidth", resourceCulture);
            }
        }

        internal static string ImageEditor_InvalidSize {
            get {
                return ResourceManager.GetString("ImageEditor_InvalidSize", resourceCulture);
            }
        }

        internal static string ImageEditor_LoadFileFilter {
            get {
                return ResourceManager.GetString("ImageEditor_LoadFileFilter", resourceCulture);
            }
        }

        internal static string ImageEditor_LoadFileTitle {
            get {
                return ResourceManager.GetString("ImageEditor_LoadFileTitle", resourceCulture);
            }
        }

        internal static string ImageEditor_LoadImageError {
            get {
                return ResourceManager.GetString("ImageEditor_LoadImageError", resourceCulture);
            }
        }

        internal static string ImageEditor_SaveFileFilter {
            get {
                return ResourceManager.GetString("ImageEditor_SaveFileFilter", resourceCulture);
            }
        }

        internal static string ImageEditor_SaveFileTitle {
            get {
                return ResourceManager.GetString("ImageEditor_SaveFileTitle", resourceCulture);
            }
        }

        internal static string ImageEditor_SaveImageError {
            get {
                return ResourceManager.GetString("ImageEditor_SaveImageError", resourceCulture);
            }
        }

        internal static string ImageExportConflict_Dialog_ImportResource_Preview_Label {
            get {
                return ResourceManager.GetString("ImageExportConflict_Dialog_ImportResource_Preview_Label", resourceCulture);
            }
        }

        internal static string ImageExportConflict_Dialog_Info_Label {
            get {
                return ResourceManager.GetString("ImageExportConflict_Dialog_Info_Label", resourceCulture);
            }
        }

        internal static string ImageExportConflict_Dialog_OriginalResource_Preview_Label {
            get {
                return ResourceManager.GetString("ImageExportConflict_Dialog_OriginalResource_Preview_Label", resourceCulture);
            }
        }

        internal static string ImageExportConflict_Dialog_Rename_Label {
            get {
                return ResourceManager.GetString("ImageExportConflict_Dialog_Rename_Label", resourceCulture);
            }
        }

        internal static string ImageExportConflict_Dialog_Replace_Label {
            get {
                return ResourceManager.GetString("ImageExportConflict_Dialog_Replace_Label", resourceCulture);
            }
        }

        internal static string ImageExportConflict_Dialog_Title {
            get {
                return ResourceManager.GetString("ImageExportConflict_Dialog_Title", resourceCulture);
            }
        }

        internal static string ImageExportError_Dialog_Text {
            get {
                return ResourceManager.GetString("ImageExportError_Dialog_Text", resourceCulture);
            }
        }

        internal static string ImageExportError_Dialog_Title {
            get {
                return ResourceManager.GetString("ImageExportError_Dialog_Title", resourceCulture);
            }
        }

        internal static string ImageGlyphInfo_Default_Description {
            get {
                return ResourceManager.GetString("ImageGlyphInfo_Default_Description", resourceCulture);
            }
        }

        internal static string ImgSelectionCtrlImageListLargeNotSet {
            get {
                return ResourceManager.GetString("ImgSelectionCtrlImageListLargeNotSet", resourceCulture);
            }
        }

        internal static string ImgSelectionCtrlImageListSmallNotSet {
            get {
                return ResourceManager.GetString("ImgSelectionCtrlImageListSmallNotSet", resourceCulture);
            }
        }

        internal static string ImgSelectionCtrlRemoveImage {
            get {
                return ResourceManager.GetString("ImgSelectionCtrlRemoveImage", resourceCulture);
            }
        }

        internal static string ImgSelectionCtrlSelFromFile {
            get {
                return ResourceManager.GetString("ImgSelectionCtrlSelFromFile", resourceCulture);
            }
        }

        internal static string ImgSelectionCtrlSelFromImgList {
            get {
                return ResourceManager.GetString("ImgSelectionCtrlSelFromImgList", resourceCulture);
            }
        }

        internal static string Import_CompletedTitle {
            get {
                return ResourceManager.GetString("Import_CompletedTitle", resourceCulture);
            }
        }

        internal static string Import_Error {
            get {
                return ResourceManager.GetString("Import_Error", resourceCulture);
            }
        }

        internal static string Import_Note {
            get {
                return ResourceManager.GetString("Import_Note", resourceCulture);
            }
        }

        internal static string Import_Successful {
            get {
                return ResourceManager.GetString("Import_Successful", resourceCulture);
            }
        }

        internal static string ImportDlgAddImagesToImageList {
            get {
                return ResourceManager.GetString("ImportDlgAddImagesToImageList", resourceCulture);
            }
        }

        internal static string ImportDlgAddToLargeImageList {
            get {
                return ResourceManager.GetString("ImportDlgAddToLargeImageList", resourceCulture);
            }
        }

        internal static string ImportDlgAddToSmallImageList {
            get {
                return ResourceManager.GetString("ImportDlgAddToSmallImageList", resourceCulture);
            }
        }

        internal static string ImportDlgAssign {
            get {
                return ResourceManager.GetString("ImportDlgAssign", resourceCulture);
            }
        }

        internal static string ImportDlgAssignImagesToImageProp {
            get {
                return ResourceManager.GetString("ImportDlgAssignImagesToImageProp", resourceCulture);
            }
        }

        internal static string ImportDlgAssignToLargeImage {
            get {
                return ResourceManager.GetString("ImportDlgAssignToLargeImage", resourceCulture);
            }
        }

        internal static string ImportDlgAssignToSmallImage {
            get {
                return ResourceManager.GetString("ImportDlgAssignToSmallImage", resourceCulture);
            }
        }

        internal static string ImportDlgCancel {
            get {
                return ResourceManager.GetString("ImportDlgCancel", resourceCulture);
            }
        }

        internal static string ImportDlgImport {
            get {
                return ResourceManager.GetString("ImportDlgImport", resourceCulture);
            }
        }

        internal static string ImportDlgImported {
            get {
                return ResourceManager.GetString("ImportDlgImported", resourceCulture);
            }
        }

        internal static string ImportDlgImporting {
            get {
                return ResourceManager.GetString("ImportDlgImporting", resourceCulture);
            }
        }

        internal static string ImportDlgImportMainMenu {
            get {
                return ResourceManager.GetString("ImportDlgImportMainMenu", resourceCulture);
            }
        }

        internal static string ImportDlgImportToolbarControls {
            get {
                return ResourceManager.GetString("ImportDlgImportToolbarControls", resourceCulture);
            }
        }

        internal static string ImportDlgMenuImport {
            get {
                return ResourceManager.GetString("ImportDlgMenuImport", resourceCulture);
            }
        }

        internal static string ImportDlgOptions {
            get {
                return ResourceManager.GetString("ImportDlgOptions", resourceCulture);
            }
        }

        internal static string ImportDlgSelectToolbarControls {
            get {
                return ResourceManager.GetString("ImportDlgSelectToolbarControls", resourceCulture);
            }
        }

        internal static string ImportMainMenuDlg_ImportError {
            get {
                return ResourceManager.GetString("ImportMainMenuDlg_ImportError", resourceCulture);
            }
        }

        internal static string ImportMainMenuDlg_ImportErrorTitle {
            get {
                return ResourceManager.GetString("ImportMainMenuDlg_ImportErrorTitle", resourceCulture);
            }
        }

        internal static string ImportMainMenuDlg_ImportSuccessful {
            get {
                return ResourceManager.GetString("ImportMainMenuDlg_ImportSuccessful", resourceCulture);
            }
        }

        internal static string ImportMainMenuDlg_ImportSuccessfulTitle {
            get {
                return ResourceManager.GetString("ImportMainMenuDlg_ImportSuccessfulTitle", resourceCulture);
            }
        }

        internal static string ImportResources_Error_Dialog_Text {
            get {
                return ResourceManager.GetString("ImportResources_Error_Dialog_Text", resourceCulture);
            }
        }

        internal static string ImportResources_Error_Dialog_Title {
            get {
                return ResourceManager.GetString("ImportResources_Error_Dialog_Title", resourceCulture);
            }
        }

        internal static string ImportResources_Failure_Dialog_Text {
            get {
                return ResourceManager.GetString("ImportResources_Failure_Dialog_Text", resourceCulture);
            }
        }

        internal static string ImportResources_Failure_Dialog_Title {
            get {
                return ResourceManager.GetString("ImportResources_Failure_Dialog_Title", resourceCulture);
            }
        }

        internal static string ImportToolbarControlsDlg_ImportError {
            get {
                return ResourceManager.GetString("ImportToolbarControlsDlg_ImportError", resourceCulture);
            }
        }

        internal static string ImportToolbarControlsDlg_ImportErrorTitle {
            get {
                return ResourceManager.GetString("ImportToolbarControlsDlg_ImportErrorTitle", resourceCulture);
            }
        }

        internal static string ImportToolbarControlsDlg_ImportSuccessful {
            get {
                return ResourceManager.GetString("ImportToolbarControlsDlg_ImportSuccessful", resourceCulture);
            }
        }

        internal static string ImportToolbarControlsDlg_ImportSuccessfulTitle {
            get {
                return ResourceManager.GetString("ImportToolbarControlsDlg_ImportSuccessfulTitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_Back {
            get {
                return ResourceManager.GetString("ImportToolsWizard_Back", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_Cancel {
            get {
                return ResourceManager.GetString("ImportToolsWizard_Cancel", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_Caption {
            get {
                return ResourceManager.GetString("ImportToolsWizard_Caption", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_Category {
            get {
                return ResourceManager.GetString("ImportToolsWizard_Category", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ChooseLayoutOverview {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ChooseLayoutOverview", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ChooseLayoutSubtitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ChooseLayoutSubtitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ChooseLayoutTitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ChooseLayoutTitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_FileNameTitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_FileNameTitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_Finish {
            get {
                return ResourceManager.GetString("ImportToolsWizard_Finish", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ImportingSubtitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ImportingSubtitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ImportingTitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ImportingTitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ImportTaskMenuTools {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ImportTaskMenuTools", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ImportTaskRootTools {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ImportTaskRootTools", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ImportTaskToolbars {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ImportTaskToolbars", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_Key {
            get {
                return ResourceManager.GetString("ImportToolsWizard_Key", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_Next {
            get {
                return ResourceManager.GetString("ImportToolsWizard_Next", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_OpenLayoutFilter {
            get {
                return ResourceManager.GetString("ImportToolsWizard_OpenLayoutFilter", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_OpenLayoutTitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_OpenLayoutTitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_OverallProgressLabel {
            get {
                return ResourceManager.GetString("ImportToolsWizard_OverallProgressLabel", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_SelectMenusOverview {
            get {
                return ResourceManager.GetString("ImportToolsWizard_SelectMenusOverview", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_SelectMenusSubtitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_SelectMenusSubtitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_SelectMenusTitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_SelectMenusTitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_SelectToolbarsOverview {
            get {
                return ResourceManager.GetString("ImportToolsWizard_SelectToolbarsOverview", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_SelectToolbarsSubtitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_SelectToolbarsSubtitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_SelectToolbarsTitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_SelectToolbarsTitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_SelectToolsOverview {
            get {
                return ResourceManager.GetString("ImportToolsWizard_SelectToolsOverview", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_SelectToolsSubtitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_SelectToolsSubtitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_SelectToolsTitle {
            get {
                return ResourceManager.GetString("ImportToolsWizard_SelectToolsTitle", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_Shortcut {
            get {
                return ResourceManager.GetString("ImportToolsWizard_Shortcut", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_Title {
            get {
                return ResourceManager.GetString("ImportToolsWizard_Title", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ToolbarType {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ToolbarType", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ToolbarTypeMenubar {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ToolbarTypeMenubar", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ToolbarTypeToolbar {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ToolbarTypeToolbar", resourceCulture);
            }
        }

        internal static string ImportToolsWizard_ToolType {
            get {
                return ResourceManager.GetString("ImportToolsWizard_ToolType", resourceCulture);
            }
        }

        internal static string InkArea_Button_Backspace {
            get {
                return ResourceManager.GetString("InkArea_Button_Backspace", resourceCulture);
            }
        }

        internal static string InkArea_Button_Delete {
            get {
                return ResourceManager.GetString("InkArea_Button_Delete", resourceCulture);
            }
        }

        internal static string InkArea_Button_Enter {
            get {
                return ResourceManager.GetString("InkArea_Button_Enter", resourceCulture);
            }
        }

        internal static string InkArea_Button_Numbers {
            get {
                return ResourceManager.GetString("InkArea_Button_Numbers", resourceCulture);
            }
        }

        internal static string InkArea_Button_Send {
            get {
                return ResourceManager.GetString("InkArea_Button_Send", resourceCulture);
            }
        }

        internal static string InkArea_Button_Space {
            get {
                return ResourceManager.GetString("InkArea_Button_Space", resourceCulture);
            }
        }

        internal static string InkArea_Button_Symbols {
            get {
                return ResourceManager.GetString("InkArea_Button_Symbols", resourceCulture);
            }
        }

        internal static string InkArea_GesturePanel {
            get {
                return ResourceManager.GetString("InkArea_GesturePanel", resourceCulture);
            }
        }

        internal static string InkCollector_RecognitionNotAvailable {
            get {
                return ResourceManager.GetString("InkCollector_RecognitionNotAvailable", resourceCulture);
            }
        }

        internal static string InkModeButton_Tooltip {
            get {
                return ResourceManager.GetString("InkModeButton_Tooltip", resourceCulture);
            }
        }
    }
}

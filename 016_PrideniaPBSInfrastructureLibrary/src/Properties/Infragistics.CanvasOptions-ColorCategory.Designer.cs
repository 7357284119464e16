namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        internal static string Canvases_Ribbon_FourthContext {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_FourthContext", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_GlyphCheckbox {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_GlyphCheckbox", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_GlyphOption1 {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_GlyphOption1", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_GlyphOption2 {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_GlyphOption2", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_HomeTab_Caption {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_HomeTab_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_InsertTab_Caption {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_InsertTab_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_MiscGroup {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_MiscGroup", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_MiscGroup2 {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_MiscGroup2", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_ParagraphGroup {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_ParagraphGroup", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_PopupControlContainer {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_PopupControlContainer", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_PopupMenuTool {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_PopupMenuTool", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_SecondContext {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_SecondContext", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_SixthContext {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_SixthContext", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_StylesGroup {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_StylesGroup", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_TextBoxTool {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_TextBoxTool", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_ThirdContext {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_ThirdContext", resourceCulture);
            }
        }
        
        internal static string Canvases_Ribbon_Title {
            get {
                return ResourceManager.GetString("Canvases_Ribbon_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Schedule_Appointment_Caption {
            get {
                return ResourceManager.GetString("Canvases_Schedule_Appointment_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Schedule_DayWeekTab_Caption {
            get {
                return ResourceManager.GetString("Canvases_Schedule_DayWeekTab_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Schedule_MonthTab_Caption {
            get {
                return ResourceManager.GetString("Canvases_Schedule_MonthTab_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Schedule_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Schedule_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Schedule_Title {
            get {
                return ResourceManager.GetString("Canvases_Schedule_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Tabs_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Tabs_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Tabs_Title {
            get {
                return ResourceManager.GetString("Canvases_Tabs_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_BigMenu {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_BigMenu", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_ColorPicker {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_ColorPicker", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_ComboBoxTool {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_ComboBoxTool", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_LabelTool {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_LabelTool", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_MaskedEditTool {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_MaskedEditTool", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_PanelLabel {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_PanelLabel", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_PopupMenu {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_PopupMenu", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_TearoffMenu {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_TearoffMenu", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_TextBoxTool {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_TextBoxTool", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_Title {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_UserControlLabel {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_UserControlLabel", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_AppearanceTab_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_AppearanceTab_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Filtering_AllowFiltering {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Filtering_AllowFiltering", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Filtering_FilterRow {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Filtering_FilterRow", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Filtering_HeaderIcons {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Filtering_HeaderIcons", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_FilteringGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_FilteringGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_FunctionalityTab_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_FunctionalityTab_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowColScrollRegion {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowColScrollRegion", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowEmptyRows {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowEmptyRows", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowErrors {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowErrors", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowFixedHeaders {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowFixedHeaders", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowGroupBox {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowGroupBox", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowRowPrompts {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowRowPrompts", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowRowScrollRegion {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowRowScrollRegion", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_StretchColumnsToFill {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_StretchColumnsToFill", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_MiscGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_MiscGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRows_AllowAddRow {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRows_AllowAddRow", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRows_FixedAddRow {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRows_FixedAddRow", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRows_HideAddRow {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRows_HideAddRow", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRows_ShowAddNewBox {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRows_ShowAddNewBox", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRows_TemplateAddRow {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRows_TemplateAddRow", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRowsGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRowsGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Summaries_AllowSummaries {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Summaries_AllowSummaries", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Summaries_Bottom {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Summaries_Bottom", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Summaries_InGroupByRows {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Summaries_InGroupByRows", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Summaries_ShowSummaryIcon {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Summaries_ShowSummaryIcon", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Summaries_Top {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Summaries_Top", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_SummariesGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_SummariesGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_View_CardView {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_View_CardView", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_View_Flat {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_View_Flat", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_View_Hierarchical {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_View_Hierarchical", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_View_OutlookGroupBy {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_View_OutlookGroupBy", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_ViewGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_ViewGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_EB_ExplorerBar {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_EB_ExplorerBar", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_EB_ListBar {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_EB_ListBar", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_EB_Outlook {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_EB_Outlook", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_EB_Toolbox {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_EB_Toolbox", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_EB_VS2005 {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_EB_VS2005", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_ExplorerBarStyleGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_ExplorerBarStyleGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_ExplorerBarTab {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_ExplorerBarTab", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_ListViewStyleGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_ListViewStyleGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_ListViewTab {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_ListViewTab", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_LV_Details {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_LV_Details", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_LV_Icons {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_LV_Icons", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_LV_List {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_LV_List", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_LV_Thumbnails {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_LV_Thumbnails", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_LV_Tiles {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_LV_Tiles", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_TreeTab {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_TreeTab", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_TreeViewStyleGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_TreeViewStyleGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_WT_FreeForm {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_WT_FreeForm", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_WT_Grid {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_WT_Grid", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_WT_OutlookExpress {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_WT_OutlookExpress", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_WT_Standard {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_WT_Standard", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_Default {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_Default", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_Excel {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_Excel", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_Flat {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_Flat", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_NotePage {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_NotePage", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_NotePageFlat {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_NotePageFlat", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_PropertyPage {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_PropertyPage", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_PropertyPage2003 {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_PropertyPage2003", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_PropertyPageFlat {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_PropertyPageFlat", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_PropertyPageSelected {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_PropertyPageSelected", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_StateButtons {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_StateButtons", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_VisualStudio {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_VisualStudio", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_VisualStudio2005 {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_VisualStudio2005", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_Wizard {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_Wizard", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_StyleGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_StyleGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CaretPositionDialogLineNumberCaption {
            get {
                return ResourceManager.GetString("CaretPositionDialogLineNumberCaption", resourceCulture);
            }
        }
        
        internal static string CaretPositionDialogMustEnterNumeric {
            get {
                return ResourceManager.GetString("CaretPositionDialogMustEnterNumeric", resourceCulture);
            }
        }
        
        internal static string CaretPositionDialogUnableToNavigate {
            get {
                return ResourceManager.GetString("CaretPositionDialogUnableToNavigate", resourceCulture);
            }
        }
        
        internal static string ChangeChangeStyleWhenCompatibilityIsEnabled {
            get {
                return ResourceManager.GetString("ChangeChangeStyleWhenCompatibilityIsEnabled", resourceCulture);
            }
        }
        
        internal static string ChangeComponentDefaultStyleSet_Dialog_Text {
            get {
                return ResourceManager.GetString("ChangeComponentDefaultStyleSet_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string ChangeComponentDefaultStyleSet_Dialog_Title {
            get {
                return ResourceManager.GetString("ChangeComponentDefaultStyleSet_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string ChangeHideAppMenuWhenCompatibilityIsEnabled {
            get {
                return ResourceManager.GetString("ChangeHideAppMenuWhenCompatibilityIsEnabled", resourceCulture);
            }
        }
        
        internal static string ChangeHideQatWhenCompatibilityIsEnabled {
            get {
                return ResourceManager.GetString("ChangeHideQatWhenCompatibilityIsEnabled", resourceCulture);
            }
        }
        
        internal static string ChangeUseCustomizeWhenCompatibilityIsEnabled {
            get {
                return ResourceManager.GetString("ChangeUseCustomizeWhenCompatibilityIsEnabled", resourceCulture);
            }
        }
        
        internal static string CharacterPositionFormatDefault {
            get {
                return ResourceManager.GetString("CharacterPositionFormatDefault", resourceCulture);
            }
        }
        
        internal static string CheckBoxImageGlyphInfo_Default_Description {
            get {
                return ResourceManager.GetString("CheckBoxImageGlyphInfo_Default_Description", resourceCulture);
            }
        }
        
        internal static string ClickToAddAppointment_Text {
            get {
                return ResourceManager.GetString("ClickToAddAppointment_Text", resourceCulture);
            }
        }
        
        internal static string ClickToAddEvent_Text {
            get {
                return ResourceManager.GetString("ClickToAddEvent_Text", resourceCulture);
            }
        }
        
        internal static string CollectionCount {
            get {
                return ResourceManager.GetString("CollectionCount", resourceCulture);
            }
        }
        
        internal static string CollectionItemCategory {
            get {
                return ResourceManager.GetString("CollectionItemCategory", resourceCulture);
            }
        }
        
        internal static string ColorCategory_Name_Default {
            get {
                return ResourceManager.GetString("ColorCategory_Name_Default", resourceCulture);
            }
        }
        
        internal static string ColorCategory_Name_None {
            get {
                return ResourceManager.GetString("ColorCategory_Name_None", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_Button_Add {
            get {
                return ResourceManager.GetString("ColorCategoryManager_Button_Add", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_Button_Cancel {
            get {
                return ResourceManager.GetString("ColorCategoryManager_Button_Cancel", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_Button_OK {
            get {
                return ResourceManager.GetString("ColorCategoryManager_Button_OK", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_Button_Remove {
            get {
                return ResourceManager.GetString("ColorCategoryManager_Button_Remove", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_ColorCategoriesGroupBoxText {
            get {
                return ResourceManager.GetString("ColorCategoryManager_ColorCategoriesGroupBoxText", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_ColumnHeader_Appearance {
            get {
                return ResourceManager.GetString("ColorCategoryManager_ColumnHeader_Appearance", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_ColumnHeader_ColorCategory {
            get {
                return ResourceManager.GetString("ColorCategoryManager_ColumnHeader_ColorCategory", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_ColumnHeader_Name {
            get {
                return ResourceManager.GetString("ColorCategoryManager_ColumnHeader_Name", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_ColumnHeader_Preview {
            get {
                return ResourceManager.GetString("ColorCategoryManager_ColumnHeader_Preview", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_ColumnHeader_State {
            get {
                return ResourceManager.GetString("ColorCategoryManager_ColumnHeader_State", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_ColumnHeader_StyleSet {
            get {
                return ResourceManager.GetString("ColorCategoryManager_ColumnHeader_StyleSet", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_ColumnHeader_Type {
            get {
                return ResourceManager.GetString("ColorCategoryManager_ColumnHeader_Type", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_Dialog_Title {
            get {
                return ResourceManager.GetString("ColorCategoryManager_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_Label_AssignColorCategory {
            get {
                return ResourceManager.GetString("ColorCategoryManager_Label_AssignColorCategory", resourceCulture);
            }
        }
        
        internal static string ColorCategoryManager_Label_Info {
            get {
                return ResourceManager.GetString("ColorCategoryManager_Label_Info", resourceCulture);
            }
        }
        
        internal static string ColorCategoryNameReserved {
            get {
                return ResourceManager.GetString("ColorCategoryNameReserved", resourceCulture);
            }
        }
        
        internal static string ColorCategoryNotModifiable {
            get {
                return ResourceManager.GetString("ColorCategoryNotModifiable", resourceCulture);
            }
        }
        
        internal static string ColorEditorTabCustom {
            get {
                return ResourceManager.GetString("ColorEditorTabCustom", resourceCulture);
            }
        }
        
        internal static string ColorEditorTabSystem {
            get {
                return ResourceManager.GetString("ColorEditorTabSystem", resourceCulture);
            }
        }
        
        internal static string ColorEditorTabWeb {
            get {
                return ResourceManager.GetString("ColorEditorTabWeb", resourceCulture);
            }
        }
        
        internal static string ColumnChooserAllBandsItem {
            get {
                return ResourceManager.GetString("ColumnChooserAllBandsItem", resourceCulture);
            }
        }
        
        internal static string ColumnChooserButtonToolTip {
            get {
                return ResourceManager.GetString("ColumnChooserButtonToolTip", resourceCulture);
            }
        }
        
        internal static string ColumnChooserDialogCaption {
            get {
                return ResourceManager.GetString("ColumnChooserDialogCaption", resourceCulture);
            }
        }
        
        internal static string ColumnSpanMustBePositive {
            get {
                return ResourceManager.GetString("ColumnSpanMustBePositive", resourceCulture);
            }
        }
        
        internal static string ColumnsUITypeEditorList_None_Entry {
            get {
                return ResourceManager.GetString("ColumnsUITypeEditorList_None_Entry", resourceCulture);
            }
        }
        
        internal static string ColumnsUITypeEditorList_None_Entry1 {
            get {
                return ResourceManager.GetString("ColumnsUITypeEditorList_None_Entry1", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_P_AutoComplete_Desc {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_P_AutoComplete_Desc", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_P_AutoComplete_Text {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_P_AutoComplete_Text", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_P_DropDownListAlignment_Desc {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_P_DropDownListAlignment_Desc", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_P_DropDownListAlignment_Text {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_P_DropDownListAlignment_Text", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_P_DropDownStyle_Desc {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_P_DropDownStyle_Desc", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_P_DropDownStyle_Text {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_P_DropDownStyle_Text", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_P_SortStyle_Desc {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_P_SortStyle_Desc", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_P_SortStyle_Text {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_P_SortStyle_Text", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_P_ValueListItems_Desc {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_P_ValueListItems_Desc", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_P_ValueListItems_Text {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_P_ValueListItems_Text", resourceCulture);
            }
        }
        
        internal static string ComboBoxToolActionList_ValueList_Header {
            get {
                return ResourceManager.GetString("ComboBoxToolActionList_ValueList_Header", resourceCulture);
            }
        }
        
        internal static string ComponentRoleEditor_CommonProperties {
            get {
                return ResourceManager.GetString("ComponentRoleEditor_CommonProperties", resourceCulture);
            }
        }
        
        internal static string ComponentRoleEditor_ObjectSpecificProperties {
            get {
                return ResourceManager.GetString("ComponentRoleEditor_ObjectSpecificProperties", resourceCulture);
            }
        }
        
        internal static string ComponentTargetedByAnotherStyleSet {
            get {
                return ResourceManager.GetString("ComponentTargetedByAnotherStyleSet", resourceCulture);
            }
        }
        
        internal static string ComponentTargetedMultipleStyleSet {
            get {
                return ResourceManager.GetString("ComponentTargetedMultipleStyleSet", resourceCulture);
            }
        }
        
        internal static string ConditionalFormatting_AddConditionAppearanceMappings {
            get {
                return ResourceManager.GetString("ConditionalFormatting_AddConditionAppearanceMappings", resourceCulture);
            }
        }
        
        internal static string ConditionalFormatting_AddConditionGroup_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_AddConditionGroup_Button", resourceCulture);
            }
        }
        
        internal static string ConditionalFormatting_AddFormulaCondition_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_AddFormulaCondition_Button", resourceCulture);
            }
        }
        
        internal static string ConditionalFormatting_AddOperatorCondition_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_AddOperatorCondition_Button", resourceCulture);
            }
        }
        
        internal static string ConditionalFormatting_AddTrueCondition_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_AddTrueCondition_Button", resourceCulture);
            }
        }
        
        internal static string ConditionalFormatting_ApplyAllMatchingConditions_Checkbox {
            get {
                return ResourceManager.GetString("ConditionalFormatting_ApplyAllMatchingConditions_Checkbox", resourceCulture);
            }
        }
    }
}

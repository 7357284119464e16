/*
 * Sends one fixed list of resource keys from the Infragistics AppStyling runtime assembly through
 * the class's static SetCustomizerString helper, so that the text shown by that assembly can
 * follow a culture the caller chooses. The single method takes a CultureInfo and reads the
 * library's static Resources.Customizer object once. It then hands that same customizer and the
 * same culture to the helper with every key, one call per key. Nothing is returned, and no call
 * reads another call's outcome, so the shown code sets no order among the keys. Being internal and
 * static, the method is visible only within its own assembly and any friend assemblies, and it
 * needs no instance of LocalizeInfragistics.
 */
namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    using System.Globalization;

    public partial class LocalizeInfragistics
    {
        #region methods

        /// <summary>
        /// 重新设置Infragistics AppStylistSupport的正文
        /// </summary>
        internal static void SetCustomizerStringsAppStylistSupport(
            CultureInfo culture)
        {
            // The Customizer property is read once and the reference is kept in rcc, so all 590
            // calls below receive the very same object rather than reading the property again each
            // time. Every key in this method is paired with this assembly's customizer. Keys for
            // another Infragistics assembly belong with that assembly's own customizer, in a
            // method shaped like this one, not in this list.
            var rcc = Infragistics.Win.AppStyling.Runtime.Resources.Customizer;

            // From here to the end of the method, each line handles exactly one key: the string
            // literal, the shared rcc and the unchanged culture go straight to
            // SetCustomizerString. The compiler does not check these literals, so a misspelt or
            // miscased key still builds. A key is only worth listing if it matches, character for
            // character, a resource name in the AppStyling runtime assembly. To cover another
            // string, add one more line of the same shape; to drop one, delete its line, since no
            // other line depends on it.
            SetCustomizerString("Application_AutoRefresh_Button", rcc, culture);
            // The two AppearanceEditor_ keys sit inside the run of Application_ keys. Placement
            // has no effect on what the code does, so a new key can go anywhere in the list.
            // Keeping keys that share a prefix next to each other does make a repeated key easier
            // to spot.
            SetCustomizerString("AppearanceEditor_FontName_Default", rcc, culture);
            SetCustomizerString("AppearanceEditor_FontSize_Default", rcc, culture);
            SetCustomizerString("Application_CanvasOptions_Button", rcc, culture);
            SetCustomizerString("Application_CanvasOptions_PreviewCanvas_Label", rcc, culture);
            SetCustomizerString("Application_Dialog_Title", rcc, culture);
            SetCustomizerString("Application_DisableAppStyling_Status", rcc, culture);
            SetCustomizerString("Application_DisplayStartPage_Status", rcc, culture);
            SetCustomizerString("Application_Initialize_Status", rcc, culture);
            SetCustomizerString("Application_InitializeSupport_Status", rcc, culture);
            SetCustomizerString("Application_LoadingCanvases_Status", rcc, culture);
            SetCustomizerString("Application_LoadUserSettings_Status", rcc, culture);
            SetCustomizerString("Application_ProcessCommandLine_Status", rcc, culture);
            // PropertiesPane, StyleExplorerPane and StyleLibraryPropertiesPane each appear twice,
            // once bare and once with a _NavigatorText suffix. These are distinct keys, and each
            // needs its own line.
            SetCustomizerString("Application_PropertiesPane", rcc, culture);
            SetCustomizerString("Application_PropertiesPane_NavigatorText", rcc, culture);
            SetCustomizerString("Application_StyleExplorerPane", rcc, culture);
            SetCustomizerString("Application_StyleExplorerPane_NavigatorText", rcc, culture);
            SetCustomizerString("Application_StyleLibraryPropertiesPane", rcc, culture);
            SetCustomizerString("Application_StyleLibraryPropertiesPane_NavigatorText", rcc, culture);
            // These two keys are the only ones with the AppStylistSupportActionList_ prefix. They
            // differ only in their last segment, AutoRefreshEnabled against AutoRefreshInterval,
            // and the helper is given one name per call, so neither line covers the other.
            SetCustomizerString("AppStylistSupportActionList_P_AutoRefreshEnabled", rcc, culture);
            SetCustomizerString("AppStylistSupportActionList_P_AutoRefreshInterval", rcc, culture);
            // This is the first of the Canvases_ groups, with nine DockManager keys. Most canvas
            // groups below include both a NavigatorText key and a Title key next to their
            // control-specific keys. When a new canvas group is added, these two suffixes are the
            // pattern the existing groups follow.
            SetCustomizerString("Canvases_DockManager_CalendarComboPane", rcc, culture);
            SetCustomizerString("Canvases_DockManager_ColorPickerPane", rcc, culture);
            SetCustomizerString("Canvases_DockManager_DateTimePane", rcc, culture);
            SetCustomizerString("Canvases_DockManager_ExplorerBarPane", rcc, culture);
            SetCustomizerString("Canvases_DockManager_MaskedEditPane", rcc, culture);
            SetCustomizerString("Canvases_DockManager_MonthViewMultiPane", rcc, culture);
            SetCustomizerString("Canvases_DockManager_NavigatorText", rcc, culture);
            SetCustomizerString("Canvases_DockManager_Title", rcc, culture);
            SetCustomizerString("Canvases_DockManager_UltraComboPane", rcc, culture);
            // There are eight Canvases_Editors_ keys. Their order is alphabetical by last segment,
            // so Title comes last even though it sits beside NavigatorText in meaning.
            SetCustomizerString("Canvases_Editors_BoundGridEditors", rcc, culture);
            SetCustomizerString("Canvases_Editors_DropDownButton", rcc, culture);
            SetCustomizerString("Canvases_Editors_FormattedTextValue", rcc, culture);
            SetCustomizerString("Canvases_Editors_NavigatorText", rcc, culture);
            SetCustomizerString("Canvases_Editors_ProgressBarGroupBox", rcc, culture);
            SetCustomizerString("Canvases_Editors_ShowSpellCheckDialog", rcc, culture);
            SetCustomizerString("Canvases_Editors_TextBoxLabel", rcc, culture);
            SetCustomizerString("Canvases_Editors_Title", rcc, culture);
            // The Grid canvas group has only three keys, EditFormula_Button, NavigatorText and
            // Title. The grid's option strings are listed separately under the CanvasOptions_Grid_
            // prefix further down.
            SetCustomizerString("Canvases_Grid_EditFormula_Button", rcc, culture);
            SetCustomizerString("Canvases_Grid_NavigatorText", rcc, culture);
            SetCustomizerString("Canvases_Grid_Title", rcc, culture);
            SetCustomizerString("Canvases_Home_CreateLibrary_Caption", rcc, culture);
            SetCustomizerString("Canvases_Home_GettingStarted_Caption", rcc, culture);
            SetCustomizerString("Canvases_Home_NavigatorText", rcc, culture);
            SetCustomizerString("Canvases_Home_OpenLibrary_Caption", rcc, culture);
            SetCustomizerString("Canvases_Home_OpenRecent_Caption", rcc, culture);
            SetCustomizerString("Canvases_Home_StepFour", rcc, culture);
            SetCustomizerString("Canvases_Home_StepOne", rcc, culture);
            SetCustomizerString("Canvases_Home_StepThree", rcc, culture);
            SetCustomizerString("Canvases_Home_StepTwo", rcc, culture);
            SetCustomizerString("Canvases_Home_Title", rcc, culture);
            // Canvases_Inbox_ and Canvases_InboxControls_ are two different prefixes. The six keys
            // here name single controls, while the two that follow carry the group's NavigatorText
            // and Title. A key spelled with one prefix is not the same resource as the matching
            // key spelled with the other.
            SetCustomizerString("Canvases_Inbox_Button", rcc, culture);
            SetCustomizerString("Canvases_Inbox_CheckBox", rcc, culture);
            SetCustomizerString("Canvases_Inbox_ComboBox", rcc, culture);
            SetCustomizerString("Canvases_Inbox_GroupBox", rcc, culture);
            SetCustomizerString("Canvases_Inbox_RadioButton", rcc, culture);
            SetCustomizerString("Canvases_Inbox_TextBox", rcc, culture);
            SetCustomizerString("Canvases_InboxControls_NavigatorText", rcc, culture);
            SetCustomizerString("Canvases_InboxControls_Title", rcc, culture);
            SetCustomizerString("Canvases_Misc_DesktopAlert_Caption", rcc, culture);
            SetCustomizerString("Canvases_Misc_DesktopAlert_Footer", rcc, culture);
            SetCustomizerString("Canvases_Misc_DesktopAlert_Text", rcc, culture);
            SetCustomizerString("Canvases_Misc_Expandable_GroupBox_Caption", rcc, culture);
            SetCustomizerString("Canvases_Misc_GridPreview_Groupbox_Caption", rcc, culture);
            SetCustomizerString("Canvases_Misc_MouseArea_GroupBox_Caption", rcc, culture);
            SetCustomizerString("Canvases_Misc_NavigatorText", rcc, culture);
            SetCustomizerString("Canvases_Misc_PrintPreviews_Label_Caption", rcc, culture);
            SetCustomizerString("Canvases_Misc_RefreshPreview_Caption", rcc, culture);
            SetCustomizerString("Canvases_Misc_ShowDesktopAlert", rcc, culture);
            SetCustomizerString("Canvases_Misc_ShowPrintPreview_Button_Caption", rcc, culture);
            SetCustomizerString("Canvases_Misc_Title", rcc, culture);
            // Group1, Group2 and Group3 are three independent literals; no loop builds the
            // numbered names. Covering a fourth group would take its own added line with the
            // number written out.
            SetCustomizerString("Canvases_Navigation_ExplorerBar_Group1", rcc, culture);
            SetCustomizerString("Canvases_Navigation_ExplorerBar_Group2", rcc, culture);
            SetCustomizerString("Canvases_Navigation_ExplorerBar_Group3", rcc, culture);
            SetCustomizerString("Canvases_Navigation_NavigatorText", rcc, culture);
            SetCustomizerString("Canvases_Navigation_Title", rcc, culture);
            // Canvases_ResetButton has no canvas name between the prefix and the last segment.
            // That is why it sorts between the Navigation and Ribbon groups and is not part of
            // either.
            SetCustomizerString("Canvases_ResetButton", rcc, culture);
            // The Ribbon group runs from here to Canvases_Ribbon_Title, 23 keys. The six context
            // keys are scattered alphabetically: FifthContext, FirstContext and FourthContext
            // here, then SecondContext, SixthContext and ThirdContext further on. Checking for all
            // six means finding each name, not a block of six lines.
            SetCustomizerString("Canvases_Ribbon_ButtonTool", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_ClipboardGroup", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_FifthContext", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_FirstContext", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_FontGroup", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_FormattedText_RightClickHint", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_FourthContext", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_GlyphCheckbox", rcc, culture);
            // GlyphOption1 and GlyphOption2 are numbered by hand, like the ExplorerBar groups
            // above. GlyphCheckbox on the line before is a third, unrelated key.
            SetCustomizerString("Canvases_Ribbon_GlyphOption1", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_GlyphOption2", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_HomeTab_Caption", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_InsertTab_Caption", rcc, culture);
            // MiscGroup and MiscGroup2 are different strings, so each is passed on its own. The
            // bare name is not a first entry that the numbered one follows from.
            SetCustomizerString("Canvases_Ribbon_MiscGroup", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_MiscGroup2", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_ParagraphGroup", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_PopupControlContainer", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_PopupMenuTool", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_SecondContext", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_SixthContext", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_StylesGroup", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_TextBoxTool", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_ThirdContext", rcc, culture);
            SetCustomizerString("Canvases_Ribbon_Title", rcc, culture);
            // There are five Canvases_Schedule_ keys. The three _Caption keys name the appointment
            // and the day/week and month tabs, and NavigatorText and Title complete the group.
            SetCustomizerString("Canvases_Schedule_Appointment_Caption", rcc, culture);
            SetCustomizerString("Canvases_Schedule_DayWeekTab_Caption", rcc, culture);
            SetCustomizerString("Canvases_Schedule_MonthTab_Caption", rcc, culture);
            SetCustomizerString("Canvases_Schedule_NavigatorText", rcc, culture);
            SetCustomizerString("Canvases_Schedule_Title", rcc, culture);
            // The Tabs canvas contributes only NavigatorText and Title here. The thirteen tab
            // style names are listed under CanvasOptions_Tabs_Style_ further down.
            SetCustomizerString("Canvases_Tabs_NavigatorText", rcc, culture);
            SetCustomizerString("Canvases_Tabs_Title", rcc, culture);
            // There are twelve Canvases_Toolbars_ keys, from BigMenu to UserControlLabel.
            // NavigatorText and Title are sorted in among the tool keys rather than placed at the
            // end.
            SetCustomizerString("Canvases_Toolbars_BigMenu", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_ColorPicker", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_ComboBoxTool", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_LabelTool", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_MaskedEditTool", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_NavigatorText", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_PanelLabel", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_PopupMenu", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_TearoffMenu", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_TextBoxTool", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_Title", rcc, culture);
            SetCustomizerString("Canvases_Toolbars_UserControlLabel", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_AppearanceTab_Caption", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Filtering_AllowFiltering", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Filtering_FilterRow", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Filtering_HeaderIcons", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_FilteringGroup_Caption", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_FunctionalityTab_Caption", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Misc_ShowColScrollRegion", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Misc_ShowEmptyRows", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Misc_ShowErrors", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Misc_ShowFixedHeaders", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Misc_ShowGroupBox", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Misc_ShowRowPrompts", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Misc_ShowRowScrollRegion", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Misc_StretchColumnsToFill", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_MiscGroup_Caption", rcc, culture);
            // There are five NewRows_ option keys (AllowAddRow, FixedAddRow, HideAddRow,
            // ShowAddNewBox, TemplateAddRow), followed by their NewRowsGroup_Caption.
            SetCustomizerString("CanvasOptions_Grid_NewRows_AllowAddRow", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_NewRows_FixedAddRow", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_NewRows_HideAddRow", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_NewRows_ShowAddNewBox", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_NewRows_TemplateAddRow", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_NewRowsGroup_Caption", rcc, culture);
            // There are five Summaries_ keys, Top and Bottom among them, followed by
            // SummariesGroup_Caption. The four View_ keys and ViewGroup_Caption close the grid
            // options.
            SetCustomizerString("CanvasOptions_Grid_Summaries_AllowSummaries", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Summaries_Bottom", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Summaries_InGroupByRows", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Summaries_ShowSummaryIcon", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_Summaries_Top", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_SummariesGroup_Caption", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_View_CardView", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_View_Flat", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_View_Hierarchical", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_View_OutlookGroupBy", rcc, culture);
            SetCustomizerString("CanvasOptions_Grid_ViewGroup_Caption", rcc, culture);
            // The navigation options use short segments such as EB_, LV_ and WT_, which are copied
            // exactly as written. Each style group has its own _StyleGroup_Caption key, and each
            // tab has its own Tab key.
            SetCustomizerString("CanvasOptions_Navigation_EB_ExplorerBar", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_EB_ListBar", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_EB_Outlook", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_EB_Toolbox", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_EB_VS2005", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_ExplorerBarStyleGroup_Caption", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_ExplorerBarTab", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_ListViewStyleGroup_Caption", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_ListViewTab", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_LV_Details", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_LV_Icons", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_LV_List", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_LV_Thumbnails", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_LV_Tiles", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_TreeTab", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_TreeViewStyleGroup_Caption", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_WT_FreeForm", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_WT_Grid", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_WT_OutlookExpress", rcc, culture);
            SetCustomizerString("CanvasOptions_Navigation_WT_Standard", rcc, culture);
            // There are thirteen CanvasOptions_Tabs_Style_ keys, from Default to Wizard, followed
            // by StyleGroup_Caption. Near-identical names such as PropertyPage, PropertyPage2003,
            // PropertyPageFlat and PropertyPageSelected are four separate resources.
            SetCustomizerString("CanvasOptions_Tabs_Style_Default", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_Excel", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_Flat", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_NotePage", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_NotePageFlat", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_PropertyPage", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_PropertyPage2003", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_PropertyPageFlat", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_PropertyPageSelected", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_StateButtons", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_VisualStudio", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_VisualStudio2005", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_Style_Wizard", rcc, culture);
            SetCustomizerString("CanvasOptions_Tabs_StyleGroup_Caption", rcc, culture);
            // This is a Dialog_Text and Dialog_Title pair. Throughout the list, a dialog's body
            // and title are separate keys, so listing one does not bring in the other.
            SetCustomizerString("ChangeComponentDefaultStyleSet_Dialog_Text", rcc, culture);
            SetCustomizerString("ChangeComponentDefaultStyleSet_Dialog_Title", rcc, culture);
            // ColorCategory_Name_ has Default and None, two fixed names. They are distinct from
            // the ColorCategoryManager_ keys that follow.
            SetCustomizerString("ColorCategory_Name_Default", rcc, culture);
            SetCustomizerString("ColorCategory_Name_None", rcc, culture);
            // There are fifteen ColorCategoryManager_ keys: four buttons, a group box caption,
            // seven ColumnHeader_ keys (Appearance to Type), the dialog title and two labels.
            SetCustomizerString("ColorCategoryManager_Button_Add", rcc, culture);
            SetCustomizerString("ColorCategoryManager_Button_Cancel", rcc, culture);
            SetCustomizerString("ColorCategoryManager_Button_OK", rcc, culture);
            SetCustomizerString("ColorCategoryManager_Button_Remove", rcc, culture);
            SetCustomizerString("ColorCategoryManager_ColorCategoriesGroupBoxText", rcc, culture);
            SetCustomizerString("ColorCategoryManager_ColumnHeader_Appearance", rcc, culture);
            SetCustomizerString("ColorCategoryManager_ColumnHeader_ColorCategory", rcc, culture);
            SetCustomizerString("ColorCategoryManager_ColumnHeader_Name", rcc, culture);
            SetCustomizerString("ColorCategoryManager_ColumnHeader_Preview", rcc, culture);
            SetCustomizerString("ColorCategoryManager_ColumnHeader_State", rcc, culture);
            SetCustomizerString("ColorCategoryManager_ColumnHeader_StyleSet", rcc, culture);
            SetCustomizerString("ColorCategoryManager_ColumnHeader_Type", rcc, culture);
            SetCustomizerString("ColorCategoryManager_Dialog_Title", rcc, culture);
            SetCustomizerString("ColorCategoryManager_Label_AssignColorCategory", rcc, culture);
            SetCustomizerString("ColorCategoryManager_Label_Info", rcc, culture);
            // CommonProperties and ObjectSpecificProperties are under ComponentRoleEditor_. They
            // differ from RoleEditor_CommonComponentProperties and
            // RoleEditor_ComponentSpecificProperties further down, which are separate keys with
            // separate lines.
            SetCustomizerString("ComponentRoleEditor_CommonProperties", rcc, culture);
            SetCustomizerString("ComponentRoleEditor_ObjectSpecificProperties", rcc, culture);
            // There are seven Conflict_Dialog_ keys: the naming-conflict label and six buttons.
            // Rename and RenameAll, and Replace and ReplaceAll, are pairs of distinct keys.
            SetCustomizerString("Conflict_Dialog_Cancel_Button", rcc, culture);
            SetCustomizerString("Conflict_Dialog_NamingConflict_Label", rcc, culture);
            SetCustomizerString("Conflict_Dialog_Rename_Button", rcc, culture);
            SetCustomizerString("Conflict_Dialog_RenameAll_Button", rcc, culture);
            SetCustomizerString("Conflict_Dialog_Replace_Button", rcc, culture);
            SetCustomizerString("Conflict_Dialog_ReplaceAll_Button", rcc, culture);
            SetCustomizerString("Conflict_Dialog_Skip_Button", rcc, culture);
            // There are six CopyResourceConfirmation_ keys. The two _Preview_Label keys use the
            // same ImportResource and OriginalResource wording as the conflict dialogs further
            // down, but they remain separate names.
            SetCustomizerString("CopyResourceConfirmation_Button_Cancel", rcc, culture);
            SetCustomizerString("CopyResourceConfirmation_Button_OK", rcc, culture);
            SetCustomizerString("CopyResourceConfirmation_Dialog_Title", rcc, culture);
            SetCustomizerString("CopyResourceConfirmation_ImportResource_Preview_Label", rcc, culture);
            SetCustomizerString("CopyResourceConfirmation_OriginalResource_Preview_Label", rcc, culture);
            SetCustomizerString("CopyResourceConfirmation_Prompt_Label", rcc, culture);
            // There are five CreateResourceFromStateDialog_ keys. The word Dialog is joined to the
            // prefix here, while the ..._Dialog_Title form elsewhere puts an underscore before
            // Dialog. Spellings have to be copied key by key.
            SetCustomizerString("CreateResourceFromStateDialog_Button_Cancel", rcc, culture);
            SetCustomizerString("CreateResourceFromStateDialog_Button_OK", rcc, culture);
            SetCustomizerString("CreateResourceFromStateDialog_CheckBox_Promote_Label", rcc, culture);
            SetCustomizerString("CreateResourceFromStateDialog_Dialog_Title", rcc, culture);
            SetCustomizerString("CreateResourceFromStateDialog_ResourceName_Label", rcc, culture);
            SetCustomizerString("Default_StyleSet_Name", rcc, culture);
            // There are three Text and Title pairs, for deleting a color category, a resource and
            // a style set.
            SetCustomizerString("DeleteColorCategory_Dialog_Text", rcc, culture);
            SetCustomizerString("DeleteColorCategory_Dialog_Title", rcc, culture);
            SetCustomizerString("DeleteResource_Dialog_Text", rcc, culture);
            SetCustomizerString("DeleteResource_Dialog_Title", rcc, culture);
            SetCustomizerString("DeleteStyleSet_Dialog_Text", rcc, culture);
            SetCustomizerString("DeleteStyleSet_Dialog_Title", rcc, culture);
            // There are three ExportImages_ keys: the completion dialog's text and title and the
            // folder browser description.
            SetCustomizerString("ExportImages_Complete_Dialog_Text", rcc, culture);
            SetCustomizerString("ExportImages_Complete_Dialog_Title", rcc, culture);
            SetCustomizerString("ExportImages_FolderBrowser_Description", rcc, culture);
            // There are twelve FileMenu_ keys. ManageISLGeneratorColorCategories writes ISL in
            // capitals, while the IslGenerator_ keys below use Isl. The spelling of each key is
            // kept as it stands.
            SetCustomizerString("FileMenu_Exit", rcc, culture);
            SetCustomizerString("FileMenu_ExportImages", rcc, culture);
            SetCustomizerString("FileMenu_ExportResources", rcc, culture);
            SetCustomizerString("FileMenu_ImportResources", rcc, culture);
            SetCustomizerString("FileMenu_ManageISLGeneratorColorCategories", rcc, culture);
            SetCustomizerString("FileMenu_New", rcc, culture);
            SetCustomizerString("FileMenu_NewBlankStyleLibrary", rcc, culture);
            SetCustomizerString("FileMenu_NewStyleLibraryFromTemplate", rcc, culture);
            SetCustomizerString("FileMenu_Open", rcc, culture);
            SetCustomizerString("FileMenu_Save", rcc, culture);
            SetCustomizerString("FileMenu_SaveAs", rcc, culture);
            SetCustomizerString("FileMenu_StyleLibraryProperties", rcc, culture);
            // FontSizeInvalid_Dialog_Text is the only key with this prefix in the list.
            SetCustomizerString("FontSizeInvalid_Dialog_Text", rcc, culture);
            // There are four HelpMenu_ keys, covering About, Contents, Index and Search.
            SetCustomizerString("HelpMenu_About", rcc, culture);
            SetCustomizerString("HelpMenu_Contents", rcc, culture);
            SetCustomizerString("HelpMenu_Index", rcc, culture);
            SetCustomizerString("HelpMenu_Search", rcc, culture);
            // There are five keys for the stretch-margins editor dialog: two buttons, the dialog
            // title and two tab names, EditMargins and Preview.
            SetCustomizerString("ImageBackgroundStretchMarginsEditorDialog_Button_Cancel", rcc, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditorDialog_Button_OK", rcc, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditorDialog_Dialog_Title", rcc, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditorDialog_Tab_EditMargins", rcc, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditorDialog_Tab_Preview", rcc, culture);
            SetCustomizerString("ImageExportConflict_Dialog_ImportResource_Preview_Label", rcc, culture);
            SetCustomizerString("ImageExportConflict_Dialog_Info_Label", rcc, culture);
            SetCustomizerString("ImageExportConflict_Dialog_OriginalResource_Preview_Label", rcc, culture);
            SetCustomizerString("ImageExportConflict_Dialog_Rename_Label", rcc, culture);
            SetCustomizerString("ImageExportConflict_Dialog_Replace_Label", rcc, culture);
            SetCustomizerString("ImageExportConflict_Dialog_Title", rcc, culture);
            // The Error and Failure dialogs for resource import are separate keys, each with its
            // own Text and Title. That gives four lines here, after the two for image export.
            SetCustomizerString("ImageExportError_Dialog_Text", rcc, culture);
            SetCustomizerString("ImageExportError_Dialog_Title", rcc, culture);
            SetCustomizerString("ImportResources_Error_Dialog_Text", rcc, culture);
            SetCustomizerString("ImportResources_Error_Dialog_Title", rcc, culture);
            SetCustomizerString("ImportResources_Failure_Dialog_Text", rcc, culture);
            SetCustomizerString("ImportResources_Failure_Dialog_Title", rcc, culture);
            // Invalid_ followed by a noun forms three title-only keys.
            // InvalidRoleForCurrentStyleSet_ has no underscore after Invalid and carries both Text
            // and Title.
            SetCustomizerString("Invalid_ColorCategory_Name_Dialog_Title", rcc, culture);
            SetCustomizerString("Invalid_Resource_Name_Dialog_Title", rcc, culture);
            SetCustomizerString("Invalid_StyleSet_Name_Dialog_Title", rcc, culture);
            SetCustomizerString("InvalidRoleForCurrentStyleSet_Dialog_Text", rcc, culture);
            SetCustomizerString("InvalidRoleForCurrentStyleSet_Dialog_Title", rcc, culture);
            // IslGenerator_, IslGeneratorDialog_, IslGeneratorInfo_ and IslGeneratorPreview_ are
            // four distinct prefixes. Two folder-browser keys come first, then the dialog's
            // buttons and title.
            SetCustomizerString("IslGenerator_FolderBrowser_Description", rcc, culture);
            SetCustomizerString("IslGenerator_FolderBrowser_SecurityException", rcc, culture);
            SetCustomizerString("IslGeneratorDialog_Button_Cancel", rcc, culture);
            SetCustomizerString("IslGeneratorDialog_Button_OK", rcc, culture);
            SetCustomizerString("IslGeneratorDialog_Title", rcc, culture);
            // There are nine IslGeneratorInfo_Label_ keys. SelectTemplate and SelectTemplateInfo,
            // and SetColors and SetColorsInfo, are separate pairs of keys.
            SetCustomizerString("IslGeneratorInfo_Label_ChangeTemplateFolder", rcc, culture);
            SetCustomizerString("IslGeneratorInfo_Label_ColorPaletteHelper", rcc, culture);
            SetCustomizerString("IslGeneratorInfo_Label_DragDropColors", rcc, culture);
            SetCustomizerString("IslGeneratorInfo_Label_SelectedTemplate", rcc, culture);
            SetCustomizerString("IslGeneratorInfo_Label_SelectPalette", rcc, culture);
            SetCustomizerString("IslGeneratorInfo_Label_SelectTemplate", rcc, culture);
            SetCustomizerString("IslGeneratorInfo_Label_SelectTemplateInfo", rcc, culture);
            SetCustomizerString("IslGeneratorInfo_Label_SetColors", rcc, culture);
            SetCustomizerString("IslGeneratorInfo_Label_SetColorsInfo", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_ExplorerBar_Group", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_ExplorerBar_Item", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_Button", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_CheckBox", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_ComboBox", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_GroupBox", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_Label", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_ListBox_Item0", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_ListBox_Item1", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_ListBox_Item2", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_ListBox_Item3", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_ListBox_Item4", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_RadioButton", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_InboxControls_TextBox", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_Label", rcc, culture);
            // The three TabCaption_ keys name the ExplorerBar, Grid and InboxControls preview
            // tabs. The eight ToolbarButton_ keys that follow run from Copy to Save in
            // alphabetical order.
            SetCustomizerString("IslGeneratorPreview_TabCaption_ExplorerBar", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_TabCaption_Grid", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_TabCaption_InboxControls", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_ToolbarButton_Copy", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_ToolbarButton_Cut", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_ToolbarButton_Edit", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_ToolbarButton_Exit", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_ToolbarButton_File", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_ToolbarButton_Open", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_ToolbarButton_Paste", rcc, culture);
            SetCustomizerString("IslGeneratorPreview_ToolbarButton_Save", rcc, culture);
            SetCustomizerString("LibraryMetaDataDialog_Author", rcc, culture);
            SetCustomizerString("LibraryMetaDataDialog_Button_Cancel", rcc, culture);
            SetCustomizerString("LibraryMetaDataDialog_Button_OK", rcc, culture);
            SetCustomizerString("LibraryMetaDataDialog_Copyright", rcc, culture);
            SetCustomizerString("LibraryMetaDataDialog_Description", rcc, culture);
            SetCustomizerString("LibraryMetaDataDialog_Filename", rcc, culture);
            SetCustomizerString("LibraryMetaDataDialog_LastModifiedDate", rcc, culture);
            SetCustomizerString("LibraryMetaDataDialog_PermittedUsage", rcc, culture);
            SetCustomizerString("LibraryMetaDataDialog_Title", rcc, culture);
            SetCustomizerString("LibraryMetaDataDialog_Version", rcc, culture);
            // There are four LicenseErrorDialog_ keys: the contact text, its caption, the error
            // caption and the OK button.
            SetCustomizerString("LicenseErrorDialog_Contact", rcc, culture);
            SetCustomizerString("LicenseErrorDialog_Contact_Caption", rcc, culture);
            SetCustomizerString("LicenseErrorDialog_Error_Caption", rcc, culture);
            SetCustomizerString("LicenseErrorDialog_OK", rcc, culture);
            // There are four MainMenu_ keys, covering File, Help, Tools and View. Each menu's
            // items are listed under their own FileMenu_, HelpMenu_, ToolsMenu_ and ViewMenu_
            // prefixes.
            SetCustomizerString("MainMenu_File", rcc, culture);
            SetCustomizerString("MainMenu_Help", rcc, culture);
            SetCustomizerString("MainMenu_Tools", rcc, culture);
            SetCustomizerString("MainMenu_View", rcc, culture);
            // This single default name and the two No_Selected_ keys are short prefixes that sort
            // between MainMenu_ and OpenFile_.
            SetCustomizerString("New_StyleSet_Default_Name", rcc, culture);
            SetCustomizerString("No_Selected_Object", rcc, culture);
            SetCustomizerString("No_Selected_StyleSet", rcc, culture);
            // The OpenFile_ dialog keys come first. Then come two OpenStyleLibrary_ pairs that
            // keep Error and Failure apart, each with a Text and a Title.
            SetCustomizerString("OpenFile_Dialog_Filter", rcc, culture);
            SetCustomizerString("OpenFile_Dialog_Title", rcc, culture);
            SetCustomizerString("OpenStyleLibrary_Error_Dialog_Text", rcc, culture);
            SetCustomizerString("OpenStyleLibrary_Error_Dialog_Title", rcc, culture);
            SetCustomizerString("OpenStyleLibrary_Failure_Dialog_Text", rcc, culture);
            SetCustomizerString("OpenStyleLibrary_Failure_Dialog_Title", rcc, culture);
            SetCustomizerString("OptionsDialog_AppSplashScreen_Label_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_CancelButton_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_ColorScheme_Label_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_CreateNewstyleSetAction_LeaveThemesOn", rcc, culture);
            SetCustomizerString("OptionsDialog_CreateNewstyleSetAction_Prompt", rcc, culture);
            SetCustomizerString("OptionsDialog_CreateNewstyleSetAction_TurnOffThemes", rcc, culture);
            SetCustomizerString("OptionsDialog_DisplayRoleToolTips_Checkbox_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_DisplayTo_EndLabel_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_DisplayTo_FrontLabel_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_Header_Title", rcc, culture);
            SetCustomizerString("OptionsDialog_NewStyleSetComments_Label_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_NewStyleSetDialog_Label_Caption", rcc, culture);
            // The three Office2007ColorScheme_ keys (Black, Blue, Silver) and the three
            // PreviewChunkVisible_ keys (Always, Default, Never) each name one value of a choice.
            // Every value is a separate key.
            SetCustomizerString("OptionsDialog_Office2007ColorScheme_Black", rcc, culture);
            SetCustomizerString("OptionsDialog_Office2007ColorScheme_Blue", rcc, culture);
            SetCustomizerString("OptionsDialog_Office2007ColorScheme_Silver", rcc, culture);
            SetCustomizerString("OptionsDialog_PreviewChunkVisible_Always", rcc, culture);
            SetCustomizerString("OptionsDialog_PreviewChunkVisible_Default", rcc, culture);
            SetCustomizerString("OptionsDialog_PreviewChunkVisible_Never", rcc, culture);
            SetCustomizerString("OptionsDialog_RecentFilesList_Label_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_ResetButton_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_ResetLayoutButton_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_RolePreviews_Label_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_SaveButton_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_ShowPreviewInRoleEditor_Label_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_ShowSplashScreen_Checkbox_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_Title", rcc, culture);
            SetCustomizerString("OptionsDialog_Tooltips_Label_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_UseThe_Label_Caption", rcc, culture);
            SetCustomizerString("OptionsDialog_WhenCreatingNewStyleSet_Label_Caption", rcc, culture);
            // Override_ReadOnly_File_ and PromptToSaveStyleLibrary_ each have a Text and Title
            // pair.
            SetCustomizerString("Override_ReadOnly_File_Text", rcc, culture);
            SetCustomizerString("Override_ReadOnly_File_Title", rcc, culture);
            SetCustomizerString("PromptToSaveStyleLibrary_Dialog_Text", rcc, culture);
            SetCustomizerString("PromptToSaveStyleLibrary_Dialog_Title", rcc, culture);
            SetCustomizerString("Properties_Pane_Title", rcc, culture);
            // The PropertyEditor_ keys are grouped by chunk, and each chunk has its own _Title
            // key. BackgroundChunk has twelve keys, including its own OpenFileDialog_Filter and
            // OpenFileDialog_Title, separate from the ImageChunk pair further down.
            SetCustomizerString("PropertyEditor_BackgroundChunk_Alpha_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_BackgroundImage_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_Disabled_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_DisabledImage_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_Image_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_ImageAlpha_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_LayoutMode_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_Margins_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_OpenFileDialog_Filter", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_OpenFileDialog_Title", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_Origin_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BackgroundChunk_Title", rcc, culture);
            // There are five BorderChunk_ keys. Border_Label, Border2_Label and Border3D_Label are
            // three separate names.
            SetCustomizerString("PropertyEditor_BorderChunk_Alpha_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BorderChunk_Border_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BorderChunk_Border2_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BorderChunk_Border3D_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_BorderChunk_Title", rcc, culture);
            // There are four FontChunk_ keys: Alpha, Disabled, TextTrimming and the chunk title.
            SetCustomizerString("PropertyEditor_FontChunk_Alpha_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_FontChunk_Disabled_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_FontChunk_TextTrimming_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_FontChunk_Title", rcc, culture);
            // There are six ImageChunk_ keys. This chunk has its own OpenFileDialog_Filter and
            // _Title, which differ from the BackgroundChunk keys with the same endings.
            SetCustomizerString("PropertyEditor_ImageChunk_Alignment_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_ImageChunk_Alpha_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_ImageChunk_Image_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_ImageChunk_OpenFileDialog_Filter", rcc, culture);
            SetCustomizerString("PropertyEditor_ImageChunk_OpenFileDialog_Title", rcc, culture);
            SetCustomizerString("PropertyEditor_ImageChunk_Title", rcc, culture);
            // There are five OtherChunk_ keys, from AlphaLevel_Label to Value_Label.
            SetCustomizerString("PropertyEditor_OtherChunk_AlphaLevel_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_OtherChunk_Cursor_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_OtherChunk_ThemedElementAlpha_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_OtherChunk_Title", rcc, culture);
            SetCustomizerString("PropertyEditor_OtherChunk_Value_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_3DPreview_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_Disabled_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_Disabled3d", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_Disabled3D_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_DisabledSolid", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_Enabled_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_Enabled3d", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_Enabled3D_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_EnabledSolid", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_Preview_Label", rcc, culture);
            SetCustomizerString("PropertyEditor_PreviewChunk_Title", rcc, culture);
            SetCustomizerString("PropertyEditor_ResourceChunk_Button_AddResource", rcc, culture);
            SetCustomizerString("PropertyEditor_ResourceChunk_Button_ConvertToResource", rcc, culture);
            SetCustomizerString("PropertyEditor_ResourceChunk_Button_MoveResourcesDown", rcc, culture);
            SetCustomizerString("PropertyEditor_ResourceChunk_Button_MoveResourcesUp", rcc, culture);
            SetCustomizerString("PropertyEditor_ResourceChunk_Button_RemoveResources", rcc, culture);
            SetCustomizerString("PropertyEditor_ResourceChunk_ContextMenuItem_EditResource", rcc, culture);
            SetCustomizerString("PropertyEditor_ResourcesChunk_NoResources", rcc, culture);
            SetCustomizerString("PropertyEditor_ResourcesChunk_Title", rcc, culture);
            // There are seven Reset_ keys. Reset_UIRole_WithDescendants_Dialog_Title has no Text
            // partner, while the Role_NonState_Properties, State and UIRole resets each have a
            // Text and Title pair.
            SetCustomizerString("Reset_Role_NonState_Properties_Dialog_Text", rcc, culture);
            SetCustomizerString("Reset_Role_NonState_Properties_Dialog_Title", rcc, culture);
            SetCustomizerString("Reset_State_Dialog_Text", rcc, culture);
            SetCustomizerString("Reset_State_Dialog_Title", rcc, culture);
            SetCustomizerString("Reset_UIRole_Dialog_Text", rcc, culture);
            SetCustomizerString("Reset_UIRole_Dialog_Title", rcc, culture);
            SetCustomizerString("Reset_UIRole_WithDescendants_Dialog_Title", rcc, culture);
            // Resource_Preview_Text stands alone. The seven ResourceChooser_ keys after it keep
            // separate SingleSelect and MultiSelect titles, plus SelectAll and UnselectAll
            // buttons.
            SetCustomizerString("Resource_Preview_Text", rcc, culture);
            SetCustomizerString("ResourceChooser_Button_Cancel", rcc, culture);
            SetCustomizerString("ResourceChooser_Button_OK", rcc, culture);
            SetCustomizerString("ResourceChooser_Dialog_Text", rcc, culture);
            SetCustomizerString("ResourceChooser_Dialog_Title_MultiSelect", rcc, culture);
            SetCustomizerString("ResourceChooser_Dialog_Title_SingleSelect", rcc, culture);
            SetCustomizerString("ResourceChooser_SelectAll_Button", rcc, culture);
            SetCustomizerString("ResourceChooser_UnselectAll_Button", rcc, culture);
            // These six ResourceConflict_Dialog_ keys match the ImageExportConflict_Dialog_
            // suffixes one for one.
            SetCustomizerString("ResourceConflict_Dialog_ImportResource_Preview_Label", rcc, culture);
            SetCustomizerString("ResourceConflict_Dialog_Info_Label", rcc, culture);
            SetCustomizerString("ResourceConflict_Dialog_OriginalResource_Preview_Label", rcc, culture);
            SetCustomizerString("ResourceConflict_Dialog_Rename_Label", rcc, culture);
            SetCustomizerString("ResourceConflict_Dialog_Replace_Label", rcc, culture);
            SetCustomizerString("ResourceConflict_Dialog_Title", rcc, culture);
            // There are four ResourceConflictAction_ keys: Rename, Replace, Skip and Stop.
            SetCustomizerString("ResourceConflictAction_Rename", rcc, culture);
            SetCustomizerString("ResourceConflictAction_Replace", rcc, culture);
            SetCustomizerString("ResourceConflictAction_Skip", rcc, culture);
            SetCustomizerString("ResourceConflictAction_Stop", rcc, culture);
            // There are eleven ResourceTree_ keys. ExportResources and ImportResources each have a
            // plain Button key and a separate ...Tip key. The two Menu_CopyFrom keys follow the
            // buttons.
            SetCustomizerString("ResourceTree_Button_AddNewResource", rcc, culture);
            SetCustomizerString("ResourceTree_Button_CopyFromAnExternalResource", rcc, culture);
            SetCustomizerString("ResourceTree_Button_CreateCopy", rcc, culture);
            SetCustomizerString("ResourceTree_Button_ExportResources", rcc, culture);
            SetCustomizerString("ResourceTree_Button_ExportResourcesTip", rcc, culture);
            SetCustomizerString("ResourceTree_Button_ImportResources", rcc, culture);
            SetCustomizerString("ResourceTree_Button_ImportResourcesTip", rcc, culture);
            SetCustomizerString("ResourceTree_Button_RemoveResource", rcc, culture);
            SetCustomizerString("ResourceTree_Button_RenameResource", rcc, culture);
            SetCustomizerString("ResourceTree_Menu_CopyFrom", rcc, culture);
            SetCustomizerString("ResourceTree_Menu_CopyFromAnInternalResource", rcc, culture);
            SetCustomizerString("RoleEditor_Button_ResetCurrentState", rcc, culture);
            SetCustomizerString("RoleEditor_Button_ResetProperties", rcc, culture);
            SetCustomizerString("RoleEditor_Button_ResetRole", rcc, culture);
            SetCustomizerString("RoleEditor_Button_ResetStates", rcc, culture);
            SetCustomizerString("RoleEditor_CommonComponentProperties", rcc, culture);
            SetCustomizerString("RoleEditor_ComponentSpecificProperties", rcc, culture);
            SetCustomizerString("RoleEditor_Font_Bold", rcc, culture);
            SetCustomizerString("RoleEditor_Font_Name", rcc, culture);
            SetCustomizerString("RoleEditor_Font_Size", rcc, culture);
            SetCustomizerString("RoleEditor_Tab_Properties", rcc, culture);
            // There are nine RoleExplorer_ keys: a filter entry, five Node_ keys and two tabs.
            SetCustomizerString("RoleExplorer_Filter_ShowAll", rcc, culture);
            SetCustomizerString("RoleExplorer_Node_ComponentRoles", rcc, culture);
            SetCustomizerString("RoleExplorer_Node_ComponentRoles_All", rcc, culture);
            SetCustomizerString("RoleExplorer_Node_ComponentRoles_Inbox", rcc, culture);
            SetCustomizerString("RoleExplorer_Node_ComponentRoles_Infragistics", rcc, culture);
            SetCustomizerString("RoleExplorer_Node_SharedObjects", rcc, culture);
            SetCustomizerString("RoleExplorer_Node_UIRoles", rcc, culture);
            SetCustomizerString("RoleExplorer_Tab_Resources", rcc, culture);
            SetCustomizerString("RoleExplorer_Tab_Roles", rcc, culture);
            SetCustomizerString("RoleState_Active", rcc, culture);
            SetCustomizerString("RoleState_ActivePreviewPage", rcc, culture);
            SetCustomizerString("RoleState_AddRow", rcc, culture);
            SetCustomizerString("RoleState_AlternateItem", rcc, culture);
            SetCustomizerString("RoleState_CardView", rcc, culture);
            SetCustomizerString("RoleState_Checked", rcc, culture);
            SetCustomizerString("RoleState_Collapsed", rcc, culture);
            SetCustomizerString("RoleState_DataError", rcc, culture);
            SetCustomizerString("RoleState_EditMode", rcc, culture);
            SetCustomizerString("RoleState_EmptyRow", rcc, culture);
            SetCustomizerString("RoleState_Expanded", rcc, culture);
            SetCustomizerString("RoleState_FilteredIn", rcc, culture);
            SetCustomizerString("RoleState_FilteredOut", rcc, culture);
            SetCustomizerString("RoleState_FilterRow", rcc, culture);
            SetCustomizerString("RoleState_FixedColumn", rcc, culture);
            SetCustomizerString("RoleState_FixedRow", rcc, culture);
            SetCustomizerString("RoleState_Floating", rcc, culture);
            SetCustomizerString("RoleState_Focused", rcc, culture);
            SetCustomizerString("RoleState_FormulaError", rcc, culture);
            SetCustomizerString("RoleState_GroupByColumn", rcc, culture);
            SetCustomizerString("RoleState_GroupByRow", rcc, culture);
            SetCustomizerString("RoleState_HasActiveFilters", rcc, culture);
            SetCustomizerString("RoleState_HasActivity", rcc, culture);
            SetCustomizerString("RoleState_Horizontal", rcc, culture);
            SetCustomizerString("RoleState_HotTracked", rcc, culture);
            SetCustomizerString("RoleState_HotTrackSelected", rcc, culture);
            SetCustomizerString("RoleState_Indeterminate", rcc, culture);
            SetCustomizerString("RoleState_MergedCell", rcc, culture);
            SetCustomizerString("RoleState_Normal", rcc, culture);
            SetCustomizerString("RoleState_Pressed", rcc, culture);
            SetCustomizerString("RoleState_ReadOnly", rcc, culture);
            SetCustomizerString("RoleState_RecentlyUsed", rcc, culture);
            SetCustomizerString("RoleState_RowHotTracked", rcc, culture);
            SetCustomizerString("RoleState_Selected", rcc, culture);
            SetCustomizerString("RoleState_TemplateAddRow", rcc, culture);
            SetCustomizerString("RoleState_Unchecked", rcc, culture);
            SetCustomizerString("RoleState_Vertical", rcc, culture);
            SetCustomizerString("RoleState_VisitedLink", rcc, culture);
            // The four RoleStateCategory_ keys (Common, Editor, Grid, Other) are separate from the
            // RoleState_ entries above.
            SetCustomizerString("RoleStateCategory_Common", rcc, culture);
            SetCustomizerString("RoleStateCategory_Editor", rcc, culture);
            SetCustomizerString("RoleStateCategory_Grid", rcc, culture);
            SetCustomizerString("RoleStateCategory_Other", rcc, culture);
            // There are four RoleTree_ keys: two context menu items, a filter label and the
            // UsedByList title.
            SetCustomizerString("RoleTree_ContextMenuItem_ResetRole", rcc, culture);
            SetCustomizerString("RoleTree_ContextMenuItem_ResetRoleAndDescendants", rcc, culture);
            SetCustomizerString("RoleTree_FilterByControl_Label", rcc, culture);
            SetCustomizerString("RoleTree_UsedByList_Title", rcc, culture);
            // SaveFile_Dialog_ mirrors the OpenFile_Dialog_ pair, with a Filter key and a Title
            // key. SelectFilteredRole_ has a Text and Title pair.
            SetCustomizerString("SaveFile_Dialog_Filter", rcc, culture);
            SetCustomizerString("SaveFile_Dialog_Title", rcc, culture);
            SetCustomizerString("SelectFilteredRole_Dialog_Text", rcc, culture);
            SetCustomizerString("SelectFilteredRole_Dialog_Title", rcc, culture);
            // There are four StyleLibraryPropertiesEditor_ keys. UseApplicationSetting has no
            // _Label ending, unlike the three before it.
            SetCustomizerString("StyleLibraryPropertiesEditor_ApplyColorBlend_Label", rcc, culture);
            SetCustomizerString("StyleLibraryPropertiesEditor_ColorScheme_Label", rcc, culture);
            SetCustomizerString("StyleLibraryPropertiesEditor_Office2007Settings_Label", rcc, culture);
            SetCustomizerString("StyleLibraryPropertiesEditor_UseApplicationSetting", rcc, culture);
            // StyleSetDropDown_ and StyleSetListDropDown_ are two prefixes. The first has three
            // Font_ keys, and the second has three buttons and three labels.
            SetCustomizerString("StyleSetDropDown_Font_Bold", rcc, culture);
            SetCustomizerString("StyleSetDropDown_Font_Name", rcc, culture);
            SetCustomizerString("StyleSetDropDown_Font_Size", rcc, culture);
            SetCustomizerString("StyleSetListDropDown_ActiveStyleSet_Label", rcc, culture);
            SetCustomizerString("StyleSetListDropDown_BasedOn_Label", rcc, culture);
            SetCustomizerString("StyleSetListDropDown_Button_Add", rcc, culture);
            SetCustomizerString("StyleSetListDropDown_Button_Manage", rcc, culture);
            SetCustomizerString("StyleSetListDropDown_Button_Remove", rcc, culture);
            SetCustomizerString("StyleSetListDropDown_DefaultForControls_Label", rcc, culture);
            // There are twelve StyleSetManager_ keys: one based-on label, five buttons, four more
            // labels and the dialog title, sorted alphabetically.
            SetCustomizerString("StyleSetManager_BasedOn_Label", rcc, culture);
            SetCustomizerString("StyleSetManager_Button_Add", rcc, culture);
            SetCustomizerString("StyleSetManager_Button_Cancel", rcc, culture);
            SetCustomizerString("StyleSetManager_Button_MakeDefault", rcc, culture);
            SetCustomizerString("StyleSetManager_Button_OK", rcc, culture);
            SetCustomizerString("StyleSetManager_Button_Remove", rcc, culture);
            SetCustomizerString("StyleSetManager_ControlDefaultInfo_Label", rcc, culture);
            SetCustomizerString("StyleSetManager_ControlDefaults_Label", rcc, culture);
            SetCustomizerString("StyleSetManager_Dialog_Title", rcc, culture);
            SetCustomizerString("StyleSetManager_ExistingStyleSets_Label", rcc, culture);
            SetCustomizerString("StyleSetManager_SelectedStyleSet_Label", rcc, culture);
            SetCustomizerString("StyleSetManager_StyleSetName_Label", rcc, culture);
            // There are eight TabbedColorSelector_ keys: the capture button tooltip and seven tab
            // names, from Custom to Web.
            SetCustomizerString("TabbedColorSelector_Button_Capture_Tooltip", rcc, culture);
            SetCustomizerString("TabbedColorSelector_Tab_Custom", rcc, culture);
            SetCustomizerString("TabbedColorSelector_Tab_EmptyColor", rcc, culture);
            SetCustomizerString("TabbedColorSelector_Tab_Office2003", rcc, culture);
            SetCustomizerString("TabbedColorSelector_Tab_OfficeXP", rcc, culture);
            SetCustomizerString("TabbedColorSelector_Tab_System", rcc, culture);
            SetCustomizerString("TabbedColorSelector_Tab_VisualStudio2005", rcc, culture);
            SetCustomizerString("TabbedColorSelector_Tab_Web", rcc, culture);
            // The three ToolbarButton_StyleSet_ keys (Add, Manage, Remove) match the
            // StyleSetListDropDown_Button_ actions but are separate names.
            SetCustomizerString("ToolbarButton_StyleSet_Add", rcc, culture);
            SetCustomizerString("ToolbarButton_StyleSet_Manage", rcc, culture);
            SetCustomizerString("ToolbarButton_StyleSet_Remove", rcc, culture);
            // ToolsMenu_Options is the only ToolsMenu_ key. The two UIRolePropertiesEditor_Label_
            // keys follow it.
            SetCustomizerString("ToolsMenu_Options", rcc, culture);
            SetCustomizerString("UIRolePropertiesEditor_Label_BorderStyle", rcc, culture);
            SetCustomizerString("UIRolePropertiesEditor_Label_ButtonStyle", rcc, culture);
            // Unnamed_ApplicationStyleLibrary is a single key. The eight UseThemesDialog_ keys
            // after it include separate Yes and No button captions and two numbered comments.
            SetCustomizerString("Unnamed_ApplicationStyleLibrary", rcc, culture);
            SetCustomizerString("UseThemesDialog_FirstComment", rcc, culture);
            SetCustomizerString("UseThemesDialog_Header_Caption", rcc, culture);
            SetCustomizerString("UseThemesDialog_No_Button_Caption", rcc, culture);
            SetCustomizerString("UseThemesDialog_Note_Caption", rcc, culture);
            SetCustomizerString("UseThemesDialog_Remember_Checkbox_Caption", rcc, culture);
            SetCustomizerString("UseThemesDialog_SecondComment", rcc, culture);
            SetCustomizerString("UseThemesDialog_Title", rcc, culture);
            SetCustomizerString("UseThemesDialog_Yes_Button_Caption", rcc, culture);
            // The ten ViewMenu_..._Canvas keys use the same middle segments as the ten Canvases_
            // groups other than Home. StartPage and StyleLibraryPropertiesPane are the other two
            // ViewMenu_ entries.
            SetCustomizerString("ViewMenu_DockManager_Canvas", rcc, culture);
            SetCustomizerString("ViewMenu_Editors_Canvas", rcc, culture);
            SetCustomizerString("ViewMenu_Grid_Canvas", rcc, culture);
            SetCustomizerString("ViewMenu_InboxControls_Canvas", rcc, culture);
            SetCustomizerString("ViewMenu_Misc_Canvas", rcc, culture);
            SetCustomizerString("ViewMenu_Navigation_Canvas", rcc, culture);
            SetCustomizerString("ViewMenu_Ribbon_Canvas", rcc, culture);
            SetCustomizerString("ViewMenu_Schedule_Canvas", rcc, culture);
            SetCustomizerString("ViewMenu_StartPage", rcc, culture);
            SetCustomizerString("ViewMenu_StyleLibraryPropertiesPane", rcc, culture);
            SetCustomizerString("ViewMenu_Tabs_Canvas", rcc, culture);
            // After this last call the method returns with no result. Calling it again with
            // another culture runs every line again with that culture and the same customizer.
            SetCustomizerString("ViewMenu_Toolbars_Canvas", rcc, culture);
        }

        #endregion
    }
}

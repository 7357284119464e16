namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        internal static string RoleEditor_ComponentSpecificProperties {
            get {
                return ResourceManager.GetString("RoleEditor_ComponentSpecificProperties", resourceCulture);
            }
        }
        
        internal static string RoleEditor_Font_Bold {
            get {
                return ResourceManager.GetString("RoleEditor_Font_Bold", resourceCulture);
            }
        }
        
        internal static string RoleEditor_Font_Name {
            get {
                return ResourceManager.GetString("RoleEditor_Font_Name", resourceCulture);
            }
        }
        
        internal static string RoleEditor_Font_Size {
            get {
                return ResourceManager.GetString("RoleEditor_Font_Size", resourceCulture);
            }
        }
        
        internal static string RoleEditor_Tab_Properties {
            get {
                return ResourceManager.GetString("RoleEditor_Tab_Properties", resourceCulture);
            }
        }
        
        internal static string RoleExplorer_Filter_ShowAll {
            get {
                return ResourceManager.GetString("RoleExplorer_Filter_ShowAll", resourceCulture);
            }
        }
        
        internal static string RoleExplorer_Node_ComponentRoles {
            get {
                return ResourceManager.GetString("RoleExplorer_Node_ComponentRoles", resourceCulture);
            }
        }
        
        internal static string RoleExplorer_Node_ComponentRoles_All {
            get {
                return ResourceManager.GetString("RoleExplorer_Node_ComponentRoles_All", resourceCulture);
            }
        }
        
        internal static string RoleExplorer_Node_ComponentRoles_Inbox {
            get {
                return ResourceManager.GetString("RoleExplorer_Node_ComponentRoles_Inbox", resourceCulture);
            }
        }
        
        internal static string RoleExplorer_Node_ComponentRoles_Infragistics {
            get {
                return ResourceManager.GetString("RoleExplorer_Node_ComponentRoles_Infragistics", resourceCulture);
            }
        }
        
        internal static string RoleExplorer_Node_SharedObjects {
            get {
                return ResourceManager.GetString("RoleExplorer_Node_SharedObjects", resourceCulture);
            }
        }
        
        internal static string RoleExplorer_Node_UIRoles {
            get {
                return ResourceManager.GetString("RoleExplorer_Node_UIRoles", resourceCulture);
            }
        }
        
        internal static string RoleExplorer_Tab_Resources {
            get {
                return ResourceManager.GetString("RoleExplorer_Tab_Resources", resourceCulture);
            }
        }
        
        internal static string RoleExplorer_Tab_Roles {
            get {
                return ResourceManager.GetString("RoleExplorer_Tab_Roles", resourceCulture);
            }
        }
        
        internal static string RoleState_Active {
            get {
                return ResourceManager.GetString("RoleState_Active", resourceCulture);
            }
        }
        
        internal static string RoleState_ActivePreviewPage {
            get {
                return ResourceManager.GetString("RoleState_ActivePreviewPage", resourceCulture);
            }
        }
        
        internal static string RoleState_AddRow {
            get {
                return ResourceManager.GetString("RoleState_AddRow", resourceCulture);
            }
        }
        
        internal static string RoleState_AlternateItem {
            get {
                return ResourceManager.GetString("RoleState_AlternateItem", resourceCulture);
            }
        }
        
        internal static string RoleState_CardView {
            get {
                return ResourceManager.GetString("RoleState_CardView", resourceCulture);
            }
        }
        
        internal static string RoleState_Checked {
            get {
                return ResourceManager.GetString("RoleState_Checked", resourceCulture);
            }
        }
        
        internal static string RoleState_Collapsed {
            get {
                return ResourceManager.GetString("RoleState_Collapsed", resourceCulture);
            }
        }
        
        internal static string RoleState_DataError {
            get {
                return ResourceManager.GetString("RoleState_DataError", resourceCulture);
            }
        }
        
        internal static string RoleState_EditMode {
            get {
                return ResourceManager.GetString("RoleState_EditMode", resourceCulture);
            }
        }
        
        internal static string RoleState_EmptyRow {
            get {
                return ResourceManager.GetString("RoleState_EmptyRow", resourceCulture);
            }
        }
        
        internal static string RoleState_Expanded {
            get {
                return ResourceManager.GetString("RoleState_Expanded", resourceCulture);
            }
        }
        
        internal static string RoleState_FilteredIn {
            get {
                return ResourceManager.GetString("RoleState_FilteredIn", resourceCulture);
            }
        }
        
        internal static string RoleState_FilteredOut {
            get {
                return ResourceManager.GetString("RoleState_FilteredOut", resourceCulture);
            }
        }
        
        internal static string RoleState_FilterRow {
            get {
                return ResourceManager.GetString("RoleState_FilterRow", resourceCulture);
            }
        }
        
        internal static string RoleState_FixedColumn {
            get {
                return ResourceManager.GetString("RoleState_FixedColumn", resourceCulture);
            }
        }
        
        internal static string RoleState_FixedRow {
            get {
                return ResourceManager.GetString("RoleState_FixedRow", resourceCulture);
            }
        }
        
        internal static string RoleState_Floating {
            get {
                return ResourceManager.GetString("RoleState_Floating", resourceCulture);
            }
        }
        
        internal static string RoleState_Focused {
            get {
                return ResourceManager.GetString("RoleState_Focused", resourceCulture);
            }
        }
        
        internal static string RoleState_FormulaError {
            get {
                return ResourceManager.GetString("RoleState_FormulaError", resourceCulture);
            }
        }
        
        internal static string RoleState_GroupByColumn {
            get {
                return ResourceManager.GetString("RoleState_GroupByColumn", resourceCulture);
            }
        }
        
        internal static string RoleState_GroupByRow {
            get {
                return ResourceManager.GetString("RoleState_GroupByRow", resourceCulture);
            }
        }
        
        internal static string RoleState_HasActiveFilters {
            get {
                return ResourceManager.GetString("RoleState_HasActiveFilters", resourceCulture);
            }
        }
        
        internal static string RoleState_HasActivity {
            get {
                return ResourceManager.GetString("RoleState_HasActivity", resourceCulture);
            }
        }
        
        internal static string RoleState_Horizontal {
            get {
                return ResourceManager.GetString("RoleState_Horizontal", resourceCulture);
            }
        }
        
        internal static string RoleState_HotTracked {
            get {
                return ResourceManager.GetString("RoleState_HotTracked", resourceCulture);
            }
        }
        
        internal static string RoleState_HotTrackSelected {
            get {
                return ResourceManager.GetString("RoleState_HotTrackSelected", resourceCulture);
            }
        }
        
        internal static string RoleState_Indeterminate {
            get {
                return ResourceManager.GetString("RoleState_Indeterminate", resourceCulture);
            }
        }
        
        internal static string RoleState_MergedCell {
            get {
                return ResourceManager.GetString("RoleState_MergedCell", resourceCulture);
            }
        }
        
        internal static string RoleState_Normal {
            get {
                return ResourceManager.GetString("RoleState_Normal", resourceCulture);
            }
        }
        
        internal static string RoleState_Pressed {
            get {
                return ResourceManager.GetString("RoleState_Pressed", resourceCulture);
            }
        }
        
        internal static string RoleState_ReadOnly {
            get {
                return ResourceManager.GetString("RoleState_ReadOnly", resourceCulture);
            }
        }
        
        internal static string RoleState_RecentlyUsed {
            get {
                return ResourceManager.GetString("RoleState_RecentlyUsed", resourceCulture);
            }
        }
        
        internal static string RoleState_RowHotTracked {
            get {
                return ResourceManager.GetString("RoleState_RowHotTracked", resourceCulture);
            }
        }
        
        internal static string RoleState_Selected {
            get {
                return ResourceManager.GetString("RoleState_Selected", resourceCulture);
            }
        }
        
        internal static string RoleState_TemplateAddRow {
            get {
                return ResourceManager.GetString("RoleState_TemplateAddRow", resourceCulture);
            }
        }
        
        internal static string RoleState_Unchecked {
            get {
                return ResourceManager.GetString("RoleState_Unchecked", resourceCulture);
            }
        }
        
        internal static string RoleState_Vertical {
            get {
                return ResourceManager.GetString("RoleState_Vertical", resourceCulture);
            }
        }
        
        internal static string RoleState_VisitedLink {
            get {
                return ResourceManager.GetString("RoleState_VisitedLink", resourceCulture);
            }
        }
        
        internal static string RoleStateCategory_Common {
            get {
                return ResourceManager.GetString("RoleStateCategory_Common", resourceCulture);
            }
        }
        
        internal static string RoleStateCategory_Editor {
            get {
                return ResourceManager.GetString("RoleStateCategory_Editor", resourceCulture);
            }
        }
        
        internal static string RoleStateCategory_Grid {
            get {
                return ResourceManager.GetString("RoleStateCategory_Grid", resourceCulture);
            }
        }
        
        internal static string RoleStateCategory_Other {
            get {
                return ResourceManager.GetString("RoleStateCategory_Other", resourceCulture);
            }
        }
        
        internal static string RoleToolTipComponentFilterHeader {
            get {
                return ResourceManager.GetString("RoleToolTipComponentFilterHeader", resourceCulture);
            }
        }
        
        internal static string RoleToolTipHeader {
            get {
                return ResourceManager.GetString("RoleToolTipHeader", resourceCulture);
            }
        }
        
        internal static string RoleToolTipHeaderFiltered {
            get {
                return ResourceManager.GetString("RoleToolTipHeaderFiltered", resourceCulture);
            }
        }
        
        internal static string RoleToolTipInterItemSpacing {
            get {
                return ResourceManager.GetString("RoleToolTipInterItemSpacing", resourceCulture);
            }
        }
        
        internal static string RoleToolTipPreItemSpacing {
            get {
                return ResourceManager.GetString("RoleToolTipPreItemSpacing", resourceCulture);
            }
        }
        
        internal static string RoleToolTipTemplate {
            get {
                return ResourceManager.GetString("RoleToolTipTemplate", resourceCulture);
            }
        }
        
        internal static string RoleToolTipTemplateFiltered {
            get {
                return ResourceManager.GetString("RoleToolTipTemplateFiltered", resourceCulture);
            }
        }
        
        internal static string RoleTree_ContextMenuItem_ResetRole {
            get {
                return ResourceManager.GetString("RoleTree_ContextMenuItem_ResetRole", resourceCulture);
            }
        }
        
        internal static string RoleTree_ContextMenuItem_ResetRoleAndDescendants {
            get {
                return ResourceManager.GetString("RoleTree_ContextMenuItem_ResetRoleAndDescendants", resourceCulture);
            }
        }
        
        internal static string RoleTree_FilterByControl_Label {
            get {
                return ResourceManager.GetString("RoleTree_FilterByControl_Label", resourceCulture);
            }
        }
        
        internal static string RoleTree_UsedByList_Title {
            get {
                return ResourceManager.GetString("RoleTree_UsedByList_Title", resourceCulture);
            }
        }
        
        internal static string RootGalleryDoesNotDisplayItems {
            get {
                return ResourceManager.GetString("RootGalleryDoesNotDisplayItems", resourceCulture);
            }
        }
        
        internal static string RowFilterDialogBlanksItem {
            get {
                return ResourceManager.GetString("RowFilterDialogBlanksItem", resourceCulture);
            }
        }
        
        internal static string RowFilterDialogDBNullItem {
            get {
                return ResourceManager.GetString("RowFilterDialogDBNullItem", resourceCulture);
            }
        }
        
        internal static string RowFilterDialogEmptyTextItem {
            get {
                return ResourceManager.GetString("RowFilterDialogEmptyTextItem", resourceCulture);
            }
        }
        
        internal static string RowFilterDialogOperandHeaderCaption {
            get {
                return ResourceManager.GetString("RowFilterDialogOperandHeaderCaption", resourceCulture);
            }
        }
        
        internal static string RowFilterDialogOperatorHeaderCaption {
            get {
                return ResourceManager.GetString("RowFilterDialogOperatorHeaderCaption", resourceCulture);
            }
        }
        
        internal static string RowFilterDialogTitlePrefix {
            get {
                return ResourceManager.GetString("RowFilterDialogTitlePrefix", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_Contains {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_Contains", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_DoesNotContain {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_DoesNotContain", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_DoesNotEndWith {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_DoesNotEndWith", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_DoesNotMatch {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_DoesNotMatch", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_DoesNotStartWith {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_DoesNotStartWith", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_EndsWith {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_EndsWith", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_Equals {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_Equals", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_GreaterThan {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_GreaterThan", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_GreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_GreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_LessThan {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_LessThan", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_LessThanOrEqualTo {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_LessThanOrEqualTo", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_Like {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_Like", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_Match {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_Match", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_NotEquals {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_NotEquals", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_NotLike {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_NotLike", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDown_Operator_StartsWith {
            get {
                return ResourceManager.GetString("RowFilterDropDown_Operator_StartsWith", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownAllItem {
            get {
                return ResourceManager.GetString("RowFilterDropDownAllItem", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownBlanksItem {
            get {
                return ResourceManager.GetString("RowFilterDropDownBlanksItem", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownCustomItem {
            get {
                return ResourceManager.GetString("RowFilterDropDownCustomItem", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownEquals {
            get {
                return ResourceManager.GetString("RowFilterDropDownEquals", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownGreaterThan {
            get {
                return ResourceManager.GetString("RowFilterDropDownGreaterThan", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownGreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("RowFilterDropDownGreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownLessThan {
            get {
                return ResourceManager.GetString("RowFilterDropDownLessThan", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownLessThanOrEqualTo {
            get {
                return ResourceManager.GetString("RowFilterDropDownLessThanOrEqualTo", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownLike {
            get {
                return ResourceManager.GetString("RowFilterDropDownLike", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownMatch {
            get {
                return ResourceManager.GetString("RowFilterDropDownMatch", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownNonBlanksItem {
            get {
                return ResourceManager.GetString("RowFilterDropDownNonBlanksItem", resourceCulture);
            }
        }
        
        internal static string RowFilterDropDownNotEquals {
            get {
                return ResourceManager.GetString("RowFilterDropDownNotEquals", resourceCulture);
            }
        }
        
        internal static string RowFilterLogicalOperator_And {
            get {
                return ResourceManager.GetString("RowFilterLogicalOperator_And", resourceCulture);
            }
        }
        
        internal static string RowFilterLogicalOperator_Or {
            get {
                return ResourceManager.GetString("RowFilterLogicalOperator_Or", resourceCulture);
            }
        }
        
        internal static string RowFilterPatternCaption {
            get {
                return ResourceManager.GetString("RowFilterPatternCaption", resourceCulture);
            }
        }
        
        internal static string RowFilterPatternError {
            get {
                return ResourceManager.GetString("RowFilterPatternError", resourceCulture);
            }
        }
        
        internal static string RowFilterPatternException {
            get {
                return ResourceManager.GetString("RowFilterPatternException", resourceCulture);
            }
        }
        
        internal static string RowFilterRegexError {
            get {
                return ResourceManager.GetString("RowFilterRegexError", resourceCulture);
            }
        }
        
        internal static string RowFilterRegexErrorCaption {
            get {
                return ResourceManager.GetString("RowFilterRegexErrorCaption", resourceCulture);
            }
        }
        
        internal static string RowFilterRegexException {
            get {
                return ResourceManager.GetString("RowFilterRegexException", resourceCulture);
            }
        }
        
        internal static string SaveFile_Dialog_Filter {
            get {
                return ResourceManager.GetString("SaveFile_Dialog_Filter", resourceCulture);
            }
        }
        
        internal static string SaveFile_Dialog_Title {
            get {
                return ResourceManager.GetString("SaveFile_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string ScrollButtonTypesEditorDefault {
            get {
                return ResourceManager.GetString("ScrollButtonTypesEditorDefault", resourceCulture);
            }
        }
        
        internal static string ScrollButtonTypesEditorFirstLast {
            get {
                return ResourceManager.GetString("ScrollButtonTypesEditorFirstLast", resourceCulture);
            }
        }
        
        internal static string ScrollButtonTypesEditorNextPagePreviousPage {
            get {
                return ResourceManager.GetString("ScrollButtonTypesEditorNextPagePreviousPage", resourceCulture);
            }
        }
        
        internal static string ScrollButtonTypesEditorNextPrevious {
            get {
                return ResourceManager.GetString("ScrollButtonTypesEditorNextPrevious", resourceCulture);
            }
        }
        
        internal static string ScrollButtonTypesEditorSpecific {
            get {
                return ResourceManager.GetString("ScrollButtonTypesEditorSpecific", resourceCulture);
            }
        }
        
        internal static string ScrollButtonTypesEditorThumb {
            get {
                return ResourceManager.GetString("ScrollButtonTypesEditorThumb", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuBottom {
            get {
                return ResourceManager.GetString("ScrollContextMenuBottom", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuLeftEdge {
            get {
                return ResourceManager.GetString("ScrollContextMenuLeftEdge", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuPageDown {
            get {
                return ResourceManager.GetString("ScrollContextMenuPageDown", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuPageLeft {
            get {
                return ResourceManager.GetString("ScrollContextMenuPageLeft", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuPageRight {
            get {
                return ResourceManager.GetString("ScrollContextMenuPageRight", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuPageUp {
            get {
                return ResourceManager.GetString("ScrollContextMenuPageUp", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuRightEdge {
            get {
                return ResourceManager.GetString("ScrollContextMenuRightEdge", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuScrollDown {
            get {
                return ResourceManager.GetString("ScrollContextMenuScrollDown", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuScrollHere {
            get {
                return ResourceManager.GetString("ScrollContextMenuScrollHere", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuScrollLeft {
            get {
                return ResourceManager.GetString("ScrollContextMenuScrollLeft", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuScrollRight {
            get {
                return ResourceManager.GetString("ScrollContextMenuScrollRight", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuScrollUp {
            get {
                return ResourceManager.GetString("ScrollContextMenuScrollUp", resourceCulture);
            }
        }
        
        internal static string ScrollContextMenuTop {
            get {
                return ResourceManager.GetString("ScrollContextMenuTop", resourceCulture);
            }
        }
        
        internal static string SelectColor_Blue {
            get {
                return ResourceManager.GetString("SelectColor_Blue", resourceCulture);
            }
        }
        
        internal static string SelectColor_Brightness {
            get {
                return ResourceManager.GetString("SelectColor_Brightness", resourceCulture);
            }
        }
        
        internal static string SelectColor_DragLabel {
            get {
                return ResourceManager.GetString("SelectColor_DragLabel", resourceCulture);
            }
        }
        
        internal static string SelectColor_Green {
            get {
                return ResourceManager.GetString("SelectColor_Green", resourceCulture);
            }
        }
        
        internal static string SelectColor_Hue {
            get {
                return ResourceManager.GetString("SelectColor_Hue", resourceCulture);
            }
        }
        
        internal static string SelectColor_Red {
            get {
                return ResourceManager.GetString("SelectColor_Red", resourceCulture);
            }
        }
        
        internal static string SelectColor_Saturation {
            get {
                return ResourceManager.GetString("SelectColor_Saturation", resourceCulture);
            }
        }
        
        internal static string SelectColor_Title {
            get {
                return ResourceManager.GetString("SelectColor_Title", resourceCulture);
            }
        }
        
        internal static string SelectedDayRangeCollectionEmpty {
            get {
                return ResourceManager.GetString("SelectedDayRangeCollectionEmpty", resourceCulture);
            }
        }
        
        internal static string SelectedGroupFilterMustBeNonNull {
            get {
                return ResourceManager.GetString("SelectedGroupFilterMustBeNonNull", resourceCulture);
            }
        }
        
        internal static string SelectFilteredRole_Dialog_Text {
            get {
                return ResourceManager.GetString("SelectFilteredRole_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string SelectFilteredRole_Dialog_Title {
            get {
                return ResourceManager.GetString("SelectFilteredRole_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string SelNodeEdit {
            get {
                return ResourceManager.GetString("SelNodeEdit", resourceCulture);
            }
        }
        
        internal static string SelNodeLabel {
            get {
                return ResourceManager.GetString("SelNodeLabel", resourceCulture);
            }
        }
        
        internal static string SerializationError {
            get {
                return ResourceManager.GetString("SerializationError", resourceCulture);
            }
        }
        
        internal static string SharedControlsPageDesignTimeLiteral {
            get {
                return ResourceManager.GetString("SharedControlsPageDesignTimeLiteral", resourceCulture);
            }
        }
        
        internal static string SharedPageText {
            get {
                return ResourceManager.GetString("SharedPageText", resourceCulture);
            }
        }
        
        internal static string ShowRibbonButtonCaption {
            get {
                return ResourceManager.GetString("ShowRibbonButtonCaption", resourceCulture);
            }
        }
        
        internal static string SoundEditor_chkUseFileOrURL_Text {
            get {
                return ResourceManager.GetString("SoundEditor_chkUseFileOrURL_Text", resourceCulture);
            }
        }
        
        internal static string SoundEditor_chkUseSystemSound_Text {
            get {
                return ResourceManager.GetString("SoundEditor_chkUseSystemSound_Text", resourceCulture);
            }
        }
        
        internal static string SoundEditor_cmdBrowse_Text {
            get {
                return ResourceManager.GetString("SoundEditor_cmdBrowse_Text", resourceCulture);
            }
        }
        
        internal static string SoundEditor_cmdCancel_Text {
            get {
                return ResourceManager.GetString("SoundEditor_cmdCancel_Text", resourceCulture);
            }
        }
        
        internal static string SoundEditor_cmdOk_Text {
            get {
                return ResourceManager.GetString("SoundEditor_cmdOk_Text", resourceCulture);
            }
        }
        
        internal static string SoundEditor_cmdPlay_Text {
            get {
                return ResourceManager.GetString("SoundEditor_cmdPlay_Text", resourceCulture);
            }
        }
        
        internal static string SoundEditor_cmdRemoveSound_Text {
            get {
                return ResourceManager.GetString("SoundEditor_cmdRemoveSound_Text", resourceCulture);
            }
        }
        
        internal static string SoundEditor_grpFileOrURL_Text {
            get {
                return ResourceManager.GetString("SoundEditor_grpFileOrURL_Text", resourceCulture);
            }
        }
        
        internal static string SoundEditor_grpSystemSounds_Text {
            get {
                return ResourceManager.GetString("SoundEditor_grpSystemSounds_Text", resourceCulture);
            }
        }
        
        internal static string SoundEditor_None {
            get {
                return ResourceManager.GetString("SoundEditor_None", resourceCulture);
            }
        }
        
        internal static string SoundEditor_OpenFileDialog_Filter {
            get {
                return ResourceManager.GetString("SoundEditor_OpenFileDialog_Filter", resourceCulture);
            }
        }
        
        internal static string SoundEditor_OpenFileDialog_Text {
            get {
                return ResourceManager.GetString("SoundEditor_OpenFileDialog_Text", resourceCulture);
            }
        }
        
        internal static string SoundEditor_Title {
            get {
                return ResourceManager.GetString("SoundEditor_Title", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_April {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_April", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_August {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_August", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_December {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_December", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_February {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_February", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_January {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_January", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_July {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_July", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_June {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_June", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_LastMonth {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_LastMonth", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_LastQuarter {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_LastQuarter", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_LastWeek {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_LastWeek", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_LastYear {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_LastYear", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_March {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_March", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_May {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_May", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_NextMonth {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_NextMonth", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_NextQuarter {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_NextQuarter", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_NextWeek {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_NextWeek", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_NextYear {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_NextYear", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_November {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_November", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_October {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_October", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_Quarter1 {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_Quarter1", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_Quarter2 {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_Quarter2", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_Quarter3 {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_Quarter3", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_Quarter4 {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_Quarter4", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_September {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_September", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_ThisMonth {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_ThisMonth", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_ThisQuarter {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_ThisQuarter", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_ThisWeek {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_ThisWeek", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_ThisYear {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_ThisYear", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_Today {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_Today", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_Tomorrow {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_Tomorrow", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_YearToDate {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_YearToDate", resourceCulture);
            }
        }
        
        internal static string SpecialFilterOperand_Yesterday {
            get {
                return ResourceManager.GetString("SpecialFilterOperand_Yesterday", resourceCulture);
            }
        }
        
        internal static string SpellCheckerContextSubMenuItem_MoreSuggestions {
            get {
                return ResourceManager.GetString("SpellCheckerContextSubMenuItem_MoreSuggestions", resourceCulture);
            }
        }
    }
}

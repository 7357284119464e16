namespace Pridenia.PBS.Infrastructure.Library.Properties {
    using System.Runtime.CompilerServices;
    using System.Resources;
    
    
    internal partial class Infragistics {

        internal static string ConditionalFormatting_CreateConditionGroup_Form {
            get {
                return ResourceManager.GetString("ConditionalFormatting_CreateConditionGroup_Form", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_DeleteCondition_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_DeleteCondition_Button", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Edit_ConditionGroup {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Edit_ConditionGroup", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Edit_FormulaCondition {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Edit_FormulaCondition", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Grid_IsCaseSensitive {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Grid_IsCaseSensitive", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Grid_IsComplement {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Grid_IsComplement", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Grid_Operator {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Grid_Operator", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Grid_Value {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Grid_Value", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Legend_ConditionGroup {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Legend_ConditionGroup", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Legend_FormulaCondition {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Legend_FormulaCondition", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Legend_Header {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Legend_Header", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Legend_OperatorCondition {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Legend_OperatorCondition", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Legend_TrueCondition {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Legend_TrueCondition", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_LogicalOperator_And {
            get {
                return ResourceManager.GetString("ConditionalFormatting_LogicalOperator_And", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_LogicalOperator_Header {
            get {
                return ResourceManager.GetString("ConditionalFormatting_LogicalOperator_Header", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_LogicalOperator_Or {
            get {
                return ResourceManager.GetString("ConditionalFormatting_LogicalOperator_Or", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_MoveDown_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_MoveDown_Button", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_MoveUp_Button {
            get {
                return ResourceManager.GetString("ConditionalFormatting_MoveUp_Button", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_Contains {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_Contains", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_DoesNotContain {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_DoesNotContain", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_DoesNotEndWith {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_DoesNotEndWith", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_DoesNotMatch {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_DoesNotMatch", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_DoesNotStartWith {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_DoesNotStartWith", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_EndsWith {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_EndsWith", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_Equals {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_Equals", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_GreaterThan {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_GreaterThan", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_GreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_GreaterThanOrEqualTo", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_IsNullOrEmpty {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_IsNullOrEmpty", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_LessThan {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_LessThan", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_LessThanOrEqualTo {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_LessThanOrEqualTo", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_Like {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_Like", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_Match {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_Match", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_NotEquals {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_NotEquals", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_NotLike {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_NotLike", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_Operator_StartsWith {
            get {
                return ResourceManager.GetString("ConditionalFormatting_Operator_StartsWith", resourceCulture);
            }
        }

        internal static string ConditionalFormatting_PropertyGrid_Label {
            get {
                return ResourceManager.GetString("ConditionalFormatting_PropertyGrid_Label", resourceCulture);
            }
        }

        internal static string ConfirmGroupRemove {
            get {
                return ResourceManager.GetString("ConfirmGroupRemove", resourceCulture);
            }
        }

        internal static string ConfirmGroupRemoveTitle {
            get {
                return ResourceManager.GetString("ConfirmGroupRemoveTitle", resourceCulture);
            }
        }

        internal static string ConfirmItemRemove {
            get {
                return ResourceManager.GetString("ConfirmItemRemove", resourceCulture);
            }
        }

        internal static string ConfirmItemRemoveTitle {
            get {
                return ResourceManager.GetString("ConfirmItemRemoveTitle", resourceCulture);
            }
        }

        internal static string Conflict_Dialog_Cancel_Button {
            get {
                return ResourceManager.GetString("Conflict_Dialog_Cancel_Button", resourceCulture);
            }
        }

        internal static string Conflict_Dialog_NamingConflict_Label {
            get {
                return ResourceManager.GetString("Conflict_Dialog_NamingConflict_Label", resourceCulture);
            }
        }

        internal static string Conflict_Dialog_Rename_Button {
            get {
                return ResourceManager.GetString("Conflict_Dialog_Rename_Button", resourceCulture);
            }
        }

        internal static string Conflict_Dialog_RenameAll_Button {
            get {
                return ResourceManager.GetString("Conflict_Dialog_RenameAll_Button", resourceCulture);
            }
        }

        internal static string Conflict_Dialog_Replace_Button {
            get {
                return ResourceManager.GetString("Conflict_Dialog_Replace_Button", resourceCulture);
            }
        }

        internal static string Conflict_Dialog_ReplaceAll_Button {
            get {
                return ResourceManager.GetString("Conflict_Dialog_ReplaceAll_Button", resourceCulture);
            }
        }

        internal static string Conflict_Dialog_Skip_Button {
            get {
                return ResourceManager.GetString("Conflict_Dialog_Skip_Button", resourceCulture);
            }
        }

        internal static string ContextMenu_AddGroup {
            get {
                return ResourceManager.GetString("ContextMenu_AddGroup", resourceCulture);
            }
        }

        internal static string ContextMenu_AddItem {
            get {
                return ResourceManager.GetString("ContextMenu_AddItem", resourceCulture);
            }
        }

        internal static string ContextMenu_LargeImages {
            get {
                return ResourceManager.GetString("ContextMenu_LargeImages", resourceCulture);
            }
        }

        internal static string ContextMenu_LargeImagesWithText {
            get {
                return ResourceManager.GetString("ContextMenu_LargeImagesWithText", resourceCulture);
            }
        }

        internal static string ContextMenu_LargeImagesWithTextBelow {
            get {
                return ResourceManager.GetString("ContextMenu_LargeImagesWithTextBelow", resourceCulture);
            }
        }

        internal static string ContextMenu_RemoveGroup {
            get {
                return ResourceManager.GetString("ContextMenu_RemoveGroup", resourceCulture);
            }
        }

        internal static string ContextMenu_RemoveItem {
            get {
                return ResourceManager.GetString("ContextMenu_RemoveItem", resourceCulture);
            }
        }

        internal static string ContextMenu_RenameGroup {
            get {
                return ResourceManager.GetString("ContextMenu_RenameGroup", resourceCulture);
            }
        }

        internal static string ContextMenu_RenameItem {
            get {
                return ResourceManager.GetString("ContextMenu_RenameItem", resourceCulture);
            }
        }

        internal static string ContextMenu_SmallImages {
            get {
                return ResourceManager.GetString("ContextMenu_SmallImages", resourceCulture);
            }
        }

        internal static string ContextMenu_SmallImagesWithText {
            get {
                return ResourceManager.GetString("ContextMenu_SmallImagesWithText", resourceCulture);
            }
        }

        internal static string ContextMenuAutoHide {
            get {
                return ResourceManager.GetString("ContextMenuAutoHide", resourceCulture);
            }
        }

        internal static string ContextMenuDockable {
            get {
                return ResourceManager.GetString("ContextMenuDockable", resourceCulture);
            }
        }

        internal static string ContextMenuFloating {
            get {
                return ResourceManager.GetString("ContextMenuFloating", resourceCulture);
            }
        }

        internal static string ContextMenuHide {
            get {
                return ResourceManager.GetString("ContextMenuHide", resourceCulture);
            }
        }

        internal static string ContextualTabGroupKeyReserved {
            get {
                return ResourceManager.GetString("ContextualTabGroupKeyReserved", resourceCulture);
            }
        }

        internal static string ControlContainerToolActionList_P_CanSetWidth_Desc {
            get {
                return ResourceManager.GetString("ControlContainerToolActionList_P_CanSetWidth_Desc", resourceCulture);
            }
        }

        internal static string ControlContainerToolActionList_P_CanSetWidth_Text {
            get {
                return ResourceManager.GetString("ControlContainerToolActionList_P_CanSetWidth_Text", resourceCulture);
            }
        }

        internal static string ControlContainerToolActionList_P_Control_Desc {
            get {
                return ResourceManager.GetString("ControlContainerToolActionList_P_Control_Desc", resourceCulture);
            }
        }

        internal static string ControlContainerToolActionList_P_Control_Text {
            get {
                return ResourceManager.GetString("ControlContainerToolActionList_P_Control_Text", resourceCulture);
            }
        }

        internal static string ControlContainerToolActionList_P_VerticalDisplayStyle_Desc {
            get {
                return ResourceManager.GetString("ControlContainerToolActionList_P_VerticalDisplayStyle_Desc", resourceCulture);
            }
        }

        internal static string ControlContainerToolActionList_P_VerticalDisplayStyle_Text {
            get {
                return ResourceManager.GetString("ControlContainerToolActionList_P_VerticalDisplayStyle_Text", resourceCulture);
            }
        }

        internal static string ControlNotSet {
            get {
                return ResourceManager.GetString("ControlNotSet", resourceCulture);
            }
        }

        internal static string ControlPanePropertyTabName {
            get {
                return ResourceManager.GetString("ControlPanePropertyTabName", resourceCulture);
            }
        }

        internal static string ConvertTabControlDlgCancel {
            get {
                return ResourceManager.GetString("ConvertTabControlDlgCancel", resourceCulture);
            }
        }

        internal static string ConvertTabControlDlgDeleteTabControl {
            get {
                return ResourceManager.GetString("ConvertTabControlDlgDeleteTabControl", resourceCulture);
            }
        }

        internal static string ConvertTabControlDlgLabelTabControl {
            get {
                return ResourceManager.GetString("ConvertTabControlDlgLabelTabControl", resourceCulture);
            }
        }

        internal static string ConvertTabControlDlgOk {
            get {
                return ResourceManager.GetString("ConvertTabControlDlgOk", resourceCulture);
            }
        }

        internal static string ConvertTabControlDlgOptions {
            get {
                return ResourceManager.GetString("ConvertTabControlDlgOptions", resourceCulture);
            }
        }

        internal static string ConvertTabControlDlgReparent {
            get {
                return ResourceManager.GetString("ConvertTabControlDlgReparent", resourceCulture);
            }
        }

        internal static string ConvertTabControlDlgSetKeyValues {
            get {
                return ResourceManager.GetString("ConvertTabControlDlgSetKeyValues", resourceCulture);
            }
        }

        internal static string ConvertTabControlDlgTitle {
            get {
                return ResourceManager.GetString("ConvertTabControlDlgTitle", resourceCulture);
            }
        }

        internal static string ConvertTabControlTransaction {
            get {
                return ResourceManager.GetString("ConvertTabControlTransaction", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_Cancel {
            get {
                return ResourceManager.GetString("ConvertToolDlg_Cancel", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_CurrentToolType {
            get {
                return ResourceManager.GetString("ConvertToolDlg_CurrentToolType", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_IndexColumn {
            get {
                return ResourceManager.GetString("ConvertToolDlg_IndexColumn", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_NewToolType {
            get {
                return ResourceManager.GetString("ConvertToolDlg_NewToolType", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_NotVisibleOnMenus {
            get {
                return ResourceManager.GetString("ConvertToolDlg_NotVisibleOnMenus", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_NotVisibleOnRibbonGroup {
            get {
                return ResourceManager.GetString("ConvertToolDlg_NotVisibleOnRibbonGroup", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_NotVisibleOnToolbars {
            get {
                return ResourceManager.GetString("ConvertToolDlg_NotVisibleOnToolbars", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_NotVisibleOnVertToolbars {
            get {
                return ResourceManager.GetString("ConvertToolDlg_NotVisibleOnVertToolbars", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_OK {
            get {
                return ResourceManager.GetString("ConvertToolDlg_OK", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_OwnerColumn {
            get {
                return ResourceManager.GetString("ConvertToolDlg_OwnerColumn", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_OwnerDescriptionMenu {
            get {
                return ResourceManager.GetString("ConvertToolDlg_OwnerDescriptionMenu", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_OwnerDescriptionOther {
            get {
                return ResourceManager.GetString("ConvertToolDlg_OwnerDescriptionOther", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_OwnerDescriptionToolbar {
            get {
                return ResourceManager.GetString("ConvertToolDlg_OwnerDescriptionToolbar", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_Title {
            get {
                return ResourceManager.GetString("ConvertToolDlg_Title", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_ToolInstances {
            get {
                return ResourceManager.GetString("ConvertToolDlg_ToolInstances", resourceCulture);
            }
        }

        internal static string ConvertToolDlg_ToolKey {
            get {
                return ResourceManager.GetString("ConvertToolDlg_ToolKey", resourceCulture);
            }
        }

        internal static string CopyButton_Tooltip {
            get {
                return ResourceManager.GetString("CopyButton_Tooltip", resourceCulture);
            }
        }

        internal static string CopyResourceConfirmation_Button_Cancel {
            get {
                return ResourceManager.GetString("CopyResourceConfirmation_Button_Cancel", resourceCulture);
            }
        }

        internal static string CopyResourceConfirmation_Button_OK {
            get {
                return ResourceManager.GetString("CopyResourceConfirmation_Button_OK", resourceCulture);
            }
        }

        internal static string CopyResourceConfirmation_Dialog_Title {
            get {
                return ResourceManager.GetString("CopyResourceConfirmation_Dialog_Title", resourceCulture);
            }
        }

        internal static string CopyResourceConfirmation_ImportResource_Preview_Label {
            get {
                return ResourceManager.GetString("CopyResourceConfirmation_ImportResource_Preview_Label", resourceCulture);
            }
        }

        internal static string CopyResourceConfirmation_OriginalResource_Preview_Label {
            get {
                return ResourceManager.GetString("CopyResourceConfirmation_OriginalResource_Preview_Label", resourceCulture);
            }
        }

        internal static string CopyResourceConfirmation_Prompt_Label {
            get {
                return ResourceManager.GetString("CopyResourceConfirmation_Prompt_Label", resourceCulture);
            }
        }

        internal static string CorrectionButton_Tooltip {
            get {
                return ResourceManager.GetString("CorrectionButton_Tooltip", resourceCulture);
            }
        }

        internal static string CorrectionMenu_Delete {
            get {
                return ResourceManager.GetString("CorrectionMenu_Delete", resourceCulture);
            }
        }

        internal static string CorrectionMenu_Rewrite {
            get {
                return ResourceManager.GetString("CorrectionMenu_Rewrite", resourceCulture);
            }
        }

        internal static string CreateFillPanelMessageTextForControls {
            get {
                return ResourceManager.GetString("CreateFillPanelMessageTextForControls", resourceCulture);
            }
        }

        internal static string CreateFillPanelMessageTextForForms {
            get {
                return ResourceManager.GetString("CreateFillPanelMessageTextForForms", resourceCulture);
            }
        }

        internal static string CreateFillPanelMessageTitle {
            get {
                return ResourceManager.GetString("CreateFillPanelMessageTitle", resourceCulture);
            }
        }

        internal static string CreateResourceFromStateDialog_Button_Cancel {
            get {
                return ResourceManager.GetString("CreateResourceFromStateDialog_Button_Cancel", resourceCulture);
            }
        }

        internal static string CreateResourceFromStateDialog_Button_OK {
            get {
                return ResourceManager.GetString("CreateResourceFromStateDialog_Button_OK", resourceCulture);
            }
        }

        internal static string CreateResourceFromStateDialog_CheckBox_Promote_Label {
            get {
                return ResourceManager.GetString("CreateResourceFromStateDialog_CheckBox_Promote_Label", resourceCulture);
            }
        }

        internal static string CreateResourceFromStateDialog_Dialog_Title {
            get {
                return ResourceManager.GetString("CreateResourceFromStateDialog_Dialog_Title", resourceCulture);
            }
        }

        internal static string CreateResourceFromStateDialog_ResourceName_Label {
            get {
                return ResourceManager.GetString("CreateResourceFromStateDialog_ResourceName_Label", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip0 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip0", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip1 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip1", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip10 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip10", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip11 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip11", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip12 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip12", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip13 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip13", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip14 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip14", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip15 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip15", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip16 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip16", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip17 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip17", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip18 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip18", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip19 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip19", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip2 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip2", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip20 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip20", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip21 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip21", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip22 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip22", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip23 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip23", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip24 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip24", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip25 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip25", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip26 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip26", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip27 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip27", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip28 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip28", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip29 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip29", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip3 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip3", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip30 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip30", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip31 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip31", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip32 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip32", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip33 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip33", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip34 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip34", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip35 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip35", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip36 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip36", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip37 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip37", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip38 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip38", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip39 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip39", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip4 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip4", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip5 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip5", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip6 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip6", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip7 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip7", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip8 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip8", resourceCulture);
            }
        }

        internal static string CustomColorEditToolTip9 {
            get {
                return ResourceManager.GetString("CustomColorEditToolTip9", resourceCulture);
            }
        }

        internal static string CustomColorToolTipAutomaticColor {
            get {
                return ResourceManager.GetString("CustomColorToolTipAutomaticColor", resourceCulture);
            }
        }

        internal static string CustomColorToolTipMoreColors {
            get {
                return ResourceManager.GetString("CustomColorToolTipMoreColors", resourceCulture);
            }
        }

        internal static string CustomDlgNewToolBarCancel {
            get {
                return ResourceManager.GetString("CustomDlgNewToolBarCancel", resourceCulture);
            }
        }

        internal static string CustomDlgNewToolBarLocation {
            get {
                return ResourceManager.GetString("CustomDlgNewToolBarLocation", resourceCulture);
            }
        }

        internal static string CustomDlgNewToolBarTBName {
            get {
                return ResourceManager.GetString("CustomDlgNewToolBarTBName", resourceCulture);
            }
        }

        internal static string CustomDlgNewToolBarTBOK {
            get {
                return ResourceManager.GetString("CustomDlgNewToolBarTBOK", resourceCulture);
            }
        }

        internal static string CustomDlgNewToolBarTBType {
            get {
                return ResourceManager.GetString("CustomDlgNewToolBarTBType", resourceCulture);
            }
        }

        internal static string CustomDlgNewToolBarUTB {
            get {
                return ResourceManager.GetString("CustomDlgNewToolBarUTB", resourceCulture);
            }
        }

        internal static string CustomDlgRenameToolBar_AccessibleDescription {
            get {
                return ResourceManager.GetString("CustomDlgRenameToolBar_AccessibleDescription", resourceCulture);
            }
        }

        internal static string CustomDlgRenameToolBarTBName {
            get {
                return ResourceManager.GetString("CustomDlgRenameToolBarTBName", resourceCulture);
            }
        }

        internal static string CustomDlgRenameToolBarTitle {
            get {
                return ResourceManager.GetString("CustomDlgRenameToolBarTitle", resourceCulture);
            }
        }

        internal static string Customize {
            get {
                return ResourceManager.GetString("Customize", resourceCulture);
            }
        }

        internal static string CustomizeAddToolbarError {
            get {
                return ResourceManager.GetString("CustomizeAddToolbarError", resourceCulture);
            }
        }

        internal static string CustomizeAddToolbarErrorTitle {
            get {
                return ResourceManager.GetString("CustomizeAddToolbarErrorTitle", resourceCulture);
            }
        }

        internal static string CustomizeAddToolError {
            get {
                return ResourceManager.GetString("CustomizeAddToolError", resourceCulture);
            }
        }

        internal static string CustomizeAddToolErrorTitle {
            get {
                return ResourceManager.GetString("CustomizeAddToolErrorTitle", resourceCulture);
            }
        }

        internal static string CustomizeCategoryAllCommands {
            get {
                return ResourceManager.GetString("CustomizeCategoryAllCommands", resourceCulture);
            }
        }

        internal static string CustomizeCategoryUnassigned {
            get {
                return ResourceManager.GetString("CustomizeCategoryUnassigned", resourceCulture);
            }
        }

        internal static string CustomizeConfirmResetUsageData {
            get {
                return ResourceManager.GetString("CustomizeConfirmResetUsageData", resourceCulture);
            }
        }

        internal static string CustomizeConfirmResetUsageDataTitle {
            get {
                return ResourceManager.GetString("CustomizeConfirmResetUsageDataTitle", resourceCulture);
            }
        }

        internal static string CustomizeConfirmShortcutRemoval {
            get {
                return ResourceManager.GetString("CustomizeConfirmShortcutRemoval", resourceCulture);
            }
        }

        internal static string CustomizeConfirmShortcutRemovalTitle {
            get {
                return ResourceManager.GetString("CustomizeConfirmShortcutRemovalTitle", resourceCulture);
            }
        }

        internal static string CustomizeConfirmToolbarDelete {
            get {
                return ResourceManager.GetString("CustomizeConfirmToolbarDelete", resourceCulture);
            }
        }

        internal static string CustomizeConfirmToolbarDeleteTitle {
            get {
                return ResourceManager.GetString("CustomizeConfirmToolbarDeleteTitle", resourceCulture);
            }
        }

        internal static string CustomizeConfirmToolbarReset {
            get {
                return ResourceManager.GetString("CustomizeConfirmToolbarReset", resourceCulture);
            }
        }

        internal static string CustomizeConfirmToolbarResetTitle {
            get {
                return ResourceManager.GetString("CustomizeConfirmToolbarResetTitle", resourceCulture);
            }
        }

        internal static string CustomizeConfirmToolDelete {
            get {
                return ResourceManager.GetString("CustomizeConfirmToolDelete", resourceCulture);
            }
        }

        internal static string CustomizeConfirmToolDeleteTitle {
            get {
                return ResourceManager.GetString("CustomizeConfirmToolDeleteTitle", resourceCulture);
            }
        }

        internal static string CustomizeCreateToolError {
            get {
                return ResourceManager.GetString("CustomizeCreateToolError", resourceCulture);
            }
        }

        internal static string CustomizeCreateToolErrorTitle {
            get {
                return ResourceManager.GetString("CustomizeCreateToolErrorTitle", resourceCulture);
            }
        }
    }
}

/*
 * Walks fixed lists of resource key names for four Infragistics WinForms assemblies: the calc
 * manager formula builder, the data source, the dock manager and the editors. Each internal static
 * method takes a CultureInfo and reads the static Resources.Customizer of one assembly into a
 * local. It then calls SetCustomizerString once per key, passing the key, that customizer and the
 * culture unchanged. The four methods keep no state of their own and do not call one another. A
 * caller therefore picks which assemblies get handled by which of them it invokes, in any order.
 */
using System.Globalization;
namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    public partial class LocalizeInfragistics
    {
        /// <summary>
        /// Handles the formula builder keys of the calc manager assembly for one culture. The body
        /// is a flat run of calls with no branching or early exit, so every key below is sent on
        /// every call. The culture is never checked or altered here, so whatever the caller passes,
        /// null included, reaches SetCustomizerString as is.
        /// </summary>
        internal static void SetCustomizerStringsWinCalcManagerFormulaBuilder(CultureInfo culture)
        {
            // Reading the customizer once into a local means every call in this method targets the
            // same object. The property path alone decides which assembly's resources the keys are
            // paired with. A key copied into another method would be paired with that method's
            // customizer instead.
            Infragistics.Shared.ResourceCustomizer customizer =   Infragistics.Win.UltraWinCalcManager.FormulaBuilder.Resources.Customizer;
            // Each key is a literal string matched by name against the assembly's resources, so it
            // must keep its exact spelling and casing. The method does not compare it with
            // anything, and the list is not generated from the library.
            SetCustomizerString("FormulaBuilderDialog_AccessibleDescription", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Cancel", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Clear", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Clear_AccessibleDescription", customizer, culture);
            // The two Compile_Message keys sit side by side like the other pairs. Each key is an
            // independent call, so removing or reordering one affects only that key's text.
            SetCustomizerString("FormulaBuilderDialog_Compile_Message_NoFormula", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Compile_Message_Success", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_ConfirmCancel", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Copy", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Copy_AccessibleDescription", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Cut", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Cut_AccessibleDescription", customizer, culture);
            // An error key and its _Title twin are separate resources and are sent as two separate
            // calls. Handling only one of them leaves the other as the assembly provides it.
            SetCustomizerString("FormulaBuilderDialog_DuplicateReference_Error", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_DuplicateReference_Error_Title", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_FormulaTargetLabel", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_InsertFunction", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_InsertFunction_AccessibleDescription", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_InsertOperand", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_InsertOperand_AccessibleDescription", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OK", customizer, culture);
            // The OperandButton_ToolTip keys run alphabetically, as does most of this list. The
            // order carries no meaning to the code, since each call stands alone. Keeping it makes
            // it easy to check a key against the library's resource list.
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_Add", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_CloseParentheses", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_Concatenate", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_Divide", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_Equals", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_Exponent", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_GreaterThan", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_LessThan", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_Multiply", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_NotEqualTo", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_OpenParentheses", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_Percent", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_OperandButton_ToolTip_Subtract", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Paste", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Paste_AccessibleDescription", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Redo", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Redo_AccessibleDescription", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_SyntaxError_Warning", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_SyntaxError_Warning_Title", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Tab_Functions", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Tab_Operands", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Title", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Undo", customizer, culture);
            SetCustomizerString("FormulaBuilderDialog_Undo_AccessibleDescription", customizer, culture);
            // From here the keys switch to the FunctionBuilderDialog_ prefix but still go to the
            // same formula builder customizer, because they come from the same assembly's
            // Resources class.
            SetCustomizerString("FunctionBuilderDialog_AccessibleDescription", customizer, culture);
            SetCustomizerString("FunctionBuilderDialog_ArgumentColumnTitle_Name", customizer, culture);
            SetCustomizerString("FunctionBuilderDialog_ArgumentColumnTitle_Value", customizer, culture);
            SetCustomizerString("FunctionBuilderDialog_Cancel", customizer, culture);
            SetCustomizerString("FunctionBuilderDialog_Description_Label", customizer, culture);
            SetCustomizerString("FunctionBuilderDialog_HelpOnFunctionLink", customizer, culture);
            // HelpText1 is the only numbered key in this group, and just that single key is sent.
            // Any further numbered keys would need their own calls.
            SetCustomizerString("FunctionBuilderDialog_HelpText1", customizer, culture);
            SetCustomizerString("FunctionBuilderDialog_OK", customizer, culture);
            SetCustomizerString("FunctionBuilderDialog_OK_ArgumentNotFilledIn", customizer, culture);
            SetCustomizerString("FunctionBuilderDialog_OK_Function_Errors_Warning", customizer, culture);
            SetCustomizerString("FunctionBuilderDialog_Title", customizer, culture);
            // The FunctionCategories keys end the method. No call follows the last one, so nothing
            // is flushed or finalized afterward, and the method returns as soon as this call does.
            SetCustomizerString("FunctionCategories_All", customizer, culture);
            SetCustomizerString("FunctionCategories_Unassigned", customizer, culture);

        }
        /// <summary>
        /// Covers the data source assembly, the shortest list in this group. It follows the same
        /// pattern as the other methods: read the customizer once, then send one call per key with
        /// the caller's culture.
        /// </summary>
        internal static void SetCustomizerStringsWinDataSource(CultureInfo culture)
        {
            // The customizer comes from the UltraWinDataSource Resources class. Only the two keys
            // below are sent to it, so every other resource of that assembly is never passed to
            // SetCustomizerString here.
            Infragistics.Shared.ResourceCustomizer customizer = Infragistics.Win.UltraWinDataSource.Resources.Customizer;
            // Keys with the LDR_ prefix are sent exactly like any other key. The prefix is just
            // part of the literal resource name, and the code does not parse it.
            SetCustomizerString("LDR_UltraDataColumn_P_AllowDBNull", customizer, culture);
            SetCustomizerString("LDR_UltraDataSource_P_About", customizer, culture);
        }
        /// <summary>
        /// Covers the dock manager assembly. This is a flat list of calls like the formula builder
        /// method, with the same unchecked culture and one shared customizer for every key.
        /// </summary>
        internal static void SetCustomizerStringsWinDockManager(CultureInfo culture)
        {
            // The UltraWinDock customizer is used for every key in this method. Keys from the
            // editors or data source assemblies must not be added here, or they would be paired
            // with this customizer.
            Infragistics.Shared.ResourceCustomizer customizer = Infragistics.Win.UltraWinDock.Resources.Customizer;
              SetCustomizerString("AllowDropErrorMessage", customizer, culture);
            SetCustomizerString("AllowDropErrorMessageTitle", customizer, culture);
            SetCustomizerString("ContextMenuAutoHide", customizer, culture);
            SetCustomizerString("ContextMenuDockable", customizer, culture);
            SetCustomizerString("ContextMenuFloating", customizer, culture);
            SetCustomizerString("ContextMenuHide", customizer, culture);
            SetCustomizerString("ControlPanePropertyTabName", customizer, culture);
            // DesignerDockControlsSelectedMessageTitle and DesignerUndockSelectedControlsMessage
            // are separate names, not a title and message pair built from one stem. Each is sent
            // alone, so renaming one does not affect the other.
            SetCustomizerString("DesignerDockControlsSelectedMessageTitle", customizer, culture);
            SetCustomizerString("DesignerUndockSelectedControlsMessage", customizer, culture);
            SetCustomizerString("DesignerVerbDockControls", customizer, culture);
            SetCustomizerString("DesignerVerbHideFloatingWindows", customizer, culture);
            SetCustomizerString("DesignerVerbLoadSaveLayout", customizer, culture);
            SetCustomizerString("DesignerVerbQuickHelp", customizer, culture);
            SetCustomizerString("DesignerVerbShowHiddenPanes", customizer, culture);
            SetCustomizerString("DockableControlPaneUnpinnedState", customizer, culture);
            SetCustomizerString("DockablePanesPropertyPageTabCaption", customizer, culture);
            // The DockControlsDlg keys appear as a contiguous run, but the code ties them together
            // only by their position in the list. Each call passes the same three kinds of
            // arguments as every other.
            SetCustomizerString("DockControlsDlgCancel", customizer, culture);
            SetCustomizerString("DockControlsDlgDockedLocation", customizer, culture);
            SetCustomizerString("DockControlsDlgGroupType", customizer, culture);
            SetCustomizerString("DockControlsDlgOK", customizer, culture);
            SetCustomizerString("DockControlsDlgSelectedControls", customizer, culture);
            SetCustomizerString("DockControlsDlgTitle", customizer, culture);
            SetCustomizerString("InvalidGrabHandleExtent", customizer, culture);
            // The LoadSaveDlg keys include file dialog filter and default extension names. Like
            // the rest, they are passed as plain key names, and this method puts no format checks
            // on the values behind them.
            SetCustomizerString("LoadSaveDlgAction", customizer, culture);
            SetCustomizerString("LoadSaveDlgBinary", customizer, culture);
            SetCustomizerString("LoadSaveDlgCancel", customizer, culture);
            SetCustomizerString("LoadSaveDlgFileDialogDefaultExt", customizer, culture);
            SetCustomizerString("LoadSaveDlgFileDialogFilter", customizer, culture);
            SetCustomizerString("LoadSaveDlgFileDialogLoadTitle", customizer, culture);
            SetCustomizerString("LoadSaveDlgFileDialogSaveTitle", customizer, culture);
            SetCustomizerString("LoadSaveDlgFilename", customizer, culture);
            SetCustomizerString("LoadSaveDlgFormat", customizer, culture);
            SetCustomizerString("LoadSaveDlgLoad", customizer, culture);
            SetCustomizerString("LoadSaveDlgLoadLayout", customizer, culture);
            SetCustomizerString("LoadSaveDlgOK", customizer, culture);
            SetCustomizerString("LoadSaveDlgSave", customizer, culture);
            SetCustomizerString("LoadSaveDlgSaveLayout", customizer, culture);
            SetCustomizerString("LoadSaveDlgSummary", customizer, culture);
            SetCustomizerString("LoadSaveDlgTitle", customizer, culture);
            SetCustomizerString("LoadSaveDlgXML", customizer, culture);
            // MsgLoadLayout and MsgSaveLayout sit apart from the LoadSaveDlg run because the list
            // is ordered alphabetically, not by dialog.
            SetCustomizerString("MsgLoadLayout", customizer, culture);
            SetCustomizerString("MsgSaveLayout", customizer, culture);
            SetCustomizerString("NavigatorDefaultMdiListCaption", customizer, culture);
            SetCustomizerString("NavigatorDefaultPaneListCaption", customizer, culture);
            // The PaneButtonToolTip keys form a run of eight calls. Leaving one out affects only
            // that key, because no call depends on an earlier one having run.
            SetCustomizerString("PaneButtonToolTipClose", customizer, culture);
            SetCustomizerString("PaneButtonToolTipMaximize", customizer, culture);
            SetCustomizerString("PaneButtonToolTipMenu", customizer, culture);
            SetCustomizerString("PaneButtonToolTipMinimize", customizer, culture);
            SetCustomizerString("PaneButtonToolTipPin", customizer, culture);
            SetCustomizerString("PaneButtonToolTipRestoreDown", customizer, culture);
            SetCustomizerString("PaneButtonToolTipRestoreUp", customizer, culture);
            SetCustomizerString("PaneButtonToolTipUnpin", customizer, culture);
            SetCustomizerString("PanePropPageDockedPanesText", customizer, culture);
            SetCustomizerString("PanePropPageDockedPanesToolTip", customizer, culture);
            SetCustomizerString("PanePropPageFloatingPanesText", customizer, culture);
            SetCustomizerString("PanePropPageFloatingPanesToolTip", customizer, culture);
            SetCustomizerString("PanePropPageUndockedPanesText", customizer, culture);
            // This key ends in Tooltip while its neighbours end in ToolTip. Names are matched as
            // written, so the spelling here is kept exactly as it stands.
            SetCustomizerString("PanePropPageUndockedPanesTooltip", customizer, culture);
            // The QuickHelpDlgBody and QuickHelpDlgTopic keys are numbered one to six, and each
            // number is its own literal call. A seventh would need its own line, because nothing
            // here loops over the numbers.
            SetCustomizerString("QuickHelpDlgBody1", customizer, culture);
            SetCustomizerString("QuickHelpDlgBody2", customizer, culture);
            SetCustomizerString("QuickHelpDlgBody3", customizer, culture);
            SetCustomizerString("QuickHelpDlgBody4", customizer, culture);
            SetCustomizerString("QuickHelpDlgBody5", customizer, culture);
            SetCustomizerString("QuickHelpDlgBody6", customizer, culture);
            SetCustomizerString("QuickHelpDlgOk", customizer, culture);
            SetCustomizerString("QuickHelpDlgShowNextTime", customizer, culture);
            SetCustomizerString("QuickHelpDlgTitle", customizer, culture);
            SetCustomizerString("QuickHelpDlgTopic1", customizer, culture);
            SetCustomizerString("QuickHelpDlgTopic2", customizer, culture);
            SetCustomizerString("QuickHelpDlgTopic3", customizer, culture);
            SetCustomizerString("QuickHelpDlgTopic4", customizer, culture);
            SetCustomizerString("QuickHelpDlgTopic5", customizer, culture);
            SetCustomizerString("QuickHelpDlgTopic6", customizer, culture);
            // The ActionList display name keys close the dock manager list. After the last call
            // the method returns with no result, so callers learn nothing about how each key was
            // handled.
            SetCustomizerString("UltraDockManagerActionList_P_CaptionStyle_DisplayName", customizer, culture);
            SetCustomizerString("UltraDockManagerActionList_P_LayoutStyle_DisplayName", customizer, culture);
            SetCustomizerString("UltraDockManagerActionList_P_ShowCloseButton_DisplayName", customizer, culture);
            SetCustomizerString("UltraDockManagerActionList_P_ShowPinButton_DisplayName", customizer, culture);
            SetCustomizerString("UltraDockManagerActionList_P_UnpinnedTabStyle_DisplayName", customizer, culture);
            SetCustomizerString("UltraDockManagerActionList_P_WindowStyle_DisplayName", customizer, culture);
        }
        /// <summary>
        /// Covers the editors assembly, the longest list here. It works the same way: fetch that
        /// assembly's customizer once, then make one SetCustomizerString call per key for the given
        /// culture.
        /// </summary>
        internal static void SetCustomizerStringsWinEditors(CultureInfo culture)
        {
            // Taken from the UltraWinEditors Resources class. Every key in this method, calculator
            // and editor action list names alike, goes to this one customizer.
            Infragistics.Shared.ResourceCustomizer customizer = Infragistics.Win.UltraWinEditors.Resources.Customizer;
            // The Calc keys come first because the list is alphabetical. Their order relative to
            // the KeyCodeUITypeEditor and LDR_ keys is not needed by the code.
            SetCustomizerString("AccessibleActionCalculatorButtonPush", customizer, culture);
            SetCustomizerString("CalcBackspace", customizer, culture);
            SetCustomizerString("CalcClear", customizer, culture);
            SetCustomizerString("CalcClearEntry", customizer, culture);
            SetCustomizerString("CalcErrorMsgDivByZero", customizer, culture);
            SetCustomizerString("CalcErrorMsgOverFlow", customizer, culture);
            SetCustomizerString("CalcFuncInverse", customizer, culture);
            SetCustomizerString("CalcFuncPercent", customizer, culture);
            SetCustomizerString("CalcFuncSqrt", customizer, culture);
            SetCustomizerString("CalcMemAdd", customizer, culture);
            SetCustomizerString("CalcMemClear", customizer, culture);
            SetCustomizerString("CalcMemRestore", customizer, culture);
            SetCustomizerString("CalcMemStore", customizer, culture);
            SetCustomizerString("DropDownHostCancel", customizer, culture);
            SetCustomizerString("DropDownHostOK", customizer, culture);
            // The KeyCodeUITypeEditor keys and the LDR_KeyCodeUIEditor keys further down are
            // different resource names. Both sets are sent, and each key is a separate call to the
            // same customizer.
            SetCustomizerString("KeyCodeUITypeEditorCancel", customizer, culture);
            SetCustomizerString("KeyCodeUITypeEditorDialogText", customizer, culture);
            SetCustomizerString("KeyCodeUITypeEditorLabelAssignKey", customizer, culture);
            SetCustomizerString("KeyCodeUITypeEditorOk", customizer, culture);
            SetCustomizerString("KeyCodeUITypeEditorTabTextAssignKey", customizer, culture);
            SetCustomizerString("KeyCodeUITypeEditorTabTextList", customizer, culture);
            SetCustomizerString("KeyCodeUITypeEditorTabToolTipAssignKey", customizer, culture);
            SetCustomizerString("KeyCodeUITypeEditorTabToolTipList", customizer, culture);
            SetCustomizerString("LDR_CalculatorButton_PropertyDescriptorName", customizer, culture);
            SetCustomizerString("LDR_KeyCodeUIEditor_AssignLabelText", customizer, culture);
            SetCustomizerString("LDR_KeyCodeUIEditor_CancelButtonText", customizer, culture);
            SetCustomizerString("LDR_KeyCodeUIEditor_CurrentValueLabel", customizer, culture);
            SetCustomizerString("LDR_KeyCodeUIEditor_FormText", customizer, culture);
            SetCustomizerString("LDR_KeyCodeUIEditor_KeyboardTabText", customizer, culture);
            SetCustomizerString("LDR_KeyCodeUIEditor_KeyboardTabToolTipText", customizer, culture);
            SetCustomizerString("LDR_KeyCodeUIEditor_ListTabText", customizer, culture);
            SetCustomizerString("LDR_KeyCodeUIEditor_ListTabToolTipText", customizer, culture);
            SetCustomizerString("LDR_KeyCodeUIEditor_OkButtonText", customizer, culture);
            SetCustomizerString("LDR_MRU_List_Editor_Title", customizer, culture);
            // CountEquals is sent like the others. Any placeholder inside the text it names is not
            // filled or checked here.
            SetCustomizerString("LDR_MRUItemsUIEditor_CountEquals", customizer, culture);
            SetCustomizerString("LDR_MRUItemsUIEditor_NoItems", customizer, culture);
            SetCustomizerString("LDR_UltraCalculator_Exception_UnableToConvertToDecimal", customizer, culture);
            SetCustomizerString("LDR_UltraCalculator_Exception_UnableToParse", customizer, culture);
            SetCustomizerString("LDR_UltraCalculator_P_Buttons", customizer, culture);
            // This key is sent exactly as spelled. It must match the resource name in the assembly
            // character for character.
            SetCustomizerString("LDR_UltraCalculator_P_CaclulatorDropDownStyle", customizer, culture);
            SetCustomizerString("LDR_UltraCalculator_P_DecimalSymbol", customizer, culture);
            SetCustomizerString("LDR_UltraCalculator_P_DigitGrouping", customizer, culture);
            SetCustomizerString("LDR_UltraCalculator_P_DisplayValue", customizer, culture);
            SetCustomizerString("LDR_UltraCalculator_P_MemoryText", customizer, culture);
            SetCustomizerString("LDR_UltraCalculator_P_ShowFocus", customizer, culture);
            SetCustomizerString("LDR_UltraCalculator_P_Text", customizer, culture);
            SetCustomizerString("LDR_UltraCalculatorDropDown_P_BorderStyle", customizer, culture);
            SetCustomizerString("LDR_UltraCalculatorDropDown_P_Buttons", customizer, culture);
            SetCustomizerString("LDR_UltraCalculatorDropDown_P_CalculatorDisplayValue", customizer, culture);
            SetCustomizerString("LDR_UltraCalculatorDropDown_P_CalculatorMemoryText", customizer, culture);
            SetCustomizerString("LDR_UltraCalculatorDropDown_P_CalculatorShowCustomButtons", customizer, culture);
            SetCustomizerString("LDR_UltraCalculatorDropDown_P_CalculatorShowMemoryButtons", customizer, culture);
            SetCustomizerString("LDR_UltraCalculatorDropDown_P_CalculatorText", customizer, culture);
            // A MessageBoxCaption key and its MessageBoxText key are paired only by name and sent
            // as two calls, just like the title and text pairs in the other methods.
            SetCustomizerString("MRUListItemEditor_TooManyItems_MessageBoxCaption", customizer, culture);
            SetCustomizerString("MRUListItemEditor_TooManyItems_MessageBoxText", customizer, culture);
            SetCustomizerString("MRUListItemEditorCancelButton", customizer, culture);
            SetCustomizerString("MRUListItemEditorOKButton", customizer, culture);
            SetCustomizerString("TabColorPickerCustom", customizer, culture);
            SetCustomizerString("TabColorPickerSystem", customizer, culture);
            SetCustomizerString("TabColorPickerWeb", customizer, culture);
            // The ActionList keys follow a _P_ or _M_ segment before the member name. This method
            // passes them through without reading that segment, so it has no effect on how a call
            // is made.
            SetCustomizerString("UltraCalculatorActionList_P_ShowCustomButtons_DisplayName", customizer, culture);
            SetCustomizerString("UltraCalculatorActionList_P_ShowMemoryButtons_DisplayName", customizer, culture);
            SetCustomizerString("UltraCalculatorActionList_P_SupportThemes_DisplayName", customizer, culture);
            SetCustomizerString("UltraCheckEditorActionList_P_ButtonStyle_DisplayName", customizer, culture);
            SetCustomizerString("UltraCheckEditorActionList_P_CheckState_DisplayName", customizer, culture);
            SetCustomizerString("UltraCheckEditorActionList_P_Style_DisplayName", customizer, culture);
            SetCustomizerString("UltraCheckEditorActionList_P_SupportThemes_DisplayName", customizer, culture);
            SetCustomizerString("UltraColorPickerActionList_P_Color_DisplayName", customizer, culture);
            SetCustomizerString("UltraColorPickerActionList_P_DefaultColor_DisplayName", customizer, culture);
            SetCustomizerString("UltraComboEditorActionList_M_EditItems_Description", customizer, culture);
            SetCustomizerString("UltraComboEditorActionList_M_EditItems_DisplayName", customizer, culture);
            SetCustomizerString("UltraComboEditorActionList_P_AutoComplete_DisplayName", customizer, culture);
            SetCustomizerString("UltraComboEditorActionList_P_AutoCompleteMode_DisplayName", customizer, culture);
            SetCustomizerString("UltraComboEditorActionList_P_DataMember_DisplayName", customizer, culture);
            SetCustomizerString("UltraComboEditorActionList_P_DataSource_DisplayName", customizer, culture);
            SetCustomizerString("UltraComboEditorActionList_P_DropDownStyle_DisplayName", customizer, culture);
            SetCustomizerString("UltraEditorActionListBase_M_EditButtonsLeft_Description", customizer, culture);
            SetCustomizerString("UltraEditorActionListBase_M_EditButtonsLeft_DisplayName", customizer, culture);
            SetCustomizerString("UltraEditorActionListBase_M_EditButtonsRight_Description", customizer, culture);
            SetCustomizerString("UltraEditorActionListBase_M_EditButtonsRight_DisplayName", customizer, culture);
            SetCustomizerString("UltraEditorActionListBase_P_DisplayStyle_DisplayName", customizer, culture);
            SetCustomizerString("UltraEditorActionListBase_P_ShowOverflowIndicator_DisplayName", customizer, culture);
            SetCustomizerString("UltraEditorControlActionList_P_Text_DisplayName", customizer, culture);
            SetCustomizerString("UltraOptionSetActionList_M_EditItems_Description", customizer, culture);
            SetCustomizerString("UltraOptionSetActionList_M_EditItems_DisplayName", customizer, culture);
            SetCustomizerString("UltraOptionSetActionList_P_CheckedIndex_DisplayName", customizer, culture);
            SetCustomizerString("UltraOptionSetActionList_P_DataMember_DisplayName", customizer, culture);
            SetCustomizerString("UltraOptionSetActionList_P_DataSource_DisplayName", customizer, culture);
            SetCustomizerString("UltraPictureBoxActionList_M_ResetImage_Description", customizer, culture);
            SetCustomizerString("UltraPictureBoxActionList_M_ResetImage_DisplayName", customizer, culture);
            SetCustomizerString("UltraPictureBoxActionList_M_ResetImageTransparentColor_Description", customizer, culture);
            SetCustomizerString("UltraPictureBoxActionList_M_ResetImageTransparentColor_DisplayName", customizer, culture);
            SetCustomizerString("UltraPictureBoxActionList_P_AutoSize_DisplayName", customizer, culture);
            SetCustomizerString("UltraPictureBoxActionList_P_Image_DisplayName", customizer, culture);
            SetCustomizerString("UltraPictureBoxActionList_P_ImageTransparentColor_DisplayName", customizer, culture);
            SetCustomizerString("UltraTextEditorActionList_P_Multiline_DisplayName", customizer, culture);
            SetCustomizerString("UltraTextEditorActionList_P_ReadOnly_DisplayName", customizer, culture);
            SetCustomizerString("UltraTextEditorActionList_P_Text_DisplayName", customizer, culture);
            SetCustomizerString("UltraTrackBarActionList_P_AutoSize_DisplayName", customizer, culture);
            SetCustomizerString("UltraTrackBarActionList_P_MaxValue_DisplayName", customizer, culture);
            SetCustomizerString("UltraTrackBarActionList_P_MinValue_DisplayName", customizer, culture);
            SetCustomizerString("UltraTrackBarActionList_P_Orientation_DisplayName", customizer, culture);
            // The masked control action list keys are the last calls in the file. When this method
            // returns, it has sent every editors key listed here to the editors customizer for the
            // one culture it was given.
            SetCustomizerString("UltraWinEditorMaskedControlBaseActionList_M_ResetFormatProvider_Description", customizer, culture);
            SetCustomizerString("UltraWinEditorMaskedControlBaseActionList_M_ResetFormatProvider_DisplayName", customizer, culture);
            SetCustomizerString("UltraWinEditorMaskedControlBaseActionList_P_FormatProvider_DisplayName", customizer, culture);
            SetCustomizerString("UltraWinEditorMaskedControlBaseActionList_P_MaskDisplayMode_DisplayName", customizer, culture);
            SetCustomizerString("UltraWinEditorMaskedControlBaseActionList_P_MaskInput_DisplayName", customizer, culture);
            SetCustomizerString("UltraWinEditorMaskedControlBaseActionList_P_SpinButtonAlignment_DisplayName", customizer, culture);
            SetCustomizerString("UltraWinEditorMaskedControlBaseActionList_P_SpinButtonDisplayStyle_DisplayName", customizer, culture);
        }
    }
}

/*
 * Pushes culture-specific text into the UltraWinGrid resource customizer, one named resource key
 * at a time. The single method reads the grid's customizer once and passes it, the caller's
 * culture and a hard-coded key to SetCustomizerString for every key in a fixed list. The keys are
 * grouped by the part of the grid their names point to: accessibility, data errors, filtering,
 * summaries, multi-cell operations and designer-style LDR_ entries. The method has no state of its
 * own and returns nothing, so its whole effect is whatever those helper calls do to the shared
 * customizer.
 */
namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    public partial class LocalizeInfragistics
    {
        /// <summary>
        /// Runs straight down a fixed list with no branching or loop. Each line is an independent
        /// call that differs from the others only in its key string. Because the method is internal
        /// and static, any code in the same assembly can call it without an instance. The culture
        /// argument is not checked or changed here; it is handed unchanged to every call, so each
        /// key is localized for the same culture.
        /// </summary>
        internal static void SetCustomizerStringsWinGrid(System.Globalization.CultureInfo culture)
        {
            // The customizer is read once into a local, and that same reference goes to every call
            // below. All keys therefore target one object instead of re-reading the static
            // Resources.Customizer property for each key.
            Infragistics.Shared.ResourceCustomizer resources = Infragistics.Win.UltraWinGrid.Resources.Customizer;

            // Accessibility keys come first, naming grid areas such as the add-new box, caption,
            // child bands, column headers, filter row, group-by box and template add row. Every
            // key in this method is a plain string literal, so the compiler cannot catch a
            // misspelled key. A typo here still compiles and only changes which name the helper
            // receives.
            SetCustomizerString("AccessibleActionPush", resources, culture);
            SetCustomizerString("AccessibleName_AddNewBoxArea", resources, culture);
            SetCustomizerString("AccessibleName_AddRow", resources, culture);
            SetCustomizerString("AccessibleName_Caption", resources, culture);
            SetCustomizerString("AccessibleName_ChildBands", resources, culture);
            SetCustomizerString("AccessibleName_ColumnHeaders", resources, culture);
            SetCustomizerString("AccessibleName_DataArea", resources, culture);
            SetCustomizerString("AccessibleName_FilterRow", resources, culture);
            SetCustomizerString("AccessibleName_GroupByBox", resources, culture);
            SetCustomizerString("AccessibleName_Row", resources, culture);
            SetCustomizerString("AccessibleName_RowColRegion", resources, culture);
            SetCustomizerString("AccessibleName_TemplateAddRow", resources, culture);
            // Prompt and column-chooser keys are set here: the add-new box prompt, the text for a
            // fully filtered-out grid, and the chooser's all-bands item, button tooltip and dialog
            // caption.
            SetCustomizerString("AddNewBoxDefaultPrompt", resources, culture);
            SetCustomizerString("AllRowsFilteredOut", resources, culture);
            SetCustomizerString("ColumnChooserAllBandsItem", resources, culture);
            SetCustomizerString("ColumnChooserButtonToolTip", resources, culture);
            SetCustomizerString("ColumnChooserDialogCaption", resources, culture);
            // This is the text of the None entry in a columns list editor. Like every other key,
            // it goes through the same helper call with the same customizer and culture.
            SetCustomizerString("ColumnsUITypeEditorList_None_Entry", resources, culture);
            // Two naming styles sit side by side here: DataError_ with an underscore, and
            // DataErrorCellUpdate… or DataErrorRow… without one. They are different literals, so
            // each must be copied exactly as written, including the underscore.
            SetCustomizerString("DataError_CellValueRetrieval", resources, culture);
            SetCustomizerString("DataError_CurrencyManagerRetrievalFailure", resources, culture);
            SetCustomizerString("DataError_RowListObjectRetrieval", resources, culture);
            SetCustomizerString("DataErrorCellUpdateDateNotInMinMaxRange", resources, culture);
            SetCustomizerString("DataErrorCellUpdateEmptyValueNotAllowed", resources, culture);
            SetCustomizerString("DataErrorCellUpdateInvalidDataValue", resources, culture);
            SetCustomizerString("DataErrorCellUpdateInvalidDateFormat", resources, culture);
            SetCustomizerString("DataErrorCellUpdateUnableToConvert", resources, culture);
            SetCustomizerString("DataErrorCellUpdateUnableToUpdateValue", resources, culture);
            SetCustomizerString("DataErrorDeleteRowUnableToDelete", resources, culture);
            // The title and row-add message keys sit in the middle of the data-error run. Together
            // with the cell-update and delete keys above and the row-update key below, they cover
            // that family of grid data-error texts.
            SetCustomizerString("DataErrorMessageTitle", resources, culture);
            SetCustomizerString("DataErrorRowAddMessage", resources, culture);
            SetCustomizerString("DataErrorRowUpdateUnableToUpdateRow", resources, culture);
            // Default-action keys give one text per kind of element: plain cell, editable cell,
            // collapse, expand, row, row/column region and sortable column. The cell case has two
            // separate keys, one for plain and one for editable cells.
            SetCustomizerString("DefaultAction_Cell", resources, culture);
            SetCustomizerString("DefaultAction_Cell_Editable", resources, culture);
            SetCustomizerString("DefaultAction_Collapse", resources, culture);
            SetCustomizerString("DefaultAction_Expand", resources, culture);
            SetCustomizerString("DefaultAction_Row", resources, culture);
            SetCustomizerString("DefaultAction_RowColRegion", resources, culture);
            SetCustomizerString("DefaultAction_SortColumn", resources, culture);
            // Delete confirmation keys come as a prompt and a title for multiple rows, and a title
            // and a prompt for a single row. That is four keys in all, so the single-row and
            // multi-row dialogs are localized separately.
            SetCustomizerString("DeleteMultipleRowsPrompt", resources, culture);
            SetCustomizerString("DeleteRowsMessageTitle", resources, culture);
            SetCustomizerString("DeleteSingleRowMessageTitle", resources, culture);
            SetCustomizerString("DeleteSingleRowPrompt", resources, culture);
            // The mixed casing in "ErrMSgEditorValNotValid" is part of the literal. Normalizing
            // the case would pass the helper a different string than the one written here.
            SetCustomizerString("ErrMSgEditorValNotValid", resources, culture);
            SetCustomizerString("Error_Cell_ReadOnly", resources, culture);
            // Filter-clear tooltips are set separately for the filter cell and the row selector.
            // They are followed by the filter dialog texts: title, add and delete condition
            // buttons, apply label, All and Any combo items, cancel, OK, and the OK variant used
            // when no filters are set.
            SetCustomizerString("FilterClearButtonToolTip_FilterCell", resources, culture);
            SetCustomizerString("FilterClearButtonToolTip_RowSelector", resources, culture);
            SetCustomizerString("FilterDialogTitle", resources, culture);
            SetCustomizerString("FilterDialogConditionAddButtonText", resources, culture);
            SetCustomizerString("FilterDialogConditionDeleteButtonText", resources, culture);
            SetCustomizerString("FilterDialogApplyLabelText", resources, culture);
            SetCustomizerString("FilterDialogAllComboItem", resources, culture);
            SetCustomizerString("FilterDialogAnyComboItem", resources, culture);
            SetCustomizerString("FilterDialogCancelButtonText", resources, culture);
            // This is an accessible description rather than a visible caption. It still passes
            // through the same call shape as the visible texts around it.
            SetCustomizerString("FilterDialogDeleteButton_AccessibleDescription", resources, culture);
            SetCustomizerString("FilterDialogOkButtonNoFiltersText", resources, culture);
            SetCustomizerString("FilterDialogOkButtonText", resources, culture);
            // Fixed-header keys cover three swap items: fix one header, unfix one header and unfix
            // all headers.
            SetCustomizerString("FixedHeaders_FixHeaderSwapItem", resources, culture);
            SetCustomizerString("FixedHeaders_UnfixAllHeadersSwapItem", resources, culture);
            SetCustomizerString("FixedHeaders_UnfixHeaderSwapItem", resources, culture);
            // The group-by box prompt has three variants: the default one and two keyed to
            // single-band and multi-band card view. It is followed by the group-by button tooltip.
            // All four are needed, because each variant is a distinct key.
            SetCustomizerString("GroupByBoxDefaultPrompt", resources, culture);
            SetCustomizerString("GroupByBoxDefaultPromptMultiBandCardView", resources, culture);
            SetCustomizerString("GroupByBoxDefaultPromptSingleBandCardView", resources, culture);
            SetCustomizerString("GroupByButtonToolTip", resources, culture);
            // This starts the LDR_ run, which lasts down to LDR_UseFixedHeaders. Within it the
            // keys are roughly grouped by the segment after the prefix (Column,
            // ColumnEditorDialog, EmptyRowSettings, Override, RowLayout, UltraGrid,
            // UltraGridOverride and others). A new LDR_ key can go beside its neighbours in the
            // same form.
            SetCustomizerString("LDR_Column_AllowRowFiltering", resources, culture);
            SetCustomizerString("LDR_Column_AllowRowSummaries", resources, culture);
            SetCustomizerString("LDR_Column_P_UseEditorMaskSettings", resources, culture);
            // Column editor dialog keys cover its buttons and captions: Add, Cancel, Members, OK,
            // Properties, Remove, Reset, show description, show toolbar and title. That is ten
            // keys in all.
            SetCustomizerString("LDR_ColumnEditorDialog_Add", resources, culture);
            SetCustomizerString("LDR_ColumnEditorDialog_Cancel", resources, culture);
            SetCustomizerString("LDR_ColumnEditorDialog_Members", resources, culture);
            SetCustomizerString("LDR_ColumnEditorDialog_OK", resources, culture);
            SetCustomizerString("LDR_ColumnEditorDialog_Properties", resources, culture);
            SetCustomizerString("LDR_ColumnEditorDialog_Remove", resources, culture);
            SetCustomizerString("LDR_ColumnEditorDialog_Reset", resources, culture);
            SetCustomizerString("LDR_ColumnEditorDialog_ShowDescription", resources, culture);
            SetCustomizerString("LDR_ColumnEditorDialog_ShowToolBar", resources, culture);
            SetCustomizerString("LDR_ColumnEditorDialog_Title", resources, culture);
            // Empty-row settings keys each carry the _P_ segment. They name the cell, empty-area,
            // row and row-selector appearances plus row selectors, show-empty-rows and style.
            SetCustomizerString("LDR_EmptyRowSettings_P_CellAppearance", resources, culture);
            SetCustomizerString("LDR_EmptyRowSettings_P_EmptyAreaAppearance", resources, culture);
            SetCustomizerString("LDR_EmptyRowSettings_P_RowAppearance", resources, culture);
            SetCustomizerString("LDR_EmptyRowSettings_P_RowSelectorAppearance", resources, culture);
            SetCustomizerString("LDR_EmptyRowSettings_P_RowSelectors", resources, culture);
            SetCustomizerString("LDR_EmptyRowSettings_P_ShowEmptyRows", resources, culture);
            SetCustomizerString("LDR_EmptyRowSettings_P_Style", resources, culture);
            // These keys are named after images (filter drop-down button, fixed header on/off,
            // fixed row on/off). They still go through the same string helper as every text key in
            // the method.
            SetCustomizerString("LDR_FilterDropDownButtonImage", resources, culture);
            SetCustomizerString("LDR_FilterDropDownButtonImageActive", resources, culture);
            SetCustomizerString("LDR_FixedHeaderOffImage", resources, culture);
            SetCustomizerString("LDR_FixedHeaderOnImage", resources, culture);
            SetCustomizerString("LDR_FixedRowOffImage", resources, culture);
            SetCustomizerString("LDR_FixedRowOnImage", resources, culture);
            // Single LDR_ keys for groups and the layout mask sit ahead of the override keys for
            // row-layout cell and label sizing, row-selector border style and row-selector width.
            SetCustomizerString("LDR_Groups_AddViaCustomProps", resources, culture);
            SetCustomizerString("LDR_Layout_mask", resources, culture);
            SetCustomizerString("LDR_Override_P_AllowRowLayoutCellSizing", resources, culture);
            SetCustomizerString("LDR_Override_P_AllowRowLayoutLabelSizing", resources, culture);
            SetCustomizerString("LDR_Override_P_BorderStyleRowSelector", resources, culture);
            SetCustomizerString("LDR_Override_P_RowSelectorWidth", resources, culture);
            // Row-layout keys cover the layout's column infos and label position. They are
            // followed by the per-column-info entries: sizing flags, insets, label position,
            // minimum and preferred sizes, origin, span and weight. The X and Y variants of
            // origin, span and weight are separate keys, so each axis is set on its own.
            SetCustomizerString("LDR_RowLayout_P_ColumnInfos", resources, culture);
            SetCustomizerString("LDR_RowLayout_P_RowLayoutLabelPosition", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_AllowCellSizing", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_AllowLabelSizing", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_CellInsets", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_Column", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_LabelInsets", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_LabelPosition", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_MinimumCellSize", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_MinimumLabelSize", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_OriginX", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_OriginY", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_PreferredCellSize", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_PreferredLabelSize", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_SpanX", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_SpanY", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_WeightX", resources, culture);
            SetCustomizerString("LDR_RowLayoutColumnInfo_P_WeightY", resources, culture);
            // The summary selection key and its accessible description are paired here, then the
            // summary button image and the show-calculating-text setting.
            SetCustomizerString("LDR_SelectSummaries", resources, culture);
            SetCustomizerString("LDR_SelectSummaries_AccessibleDescription", resources, culture);
            SetCustomizerString("LDR_SummaryButtonImage", resources, culture);
            SetCustomizerString("LDR_SummarySettings_P_ShowCalculatingText", resources, culture);
            // The keys carrying the _E_ segment come in a run, and many of them as Before/After
            // pairs for the same action (band hidden, card compressed state, perform action, row
            // filter changed, row-layout item resized). Both halves of a pair are listed, so
            // localizing one without the other is easy to spot here.
            SetCustomizerString("LDR_UltraGrid_E_AfterBandHiddenChanged", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_AfterCardCompressedStateChanged", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_AfterCardsScroll", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_AfterPerformAction", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_AfterRowFilterChanged", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_AfterRowLayoutItemResized", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_AfterSummaryDialog", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_BeforeBandHiddenChanged", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_BeforeCardCompressedStateChanged", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_BeforeDisplayDataErrorTooltip", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_BeforeMultiCellOperation", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_BeforePerformAction", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_BeforeRowFilterChanged", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_BeforeRowFilterDropDownPopulate", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_BeforeRowLayoutItemResized", resources, culture);
            SetCustomizerString("LDR_UltraGrid_E_InitializeTemplateAddRow", resources, culture);
            // The keys from here carry the _P_ segment and are grouped by the segment before it:
            // UltraGrid, UltraGridBand and UltraGridColumn.
            SetCustomizerString("LDR_UltraGrid_P_ExitEditModeOnLeave", resources, culture);
            SetCustomizerString("LDR_UltraGridBand_P_RowLayoutLabelPosition", resources, culture);
            SetCustomizerString("LDR_UltraGridBand_P_RowLayouts", resources, culture);
            SetCustomizerString("LDR_UltraGridBand_P_UseRowLayout", resources, culture);
            SetCustomizerString("LDR_UltraGridColumn_P_ColumnChooserCaption", resources, culture);
            SetCustomizerString("LDR_UltraGridColumn_P_ExcludeFromColumnChooser", resources, culture);
            SetCustomizerString("LDR_UltraGridColumn_P_IgnoreMultiCellOperation", resources, culture);
            SetCustomizerString("LDR_UltraGridColumn_P_ShowCalculatingText", resources, culture);
            SetCustomizerString("LDR_UltraGridColumn_P_ShowInkButton", resources, culture);
            SetCustomizerString("LDR_UltraGridColumn_P_SpellChecker", resources, culture);
            SetCustomizerString("LDR_UltraGridColumn_P_TabIndex", resources, culture);
            // Layout-level keys include the three clipboard entries (cell delimiter, cell
            // separator, row separator), load styles for the layout, new bands and new columns,
            // scroll bounds, and horizontal and vertical splitter-bar appearance.
            SetCustomizerString("LDR_UltraGridLayout_P_CellHottrackInvalidationStyle", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_ClipboardCellDelimiter", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_ClipboardCellSeparator", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_ClipboardRowSeparator", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_ColumnChooserEnabled", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_EmptyRowSettings", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_LoadStyle", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_NewBandLoadStyle", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_NewColumnLoadStyle", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_ScrollBounds", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_SplitterBarHorizontalAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridLayout_P_SplitterBarVerticalAppearance", resources, culture);
            // The UltraGridOverride block is the largest run in the method. Its keys are mostly
            // appearances, covering active, add, template-add, data-error, filter,
            // filtered-in/out, fixed, hot-track, merged and read-only states, with a few behaviour
            // settings mixed in. They appear in alphabetical order.
            SetCustomizerString("LDR_UltraGridOverride_P_ActiveRowCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_AddRowAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_AddRowCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_AllowMultiCellOperations", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_DataErrorCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_DataErrorRowAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_DataErrorRowSelectorAppearance", resources, culture);
            // Filter-related override keys come in Active and non-Active pairs for cell and row
            // appearance. Filtered-in and filtered-out keys are split into cell and row variants,
            // so four keys cover those two states.
            SetCustomizerString("LDR_UltraGridOverride_P_FilterCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilterCellAppearanceActive", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilterClearButtonAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilteredInCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilteredInRowAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilteredOutCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilteredOutRowAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilterOperatorAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilterRowAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilterRowAppearanceActive", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilterRowPromptAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FilterRowSelectorAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FixedCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FixedCellSeparatorColor", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FixedHeaderAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FixedHeaderIndicator", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FixedRowAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FixedRowCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FixedRowSelectorAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_FormulaErrorAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_GroupBySummaryValueAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_HeaderPlacement", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_HotTrackCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_HotTrackHeaderAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_HotTrackRowAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_HotTrackRowCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_HotTrackRowSelectorAppearance", resources, culture);
            // The keys here are behaviour settings rather than appearances: invalid-value
            // behaviour, merged-cell settings, minimum row height, multi-cell selection mode, row
            // filter action and vertical cell navigation. They are interleaved alphabetically with
            // the appearance keys around them.
            SetCustomizerString("LDR_UltraGridOverride_P_InvalidValueBehavior", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_MergedCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_MergedCellContentArea", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_MergedCellEvaluationType", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_MergedCellStyle", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_MinRowHeight", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_MultiCellSelectionMode", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_ReadOnlyCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_RowFilterAction", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_RowLayoutCellNavigationVertical", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_ShowCalculatingText", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_ShowInkButton", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_SpecialRowSeparatorAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_SupportDataErrorInfo", resources, culture);
            // The template add row has appearance keys for the row, cell and prompt, and separate
            // spacing keys for after and before it.
            SetCustomizerString("LDR_UltraGridOverride_P_TemplateAddRowAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_TemplateAddRowCellAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_TemplateAddRowPromptAppearance", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_TemplateAddRowSpacingAfter", resources, culture);
            SetCustomizerString("LDR_UltraGridOverride_P_TemplateAddRowSpacingBefore", resources, culture);
            // This is the last LDR_ key. After it the list moves on to message-box and operation
            // texts.
            SetCustomizerString("LDR_UseFixedHeaders", resources, culture);
            // Multi-cell message boxes come in Message/Title pairs, one pair for each of copy,
            // cut, delete, paste, redo and undo. Paste has two further keys for too many columns
            // and too many rows, making fourteen keys in this run.
            SetCustomizerString("MultiCell_Copy_Error_MsgBox_Message", resources, culture);
            SetCustomizerString("MultiCell_Copy_Error_MsgBox_Title", resources, culture);
            SetCustomizerString("MultiCell_Cut_Error_MsgBox_Message", resources, culture);
            SetCustomizerString("MultiCell_Cut_Error_MsgBox_Title", resources, culture);
            SetCustomizerString("MultiCell_Delete_Error_MsgBox_Message", resources, culture);
            SetCustomizerString("MultiCell_Delete_Error_MsgBox_Title", resources, culture);
            SetCustomizerString("MultiCell_Paste_Error_MsgBox_Message", resources, culture);
            SetCustomizerString("MultiCell_Paste_Error_MsgBox_Title", resources, culture);
            SetCustomizerString("MultiCell_Paste_Error_TooManyColumns", resources, culture);
            SetCustomizerString("MultiCell_Paste_Error_TooManyRows", resources, culture);
            SetCustomizerString("MultiCell_Redo_Error_MsgBox_Message", resources, culture);
            SetCustomizerString("MultiCell_Redo_Error_MsgBox_Title", resources, culture);
            SetCustomizerString("MultiCell_Undo_Error_MsgBox_Message", resources, culture);
            SetCustomizerString("MultiCell_Undo_Error_MsgBox_Title", resources, culture);
            // Generic multi-cell operation errors cover conversion failure, selection across
            // parents, no cells selected and non-rectangular selection. There are also two
            // message-box keys for a continue question and for further information.
            SetCustomizerString("MultiCellOperation_Error_ConversionError", resources, culture);
            SetCustomizerString("MultiCellOperation_Error_CrossParentSelection", resources, culture);
            SetCustomizerString("MultiCellOperation_Error_MsgBox_ContinueQuestion", resources, culture);
            SetCustomizerString("MultiCellOperation_Error_MsgBox_FurtherInformation", resources, culture);
            SetCustomizerString("MultiCellOperation_Error_NoCellsSelected", resources, culture);
            SetCustomizerString("MultiCellOperation_Error_NonRectangularSelection", resources, culture);
            // Outlook group-by descriptions name relative date buckets such as today, yesterday,
            // last and next week or month, two and three weeks ago or away, and older. A None
            // entry and a day-of-week format string key round out the set.
            SetCustomizerString("Outlook_GroupByMode_Description_BeyondNextMonth", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_DayOfWeekFormatString", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_EarlierThisMonth", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_LastMonth", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_LastWeek", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_LaterThisMonth", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_NextMonth", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_NextWeek", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_None", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_Older", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_ThreeWeeksAgo", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_ThreeWeeksAway", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_Today", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_TwoWeeksAgo", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_TwoWeeksAway", resources, culture);
            SetCustomizerString("Outlook_GroupByMode_Description_Yesterday", resources, culture);
            // This is the caption of a groups-and-columns property page. It is a single key set
            // between the Outlook and row-filter dialog runs.
            SetCustomizerString("PropertyPageCaptionGroupsAndColumns", resources, culture);
            // Row filter dialog keys cover its blanks, DBNull and empty-text items, the operand
            // and operator header captions, and the title prefix.
            SetCustomizerString("RowFilterDialogBlanksItem", resources, culture);
            SetCustomizerString("RowFilterDialogDBNullItem", resources, culture);
            SetCustomizerString("RowFilterDialogEmptyTextItem", resources, culture);
            SetCustomizerString("RowFilterDialogOperandHeaderCaption", resources, culture);
            SetCustomizerString("RowFilterDialogOperatorHeaderCaption", resources, culture);
            SetCustomizerString("RowFilterDialogTitlePrefix", resources, culture);
            // The RowFilterDropDown_Operator_ run lists sixteen operator names, each including its
            // negated or inclusive form (Contains and DoesNotContain, GreaterThan and
            // GreaterThanOrEqualTo, Like and NotLike, and so on).
            SetCustomizerString("RowFilterDropDown_Operator_Contains", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_DoesNotContain", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_DoesNotEndWith", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_DoesNotMatch", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_DoesNotStartWith", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_EndsWith", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_Equals", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_GreaterThan", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_GreaterThanOrEqualTo", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_LessThan", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_LessThanOrEqualTo", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_Like", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_Match", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_NotEquals", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_NotLike", resources, culture);
            SetCustomizerString("RowFilterDropDown_Operator_StartsWith", resources, culture);
            // These RowFilterDropDown keys have no _Operator_ segment, so RowFilterDropDownEquals
            // and RowFilterDropDown_Operator_Equals are two distinct literals. Both are set, each
            // under its own name, and the run also includes the All, Blanks, Custom and NonBlanks
            // items.
            SetCustomizerString("RowFilterDropDownAllItem", resources, culture);
            SetCustomizerString("RowFilterDropDownBlanksItem", resources, culture);
            SetCustomizerString("RowFilterDropDownCustomItem", resources, culture);
            SetCustomizerString("RowFilterDropDownEquals", resources, culture);
            SetCustomizerString("RowFilterDropDownGreaterThan", resources, culture);
            SetCustomizerString("RowFilterDropDownGreaterThanOrEqualTo", resources, culture);
            SetCustomizerString("RowFilterDropDownLessThan", resources, culture);
            SetCustomizerString("RowFilterDropDownLessThanOrEqualTo", resources, culture);
            SetCustomizerString("RowFilterDropDownLike", resources, culture);
            SetCustomizerString("RowFilterDropDownMatch", resources, culture);
            SetCustomizerString("RowFilterDropDownNonBlanksItem", resources, culture);
            SetCustomizerString("RowFilterDropDownNotEquals", resources, culture);
            // The logical operator keys cover only And and Or.
            SetCustomizerString("RowFilterLogicalOperator_And", resources, culture);
            SetCustomizerString("RowFilterLogicalOperator_Or", resources, culture);
            // Pattern and regex texts come in matching triples. There is a caption, an error and
            // an exception key for the pattern filter, and an error, an error caption and an
            // exception key for the regex filter.
            SetCustomizerString("RowFilterPatternCaption", resources, culture);
            SetCustomizerString("RowFilterPatternError", resources, culture);
            SetCustomizerString("RowFilterPatternException", resources, culture);
            SetCustomizerString("RowFilterRegexError", resources, culture);
            SetCustomizerString("RowFilterRegexErrorCaption", resources, culture);
            SetCustomizerString("RowFilterRegexException", resources, culture);
            // The summary dialog has OK and Cancel button keys. It then has a label key and an
            // _AccessibleDescription key for each of six choices (Average, Count, Maximum,
            // Minimum, None, Sum), which makes fourteen keys.
            SetCustomizerString("SummaryDialog_Button_Cancel", resources, culture);
            SetCustomizerString("SummaryDialog_Button_OK", resources, culture);
            SetCustomizerString("SummaryDialogAverage", resources, culture);
            SetCustomizerString("SummaryDialogAverage_AccessibleDescription", resources, culture);
            SetCustomizerString("SummaryDialogCount", resources, culture);
            SetCustomizerString("SummaryDialogCount_AccessibleDescription", resources, culture);
            SetCustomizerString("SummaryDialogMaximum", resources, culture);
            SetCustomizerString("SummaryDialogMaximum_AccessibleDescription", resources, culture);
            SetCustomizerString("SummaryDialogMinimum", resources, culture);
            SetCustomizerString("SummaryDialogMinimum_AccessibleDescription", resources, culture);
            SetCustomizerString("SummaryDialogNone", resources, culture);
            SetCustomizerString("SummaryDialogNone_AccessibleDescription", resources, culture);
            SetCustomizerString("SummaryDialogSum", resources, culture);
            SetCustomizerString("SummaryDialogSum_AccessibleDescription", resources, culture);
            // Summary footer captions are set separately for root rows, group-by child rows and
            // child-band rows that are not group-by rows.
            SetCustomizerString("SummaryFooterCaption_ChildBandNonGroupByRows", resources, culture);
            SetCustomizerString("SummaryFooterCaption_GroupByChildRows", resources, culture);
            SetCustomizerString("SummaryFooterCaption_RootRows", resources, culture);
            // The SummaryType keys differ from the dialog list above. This set has Custom and no
            // None, so the two lists cannot be derived from each other.
            SetCustomizerString("SummaryTypeAverage", resources, culture);
            SetCustomizerString("SummaryTypeCount", resources, culture);
            SetCustomizerString("SummaryTypeCustom", resources, culture);
            SetCustomizerString("SummaryTypeMaximum", resources, culture);
            SetCustomizerString("SummaryTypeMinimum", resources, culture);
            SetCustomizerString("SummaryTypeSum", resources, culture);
            // This key names the invalid display format message for summary values.
            SetCustomizerString("SummaryValueInvalidDisplayFormat", resources, culture);
            // This key names the combo control rather than the grid, yet it is set here through
            // the grid's customizer. It is the only such key in the method.
            SetCustomizerString("UltraCombo_P_AutoCompleteMode", resources, culture);
            // The SpecialFilterOperand run sits after the UltraCombo key rather than in
            // alphabetical place, and its position in the list does not change which key each call
            // names. It holds twelve month names, sorted alphabetically rather than in calendar
            // order, four Quarter keys, and relative ranges such as last, this and next week,
            // month, quarter and year.
            SetCustomizerString("SpecialFilterOperand_April", resources, culture);
            SetCustomizerString("SpecialFilterOperand_August", resources, culture);
            SetCustomizerString("SpecialFilterOperand_December", resources, culture);
            SetCustomizerString("SpecialFilterOperand_February", resources, culture);
            SetCustomizerString("SpecialFilterOperand_January", resources, culture);
            SetCustomizerString("SpecialFilterOperand_July", resources, culture);
            SetCustomizerString("SpecialFilterOperand_June", resources, culture);
            SetCustomizerString("SpecialFilterOperand_LastMonth", resources, culture);
            SetCustomizerString("SpecialFilterOperand_LastQuarter", resources, culture);
            SetCustomizerString("SpecialFilterOperand_LastWeek", resources, culture);
            SetCustomizerString("SpecialFilterOperand_LastYear", resources, culture);
            SetCustomizerString("SpecialFilterOperand_March", resources, culture);
            SetCustomizerString("SpecialFilterOperand_May", resources, culture);
            SetCustomizerString("SpecialFilterOperand_NextMonth", resources, culture);
            SetCustomizerString("SpecialFilterOperand_NextQuarter", resources, culture);
            SetCustomizerString("SpecialFilterOperand_NextWeek", resources, culture);
            SetCustomizerString("SpecialFilterOperand_NextYear", resources, culture);
            SetCustomizerString("SpecialFilterOperand_November", resources, culture);
            SetCustomizerString("SpecialFilterOperand_October", resources, culture);
            // Quarters are four separate keys, Quarter1 to Quarter4, set one after another.
            SetCustomizerString("SpecialFilterOperand_Quarter1", resources, culture);
            SetCustomizerString("SpecialFilterOperand_Quarter2", resources, culture);
            SetCustomizerString("SpecialFilterOperand_Quarter3", resources, culture);
            SetCustomizerString("SpecialFilterOperand_Quarter4", resources, culture);
            SetCustomizerString("SpecialFilterOperand_September", resources, culture);
            SetCustomizerString("SpecialFilterOperand_ThisMonth", resources, culture);
            SetCustomizerString("SpecialFilterOperand_ThisQuarter", resources, culture);
            SetCustomizerString("SpecialFilterOperand_ThisWeek", resources, culture);
            SetCustomizerString("SpecialFilterOperand_ThisYear", resources, culture);
            // The day-relative operands (Today, Tomorrow, Yesterday) and YearToDate close the
            // list. After the last call the method returns with no result.
            SetCustomizerString("SpecialFilterOperand_Today", resources, culture);
            SetCustomizerString("SpecialFilterOperand_Tomorrow", resources, culture);
            SetCustomizerString("SpecialFilterOperand_YearToDate", resources, culture);
            SetCustomizerString("SpecialFilterOperand_Yesterday", resources, culture);

        }
    }
}

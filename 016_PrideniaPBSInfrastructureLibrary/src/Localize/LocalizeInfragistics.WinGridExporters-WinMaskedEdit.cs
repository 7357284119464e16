namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    public partial class LocalizeInfragistics
    {
        internal static void SetCustomizerStringsWinGridDocumentExporter(System.Globalization.CultureInfo culture)
        {
            Infragistics.Shared.ResourceCustomizer localizedResource = Infragistics.Win.UltraWinGrid.DocumentExport.Resources.Customizer;
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_BeginExport", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_CellExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_CellExporting", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_EndExport", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_HeaderCellExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_HeaderCellExporting", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_HeaderRowExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_HeaderRowExporting", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_InitializeRow", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_RowExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_RowExporting", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_SummaryCellExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_SummaryCellExporting", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_SummaryRowExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridDocumentExporter_E_SummaryRowExporting", localizedResource, culture);
            SetCustomizerString("UltraGridDocumentExporterActionList_P_AutoSize_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraGridDocumentExporterActionList_P_TargetPaperOrientation_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraGridDocumentExporterActionList_P_TargetPaperSize_DisplayName", localizedResource, culture);

        }


        internal static void SetCustomizerStringsWinGridExcelExporter(System.Globalization.CultureInfo culture)
        {
            Infragistics.Shared.ResourceCustomizer localizedResource = Infragistics.Win.UltraWinGrid.ExcelExport.Resources.Customizer;
            SetCustomizerString("LDR_UltraGridExcelExporter_E_BeginExport", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_CellExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_CellExporting", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_EndExport", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_HeaderCellExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_HeaderCellExporting", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_HeaderRowExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_HeaderRowExporting", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_InitializeColumn", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_InitializeRow", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_RowExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_RowExporting", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_SummaryCellExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_SummaryCellExporting", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_SummaryRowExported", localizedResource, culture);
            SetCustomizerString("LDR_UltraGridExcelExporter_E_SummaryRowExporting", localizedResource, culture);

        }

        internal static void SetCustomizerStringsWinInkProvider(System.Globalization.CultureInfo culture)
        {
            Infragistics.Shared.ResourceCustomizer localizedResource = Infragistics.Win.Ink.Resources.Customizer;
            SetCustomizerString("AccessibleDescriptionUltraPenInputPanel", localizedResource, culture);
            SetCustomizerString("AccessibleNameButtonArea", localizedResource, culture);
            SetCustomizerString("AccessibleNameCorrectionButton", localizedResource, culture);
            SetCustomizerString("AccessibleNameInkArea", localizedResource, culture);
            SetCustomizerString("AccessibleNameKeyBack", localizedResource, culture);
            SetCustomizerString("AccessibleNameKeyboardArea", localizedResource, culture);
            SetCustomizerString("AccessibleNameKeyDelete", localizedResource, culture);
            SetCustomizerString("AccessibleNameKeyDown", localizedResource, culture);
            SetCustomizerString("AccessibleNameKeyLeft", localizedResource, culture);
            SetCustomizerString("AccessibleNameKeyReturn", localizedResource, culture);
            SetCustomizerString("AccessibleNameKeyRight", localizedResource, culture);
            SetCustomizerString("AccessibleNameKeySpace", localizedResource, culture);
            SetCustomizerString("AccessibleNameKeyUp", localizedResource, culture);
            SetCustomizerString("AccessibleNameMainArea", localizedResource, culture);
            SetCustomizerString("AccessibleNameMaskCharacter", localizedResource, culture);
            SetCustomizerString("AccessibleNameNumericPad", localizedResource, culture);
            SetCustomizerString("AccessibleNameSymbolPad", localizedResource, culture);
            SetCustomizerString("AccessibleNameSystemButtonArea", localizedResource, culture);
            SetCustomizerString("AccessibleNameSystemButtonCancel", localizedResource, culture);
            SetCustomizerString("AccessibleNameSystemButtonCommit", localizedResource, culture);
            SetCustomizerString("AccessibleNameTextArea", localizedResource, culture);
            SetCustomizerString("AccessibleNameTextCharacter", localizedResource, culture);
            SetCustomizerString("AccessibleNameTextCharacterArea", localizedResource, culture);
            SetCustomizerString("AccessibleNameTextEditorArea", localizedResource, culture);
            SetCustomizerString("AccessibleNameToolbarArea", localizedResource, culture);
            SetCustomizerString("AccessibleNameUltraPenInputPanel", localizedResource, culture);
            SetCustomizerString("CopyButton_Tooltip", localizedResource, culture);
            SetCustomizerString("CorrectionButton_Tooltip", localizedResource, culture);
            SetCustomizerString("CorrectionMenu_Delete", localizedResource, culture);
            SetCustomizerString("CorrectionMenu_Rewrite", localizedResource, culture);
            SetCustomizerString("CutButton_Tooltip", localizedResource, culture);
            SetCustomizerString("GesturePanel_RecognitionNotAvailable", localizedResource, culture);
            SetCustomizerString("InkArea_Button_Backspace", localizedResource, culture);
            SetCustomizerString("InkArea_Button_Delete", localizedResource, culture);
            SetCustomizerString("InkArea_Button_Enter", localizedResource, culture);
            SetCustomizerString("InkArea_Button_Numbers", localizedResource, culture);
            SetCustomizerString("InkArea_Button_Send", localizedResource, culture);
            SetCustomizerString("InkArea_Button_Space", localizedResource, culture);
            SetCustomizerString("InkArea_Button_Symbols", localizedResource, culture);
            SetCustomizerString("InkArea_GesturePanel", localizedResource, culture);
            SetCustomizerString("InkCollector_RecognitionNotAvailable", localizedResource, culture);
            SetCustomizerString("InkModeButton_Tooltip", localizedResource, culture);
            SetCustomizerString("Keyboard_Button_Alt", localizedResource, culture);
            SetCustomizerString("Keyboard_Button_Backspace", localizedResource, culture);
            SetCustomizerString("Keyboard_Button_CapsLock", localizedResource, culture);
            SetCustomizerString("Keyboard_Button_Ctrl", localizedResource, culture);
            SetCustomizerString("Keyboard_Button_Delete", localizedResource, culture);
            SetCustomizerString("Keyboard_Button_End", localizedResource, culture);
            SetCustomizerString("Keyboard_Button_Escape", localizedResource, culture);
            SetCustomizerString("Keyboard_Button_Home", localizedResource, culture);
            SetCustomizerString("Keyboard_Button_Shift", localizedResource, culture);
            SetCustomizerString("Keyboard_Button_Tab", localizedResource, culture);
            SetCustomizerString("KeyboardModeButton_Tooltip", localizedResource, culture);
            SetCustomizerString("MaskCharacterCell_Tooltip", localizedResource, culture);
            SetCustomizerString("PasteButton_Tooltip", localizedResource, culture);
            SetCustomizerString("RedoButton_Tooltip", localizedResource, culture);
            SetCustomizerString("System_CancelButton_Tooltip", localizedResource, culture);
            SetCustomizerString("System_CommitButton_Tooltip", localizedResource, culture);
            SetCustomizerString("UltraInkProviderActionList_P_InputMode_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraInkProviderActionList_P_PenPressureIgnored_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraInkProviderActionList_P_ShowInkButton_DisplayName", localizedResource, culture);
            SetCustomizerString("UndoButton_Tooltip", localizedResource, culture);
        }

        internal static void SetCustomizerStringsWinListbar(System.Globalization.CultureInfo culture)
        {
            Infragistics.Shared.ResourceCustomizer localizedResource = Infragistics.Win.UltraWinListBar.Resources.Customizer;
            SetCustomizerString("GroupContextMenuAddGroup", localizedResource, culture);
            SetCustomizerString("GroupContextMenuAddItem", localizedResource, culture);
            SetCustomizerString("GroupContextMenuLargeIcons", localizedResource, culture);
            SetCustomizerString("GroupContextMenuRemoveGroup", localizedResource, culture);
            SetCustomizerString("ItemContextMenuRemoveItem", localizedResource, culture);
            SetCustomizerString("LDR_Group_defaultGroupText", localizedResource, culture);
            SetCustomizerString("LDR_Item_defaultItemText", localizedResource, culture);
            SetCustomizerString("LDR_UltraListBar_CantDeleteCurrentGroup_Message", localizedResource, culture);
            SetCustomizerString("LDR_UltraListBar_CantDeleteCurrentGroup_Title", localizedResource, culture);
            SetCustomizerString("RemoveGroupDialogMessage", localizedResource, culture);
            SetCustomizerString("RemoveGroupDialogTitle", localizedResource, culture);
            SetCustomizerString("RemoveItemDialogMessage", localizedResource, culture);
            SetCustomizerString("RemoveItemDialogTitle", localizedResource, culture);
            SetCustomizerString("UltraListBarActionList_M_AddGroup_Description", localizedResource, culture);
            SetCustomizerString("UltraListBarActionList_M_AddGroup_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraListBarActionList_M_AddItem_Description", localizedResource, culture);
            SetCustomizerString("UltraListBarActionList_M_AddItem_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraListBarActionList_M_EditGroups_Description", localizedResource, culture);
            SetCustomizerString("UltraListBarActionList_M_EditGroups_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraListBarActionList_P_Dock_DisplayName", localizedResource, culture);
        }

        internal static void SetCustomizerStringsWinListView(System.Globalization.CultureInfo culture)
        {
            Infragistics.Shared.ResourceCustomizer localizedResource = Infragistics.Win.UltraWinListView.Resources.Customizer;
            SetCustomizerString("Accessibility_DefaultAction_ColumnHeader_Sort", localizedResource, culture);
            SetCustomizerString("Accessibility_UltraListItem_DefaultAction", localizedResource, culture);
            SetCustomizerString("EditErrorEventMessageBoxText", localizedResource, culture);
            SetCustomizerString("EditErrorEventMessageBoxTitle", localizedResource, culture);
            SetCustomizerString("Exception_CannotAddItemToDifferentCollection", localizedResource, culture);
            SetCustomizerString("Exception_CannotAddItemToSameCollection", localizedResource, culture);
            SetCustomizerString("Exception_CannotInitializeFromItem", localizedResource, culture);
            SetCustomizerString("Exception_CannotInitializeFromSubItem", localizedResource, culture);
            SetCustomizerString("Exception_CannotSelectItemFromDifferentCollection", localizedResource, culture);
            SetCustomizerString("UltraListView_P_Appearance", localizedResource, culture);
            SetCustomizerString("UltraListView_P_Appearances", localizedResource, culture);
            SetCustomizerString("UltraListView_P_AutoKeyboardSearch", localizedResource, culture);
            SetCustomizerString("UltraListView_P_BorderStyle", localizedResource, culture);
            SetCustomizerString("UltraListView_P_DisplayRectangle", localizedResource, culture);
            SetCustomizerString("UltraListView_P_GroupAppearance", localizedResource, culture);
            SetCustomizerString("UltraListView_P_GroupHeaderMargins", localizedResource, culture);
            SetCustomizerString("UltraListView_P_GroupHeadersVisible", localizedResource, culture);
            SetCustomizerString("UltraListView_P_Groups", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ImageTransparentColor", localizedResource, culture);
            SetCustomizerString("UltraListView_P_Items", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ItemSettings", localizedResource, culture);
            SetCustomizerString("UltraListView_P_MainColumn", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ScrollBarLook", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ScrollbarSmallChangeHorizontal", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ScrollbarSmallChangeVertical", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ShowGroups", localizedResource, culture);
            SetCustomizerString("UltraListView_P_SubItemColumns", localizedResource, culture);
            SetCustomizerString("UltraListView_P_View", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ViewSettingsDetails", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ViewSettingsIcons", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ViewSettingsList", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ViewSettingsThumbnails", localizedResource, culture);
            SetCustomizerString("UltraListView_P_ViewSettingsTiles", localizedResource, culture);
            SetCustomizerString("UltraListViewCheckedItemsCollection_Exception_SetCheckState", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_Exception_DataTypeNotValid", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_Exception_EditorNotValid", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_AllowMoving", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_AllowSizing", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_AllowSorting", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_AutoSizeMode", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_DataType", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_EditorControl", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_Format", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_FormatProvider", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_HeaderAppearance", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_NullText", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_ShowSortIndicators", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_Sorting", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_Text", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_ValueList", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_VisiblePositionInDetailsView", localizedResource, culture);
            SetCustomizerString("UltraListViewColumnBase_P_Width", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_AllowColumnMoving", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_AllowColumnSizing", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_AllowColumnSorting", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_AutoFitColumns", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_AutoSizeMode", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_ColumnHeaderAppearance", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_ColumnHeaderBorderStyle", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_ColumnHeaderImageList", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_ColumnHeaderImageSize", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_ColumnHeaderStyle", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_ColumnsShowSortIndicators", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_FullRowSelect", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_SubItemAppearance", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_SubItemColumnsVisibleByDefault", localizedResource, culture);
            SetCustomizerString("UltraListViewDetailsSettings_P_SubItemTipStyle", localizedResource, culture);
            SetCustomizerString("UltraListViewGroup_P_Appearance", localizedResource, culture);
            SetCustomizerString("UltraListViewGroup_P_Enabled", localizedResource, culture);
            SetCustomizerString("UltraListViewGroup_P_HeaderMargins", localizedResource, culture);
            SetCustomizerString("UltraListViewGroup_P_HeaderVisible", localizedResource, culture);
            SetCustomizerString("UltraListViewGroup_P_Text", localizedResource, culture);
            SetCustomizerString("UltraListViewGroup_P_Visible", localizedResource, culture);
            SetCustomizerString("UltraListViewIconicViewSettingsBase_P_Alignment", localizedResource, culture);
            SetCustomizerString("UltraListViewIconicViewSettingsBase_P_ItemSize", localizedResource, culture);
            SetCustomizerString("UltraListViewIconicViewSettingsBase_P_MaxLines", localizedResource, culture);
            SetCustomizerString("UltraListViewIconicViewSettingsBase_P_Spacing", localizedResource, culture);
            SetCustomizerString("UltraListViewIconicViewSettingsBase_P_TextAreaAlignment", localizedResource, culture);
            SetCustomizerString("UltraListViewItem_P_CheckState", localizedResource, culture);
            SetCustomizerString("UltraListViewItem_P_Enabled", localizedResource, culture);
            SetCustomizerString("UltraListViewItem_P_Group", localizedResource, culture);
            SetCustomizerString("UltraListViewItem_P_HotTracking", localizedResource, culture);
            SetCustomizerString("UltraListViewItem_P_MaxLines", localizedResource, culture);
            SetCustomizerString("UltraListViewItem_P_SubItems", localizedResource, culture);
            SetCustomizerString("UltraListViewItem_P_Visible", localizedResource, culture);
            SetCustomizerString("UltraListViewItemBase_P_Appearance", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_ActiveAppearance", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_AllowEdit", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_Appearance", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_DefaultImage", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_HideSelection", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_HotTracking", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_HotTrackingAppearance", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_NullText", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_SelectedAppearance", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_SelectionType", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_SubItemsVisibleInToolTipByDefault", localizedResource, culture);
            SetCustomizerString("UltraListViewItemSettings_P_TipStyle", localizedResource, culture);
            SetCustomizerString("UltraListViewListSettings_P_ColumnWidth", localizedResource, culture);
            SetCustomizerString("UltraListViewListSettings_P_MultiColumn", localizedResource, culture);
            SetCustomizerString("UltraListViewListSettingsBase_P_CheckBoxStyle", localizedResource, culture);
            SetCustomizerString("UltraListViewMainColumn_P_ItemAppearance", localizedResource, culture);
            SetCustomizerString("UltraListViewSettingsBase_P_ImageList", localizedResource, culture);
            SetCustomizerString("UltraListViewSettingsBase_P_ImageSize", localizedResource, culture);
            SetCustomizerString("UltraListViewSubItemColumn_P_SubItemAppearance", localizedResource, culture);
            SetCustomizerString("UltraListViewSubItemColumn_P_SubItemTipStyle", localizedResource, culture);
            SetCustomizerString("UltraListViewSubItemColumn_P_VisibleInDetailsView", localizedResource, culture);
            SetCustomizerString("UltraListViewSubItemColumn_P_VisibleInTilesView", localizedResource, culture);
            SetCustomizerString("UltraListViewSubItemColumn_P_VisibleInToolTip", localizedResource, culture);
            SetCustomizerString("UltraListViewSubItemColumn_P_VisiblePositionInTilesView", localizedResource, culture);
            SetCustomizerString("UltraListViewSubItemColumn_P_VisiblePositionInToolTip", localizedResource, culture);
            SetCustomizerString("UltraListViewTilesSettings_P_NullText", localizedResource, culture);
            SetCustomizerString("UltraListViewTilesSettings_P_SubItemAppearance", localizedResource, culture);
            SetCustomizerString("UltraListViewTilesSettings_P_SubItemsVisibleByDefault", localizedResource, culture);

        }

        internal static void SetCustomizerStringsWinMaskedEdit(System.Globalization.CultureInfo culture)
        {
            Infragistics.Shared.ResourceCustomizer localizedResource = Infragistics.Win.UltraWinMaskedEdit.Resources.Customizer;
            SetCustomizerString("LDR_InvalidTextForMask", localizedResource, culture);
            SetCustomizerString("LDR_MaxValue", localizedResource, culture);
            SetCustomizerString("LDR_MinValue", localizedResource, culture);
            SetCustomizerString("LDR_Nullable", localizedResource, culture);
            SetCustomizerString("LDR_NullText", localizedResource, culture);
            SetCustomizerString("LDR_UltraMaskedEdit_E_ValueChanged", localizedResource, culture);
            SetCustomizerString("LDR_UltraMaskedEdit_P_AllowShiftingAcrossSections", localizedResource, culture);
            SetCustomizerString("LDR_UltraMaskedEdit_P_DisplayStyle", localizedResource, culture);
            SetCustomizerString("UltraMaskedEditActionList_M_EditButtonsLeft_Description", localizedResource, culture);
            SetCustomizerString("UltraMaskedEditActionList_M_EditButtonsLeft_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraMaskedEditActionList_M_EditButtonsRight_Description", localizedResource, culture);
            SetCustomizerString("UltraMaskedEditActionList_M_EditButtonsRight_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraMaskedEditActionList_P_DisplayMode_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraMaskedEditActionList_P_DisplayStyle_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraMaskedEditActionList_P_EditAs_DisplayName", localizedResource, culture);
            SetCustomizerString("UltraMaskedEditActionList_P_InputMask_DisplayName", localizedResource, culture);

        }
    }
}

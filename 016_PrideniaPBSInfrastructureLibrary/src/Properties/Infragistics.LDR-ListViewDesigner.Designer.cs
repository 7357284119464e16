namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {

        internal static string LDR_UltraGridExcelExporter_E_RowExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_RowExporting", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridExcelExporter_E_SummaryCellExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_SummaryCellExported", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridExcelExporter_E_SummaryCellExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_SummaryCellExporting", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridExcelExporter_E_SummaryRowExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_SummaryRowExported", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridExcelExporter_E_SummaryRowExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_SummaryRowExporting", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_CellHottrackInvalidationStyle {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_CellHottrackInvalidationStyle", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_ClipboardCellDelimiter {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_ClipboardCellDelimiter", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_ClipboardCellSeparator {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_ClipboardCellSeparator", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_ClipboardRowSeparator {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_ClipboardRowSeparator", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_ColumnChooserEnabled {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_ColumnChooserEnabled", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_EmptyRowSettings {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_EmptyRowSettings", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_LoadStyle {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_LoadStyle", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_NewBandLoadStyle {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_NewBandLoadStyle", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_NewColumnLoadStyle {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_NewColumnLoadStyle", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_ScrollBounds {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_ScrollBounds", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_SplitterBarHorizontalAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_SplitterBarHorizontalAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridLayout_P_SplitterBarVerticalAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridLayout_P_SplitterBarVerticalAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_ActiveRowCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_ActiveRowCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_AddRowAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_AddRowAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_AddRowCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_AddRowCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_AllowMultiCellOperations {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_AllowMultiCellOperations", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_DataErrorCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_DataErrorCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_DataErrorRowAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_DataErrorRowAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_DataErrorRowSelectorAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_DataErrorRowSelectorAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilterCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilterCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilterCellAppearanceActive {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilterCellAppearanceActive", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilterClearButtonAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilterClearButtonAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilteredInCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilteredInCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilteredInRowAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilteredInRowAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilteredOutCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilteredOutCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilteredOutRowAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilteredOutRowAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilterOperatorAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilterOperatorAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilterRowAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilterRowAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilterRowAppearanceActive {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilterRowAppearanceActive", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilterRowPromptAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilterRowPromptAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FilterRowSelectorAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FilterRowSelectorAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FixedCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FixedCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FixedCellSeparatorColor {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FixedCellSeparatorColor", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FixedHeaderAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FixedHeaderAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FixedHeaderIndicator {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FixedHeaderIndicator", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FixedRowAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FixedRowAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FixedRowCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FixedRowCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FixedRowSelectorAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FixedRowSelectorAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_FormulaErrorAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_FormulaErrorAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_GroupBySummaryValueAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_GroupBySummaryValueAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_HeaderPlacement {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_HeaderPlacement", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_HotTrackCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_HotTrackCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_HotTrackHeaderAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_HotTrackHeaderAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_HotTrackRowAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_HotTrackRowAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_HotTrackRowCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_HotTrackRowCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_HotTrackRowSelectorAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_HotTrackRowSelectorAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_InvalidValueBehavior {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_InvalidValueBehavior", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_MergedCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_MergedCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_MergedCellContentArea {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_MergedCellContentArea", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_MergedCellEvaluationType {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_MergedCellEvaluationType", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_MergedCellStyle {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_MergedCellStyle", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_MinRowHeight {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_MinRowHeight", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_MultiCellSelectionMode {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_MultiCellSelectionMode", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_ReadOnlyCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_ReadOnlyCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_RowFilterAction {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_RowFilterAction", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_RowLayoutCellNavigationVertical {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_RowLayoutCellNavigationVertical", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_ShowCalculatingText {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_ShowCalculatingText", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_ShowInkButton {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_ShowInkButton", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_SpecialRowSeparatorAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_SpecialRowSeparatorAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_SupportDataErrorInfo {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_SupportDataErrorInfo", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_TemplateAddRowAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_TemplateAddRowAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_TemplateAddRowCellAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_TemplateAddRowCellAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_TemplateAddRowPromptAppearance {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_TemplateAddRowPromptAppearance", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_TemplateAddRowSpacingAfter {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_TemplateAddRowSpacingAfter", resourceCulture);
            }
        }
        
        internal static string LDR_UltraGridOverride_P_TemplateAddRowSpacingBefore {
            get {
                return ResourceManager.GetString("LDR_UltraGridOverride_P_TemplateAddRowSpacingBefore", resourceCulture);
            }
        }
        
        internal static string LDR_UltraListBar_CantDeleteCurrentGroup_Message {
            get {
                return ResourceManager.GetString("LDR_UltraListBar_CantDeleteCurrentGroup_Message", resourceCulture);
            }
        }
        
        internal static string LDR_UltraListBar_CantDeleteCurrentGroup_Title {
            get {
                return ResourceManager.GetString("LDR_UltraListBar_CantDeleteCurrentGroup_Title", resourceCulture);
            }
        }
        
        internal static string LDR_UltraMaskedEdit_E_ValueChanged {
            get {
                return ResourceManager.GetString("LDR_UltraMaskedEdit_E_ValueChanged", resourceCulture);
            }
        }
        
        internal static string LDR_UltraMaskedEdit_P_AllowShiftingAcrossSections {
            get {
                return ResourceManager.GetString("LDR_UltraMaskedEdit_P_AllowShiftingAcrossSections", resourceCulture);
            }
        }
        
        internal static string LDR_UltraMaskedEdit_P_DisplayStyle {
            get {
                return ResourceManager.GetString("LDR_UltraMaskedEdit_P_DisplayStyle", resourceCulture);
            }
        }
        
        internal static string LDR_UltraMonthViewSingle_DeleteActivitiesCaption {
            get {
                return ResourceManager.GetString("LDR_UltraMonthViewSingle_DeleteActivitiesCaption", resourceCulture);
            }
        }
        
        internal static string LDR_UltraMonthViewSingle_DeleteActivitiesMsg {
            get {
                return ResourceManager.GetString("LDR_UltraMonthViewSingle_DeleteActivitiesMsg", resourceCulture);
            }
        }
        
        internal static string LDR_UltraProdInfo_Expiration1 {
            get {
                return ResourceManager.GetString("LDR_UltraProdInfo_Expiration1", resourceCulture);
            }
        }
        
        internal static string LDR_UltraProdInfo_Expiration10 {
            get {
                return ResourceManager.GetString("LDR_UltraProdInfo_Expiration10", resourceCulture);
            }
        }
        
        internal static string LDR_UltraProdInfo_Expiration2 {
            get {
                return ResourceManager.GetString("LDR_UltraProdInfo_Expiration2", resourceCulture);
            }
        }
        
        internal static string LDR_UltraProdInfo_Expiration3 {
            get {
                return ResourceManager.GetString("LDR_UltraProdInfo_Expiration3", resourceCulture);
            }
        }
        
        internal static string LDR_UltraProdInfo_Expiration4 {
            get {
                return ResourceManager.GetString("LDR_UltraProdInfo_Expiration4", resourceCulture);
            }
        }
        
        internal static string LDR_UltraProdInfo_Expiration5 {
            get {
                return ResourceManager.GetString("LDR_UltraProdInfo_Expiration5", resourceCulture);
            }
        }
        
        internal static string LDR_UltraProdInfo_Expiration6 {
            get {
                return ResourceManager.GetString("LDR_UltraProdInfo_Expiration6", resourceCulture);
            }
        }
        
        internal static string LDR_UltraProdInfo_Expiration7 {
            get {
                return ResourceManager.GetString("LDR_UltraProdInfo_Expiration7", resourceCulture);
            }
        }
        
        internal static string LDR_UltraProdInfo_Expiration8 {
            get {
                return ResourceManager.GetString("LDR_UltraProdInfo_Expiration8", resourceCulture);
            }
        }
        
        internal static string LDR_UltraProdInfo_Expiration9 {
            get {
                return ResourceManager.GetString("LDR_UltraProdInfo_Expiration9", resourceCulture);
            }
        }
        
        internal static string LDR_UseFixedHeaders {
            get {
                return ResourceManager.GetString("LDR_UseFixedHeaders", resourceCulture);
            }
        }
        
        internal static string LibraryMetaDataDialog_Author {
            get {
                return ResourceManager.GetString("LibraryMetaDataDialog_Author", resourceCulture);
            }
        }
        
        internal static string LibraryMetaDataDialog_Button_Cancel {
            get {
                return ResourceManager.GetString("LibraryMetaDataDialog_Button_Cancel", resourceCulture);
            }
        }
        
        internal static string LibraryMetaDataDialog_Button_OK {
            get {
                return ResourceManager.GetString("LibraryMetaDataDialog_Button_OK", resourceCulture);
            }
        }
        
        internal static string LibraryMetaDataDialog_Copyright {
            get {
                return ResourceManager.GetString("LibraryMetaDataDialog_Copyright", resourceCulture);
            }
        }
        
        internal static string LibraryMetaDataDialog_Description {
            get {
                return ResourceManager.GetString("LibraryMetaDataDialog_Description", resourceCulture);
            }
        }
        
        internal static string LibraryMetaDataDialog_Filename {
            get {
                return ResourceManager.GetString("LibraryMetaDataDialog_Filename", resourceCulture);
            }
        }
        
        internal static string LibraryMetaDataDialog_LastModifiedDate {
            get {
                return ResourceManager.GetString("LibraryMetaDataDialog_LastModifiedDate", resourceCulture);
            }
        }
        
        internal static string LibraryMetaDataDialog_PermittedUsage {
            get {
                return ResourceManager.GetString("LibraryMetaDataDialog_PermittedUsage", resourceCulture);
            }
        }
        
        internal static string LibraryMetaDataDialog_Title {
            get {
                return ResourceManager.GetString("LibraryMetaDataDialog_Title", resourceCulture);
            }
        }
        
        internal static string LibraryMetaDataDialog_Version {
            get {
                return ResourceManager.GetString("LibraryMetaDataDialog_Version", resourceCulture);
            }
        }
        
        internal static string LicensedProductActivationGracePrompt {
            get {
                return ResourceManager.GetString("LicensedProductActivationGracePrompt", resourceCulture);
            }
        }
        
        internal static string LicensedProductPromptDialogTitle {
            get {
                return ResourceManager.GetString("LicensedProductPromptDialogTitle", resourceCulture);
            }
        }
        
        internal static string LicensedProductTrialPeriodPrompt {
            get {
                return ResourceManager.GetString("LicensedProductTrialPeriodPrompt", resourceCulture);
            }
        }
        
        internal static string LicenseErrorDialog_Contact {
            get {
                return ResourceManager.GetString("LicenseErrorDialog_Contact", resourceCulture);
            }
        }
        
        internal static string LicenseErrorDialog_Contact_Caption {
            get {
                return ResourceManager.GetString("LicenseErrorDialog_Contact_Caption", resourceCulture);
            }
        }
        
        internal static string LicenseErrorDialog_Error_Caption {
            get {
                return ResourceManager.GetString("LicenseErrorDialog_Error_Caption", resourceCulture);
            }
        }
        
        internal static string LicenseErrorDialog_OK {
            get {
                return ResourceManager.GetString("LicenseErrorDialog_OK", resourceCulture);
            }
        }
        
        internal static string ListbarImportCancelled {
            get {
                return ResourceManager.GetString("ListbarImportCancelled", resourceCulture);
            }
        }
        
        internal static string ListbarImportCancelledTitle {
            get {
                return ResourceManager.GetString("ListbarImportCancelledTitle", resourceCulture);
            }
        }
        
        internal static string ListbarImportOrientationError {
            get {
                return ResourceManager.GetString("ListbarImportOrientationError", resourceCulture);
            }
        }
        
        internal static string ListbarImportOrientationErrorTitle {
            get {
                return ResourceManager.GetString("ListbarImportOrientationErrorTitle", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Column_Properties_MultipleColumnsSelected {
            get {
                return ResourceManager.GetString("ListViewDesigner_Column_Properties_MultipleColumnsSelected", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Column_Properties_NoColumnsSelected {
            get {
                return ResourceManager.GetString("ListViewDesigner_Column_Properties_NoColumnsSelected", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Column_Properties_SingleColumnSelected {
            get {
                return ResourceManager.GetString("ListViewDesigner_Column_Properties_SingleColumnSelected", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Columns_ToolbarButton_AddColumn {
            get {
                return ResourceManager.GetString("ListViewDesigner_Columns_ToolbarButton_AddColumn", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Columns_ToolbarButton_MoveSelectedColumnsDown {
            get {
                return ResourceManager.GetString("ListViewDesigner_Columns_ToolbarButton_MoveSelectedColumnsDown", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Columns_ToolbarButton_MoveSelectedColumnsUp {
            get {
                return ResourceManager.GetString("ListViewDesigner_Columns_ToolbarButton_MoveSelectedColumnsUp", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Columns_ToolbarButton_RemoveSelectedColumns {
            get {
                return ResourceManager.GetString("ListViewDesigner_Columns_ToolbarButton_RemoveSelectedColumns", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Columns_ToolbarButton_SortColumnsAsDetailsView {
            get {
                return ResourceManager.GetString("ListViewDesigner_Columns_ToolbarButton_SortColumnsAsDetailsView", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Columns_ToolbarButton_SortColumnsAsTilesView {
            get {
                return ResourceManager.GetString("ListViewDesigner_Columns_ToolbarButton_SortColumnsAsTilesView", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_ItemsAndSubItems_Items {
            get {
                return ResourceManager.GetString("ListViewDesigner_ItemsAndSubItems_Items", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_ItemsAndSubItems_MultipleItemsSelected {
            get {
                return ResourceManager.GetString("ListViewDesigner_ItemsAndSubItems_MultipleItemsSelected", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_ItemsAndSubItems_MultipleSubItemsSelected {
            get {
                return ResourceManager.GetString("ListViewDesigner_ItemsAndSubItems_MultipleSubItemsSelected", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_ItemsAndSubItems_NoItemsToSelectMessage {
            get {
                return ResourceManager.GetString("ListViewDesigner_ItemsAndSubItems_NoItemsToSelectMessage", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_ItemsAndSubItems_NothingSelected {
            get {
                return ResourceManager.GetString("ListViewDesigner_ItemsAndSubItems_NothingSelected", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_ItemsAndSubItems_SelectASingleItemMessage {
            get {
                return ResourceManager.GetString("ListViewDesigner_ItemsAndSubItems_SelectASingleItemMessage", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_ItemsAndSubItems_SingleItemSelected {
            get {
                return ResourceManager.GetString("ListViewDesigner_ItemsAndSubItems_SingleItemSelected", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_ItemsAndSubItems_SingleSubItemSelected {
            get {
                return ResourceManager.GetString("ListViewDesigner_ItemsAndSubItems_SingleSubItemSelected", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_ItemsAndSubItems_SubItems {
            get {
                return ResourceManager.GetString("ListViewDesigner_ItemsAndSubItems_SubItems", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Node_ControlLevelProperties {
            get {
                return ResourceManager.GetString("ListViewDesigner_Node_ControlLevelProperties", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Node_ItemSettings {
            get {
                return ResourceManager.GetString("ListViewDesigner_Node_ItemSettings", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Node_ViewSettings {
            get {
                return ResourceManager.GetString("ListViewDesigner_Node_ViewSettings", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Node_ViewSettings_Details {
            get {
                return ResourceManager.GetString("ListViewDesigner_Node_ViewSettings_Details", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Node_ViewSettings_Icons {
            get {
                return ResourceManager.GetString("ListViewDesigner_Node_ViewSettings_Icons", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Node_ViewSettings_List {
            get {
                return ResourceManager.GetString("ListViewDesigner_Node_ViewSettings_List", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Node_ViewSettings_Thumbnails {
            get {
                return ResourceManager.GetString("ListViewDesigner_Node_ViewSettings_Thumbnails", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Node_ViewSettings_Tiles {
            get {
                return ResourceManager.GetString("ListViewDesigner_Node_ViewSettings_Tiles", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Tab_Caption_Columns {
            get {
                return ResourceManager.GetString("ListViewDesigner_Tab_Caption_Columns", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Tab_Caption_ControlLevelSettings {
            get {
                return ResourceManager.GetString("ListViewDesigner_Tab_Caption_ControlLevelSettings", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Tab_Caption_DataEntry {
            get {
                return ResourceManager.GetString("ListViewDesigner_Tab_Caption_DataEntry", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_Tab_Caption_ItemsAndSubItems {
            get {
                return ResourceManager.GetString("ListViewDesigner_Tab_Caption_ItemsAndSubItems", resourceCulture);
            }
        }
        
        internal static string ListViewDesigner_UltraListViewDesignerVerb {
            get {
                return ResourceManager.GetString("ListViewDesigner_UltraListViewDesignerVerb", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_CannotConvert {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_CannotConvert", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_Enumeration {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_Enumeration", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_FixedValue {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_FixedValue", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_MaxExclusive {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_MaxExclusive", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_MaxInclusive {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_MaxInclusive", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_MaxLength {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_MaxLength", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_MinExclusive {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_MinExclusive", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_MinInclusive {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_MinInclusive", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_MinLength {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_MinLength", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_Nullable {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_Nullable", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_OutOfRange {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_OutOfRange", resourceCulture);
            }
        }
        
        internal static string LMSG_ValueConstraint_RegexPattern {
            get {
                return ResourceManager.GetString("LMSG_ValueConstraint_RegexPattern", resourceCulture);
            }
        }
    }
}

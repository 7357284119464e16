namespace Pridenia.PBS.Infrastructure.Library.Properties {
    using System.Resources;

    internal partial class Infragistics {
    	
    	internal static string UltraExplorerBarActionList_M_AddItem_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraExplorerBarActionList_M_AddItem_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraExplorerBarActionList_M_DisplayDesignerDialog_Description {
    		get {
    			return ResourceManager.GetString("UltraExplorerBarActionList_M_DisplayDesignerDialog_Description", resourceCulture);
    		}
    	}

    	internal static string UltraExplorerBarActionList_M_DisplayDesignerDialog_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraExplorerBarActionList_M_DisplayDesignerDialog_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraExplorerBarActionList_P_GroupSettings_Style_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraExplorerBarActionList_P_GroupSettings_Style_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraExplorerBarActionList_P_ItemSettings_Style_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraExplorerBarActionList_P_ItemSettings_Style_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraExplorerBarActionList_P_Style_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraExplorerBarActionList_P_Style_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraExplorerBarGroupSettings_NavigationPaneCollapsedGroupAreaText_DefaultValue {
    		get {
    			return ResourceManager.GetString("UltraExplorerBarGroupSettings_NavigationPaneCollapsedGroupAreaText_DefaultV" +
    					"alue", resourceCulture);
    		}
    	}

    	internal static string UltraFlowLayoutManager_ActionList_P_Alignment_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFlowLayoutManager_ActionList_P_Alignment_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFlowLayoutManager_ActionList_P_HorizontalAlignment_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFlowLayoutManager_ActionList_P_HorizontalAlignment_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFlowLayoutManager_ActionList_P_Orientation_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFlowLayoutManager_ActionList_P_Orientation_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFlowLayoutManager_ActionList_P_VerticalAlignment_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFlowLayoutManager_ActionList_P_VerticalAlignment_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFlowLayoutManagerActionList_P_ContainerControl_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFlowLayoutManagerActionList_P_ContainerControl_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFormattedLinkLabelActionList_M_EditButtonsLeft_Description {
    		get {
    			return ResourceManager.GetString("UltraFormattedLinkLabelActionList_M_EditButtonsLeft_Description", resourceCulture);
    		}
    	}

    	internal static string UltraFormattedLinkLabelActionList_M_EditButtonsLeft_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFormattedLinkLabelActionList_M_EditButtonsLeft_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFormattedLinkLabelActionList_M_EditButtonsRight_Description {
    		get {
    			return ResourceManager.GetString("UltraFormattedLinkLabelActionList_M_EditButtonsRight_Description", resourceCulture);
    		}
    	}

    	internal static string UltraFormattedLinkLabelActionList_M_EditButtonsRight_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFormattedLinkLabelActionList_M_EditButtonsRight_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFormattedLinkLabelActionList_P_AutoSize_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFormattedLinkLabelActionList_P_AutoSize_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFormattedLinkLabelActionList_P_BorderStyle_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFormattedLinkLabelActionList_P_BorderStyle_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFormattedLinkLabelActionList_P_TextHAlign_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFormattedLinkLabelActionList_P_TextHAlign_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFormattedLinkLabelActionList_P_TextVAlign_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFormattedLinkLabelActionList_P_TextVAlign_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFormattedLinkLabelActionList_P_Value_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFormattedLinkLabelActionList_P_Value_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraFormattedLinkLabelActionList_P_WrapText_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraFormattedLinkLabelActionList_P_WrapText_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGridBagLayoutManager_ActionList_P_ContainerControl_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGridBagLayoutManager_ActionList_P_ContainerControl_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGridBagLayoutManager_ActionList_P_ExpandToFitHeight_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGridBagLayoutManager_ActionList_P_ExpandToFitHeight_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGridBagLayoutManager_ActionList_P_ExpandToFitWidth_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGridBagLayoutManager_ActionList_P_ExpandToFitWidth_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGridBagLayoutPanel_UndoAction_AddControlToPanel {
    		get {
    			return ResourceManager.GetString("UltraGridBagLayoutPanel_UndoAction_AddControlToPanel", resourceCulture);
    		}
    	}

    	internal static string UltraGridBagLayoutPanel_UndoAction_MoveControlWithinPanel {
    		get {
    			return ResourceManager.GetString("UltraGridBagLayoutPanel_UndoAction_MoveControlWithinPanel", resourceCulture);
    		}
    	}

    	internal static string UltraGridBagLayoutPanelActionList_P_ExpandToFitHeight_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGridBagLayoutPanelActionList_P_ExpandToFitHeight_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGridBagLayoutPanelActionList_P_ExpandToFitWidth_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGridBagLayoutPanelActionList_P_ExpandToFitWidth_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGridDocumentExporterActionList_P_AutoSize_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGridDocumentExporterActionList_P_AutoSize_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGridDocumentExporterActionList_P_TargetPaperOrientation_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGridDocumentExporterActionList_P_TargetPaperOrientation_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGridDocumentExporterActionList_P_TargetPaperSize_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGridDocumentExporterActionList_P_TargetPaperSize_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_AfterOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_AfterOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_AllDatesInPeriod_Menu {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_AllDatesInPeriod_Menu", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_BeforeOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_BeforeOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_BeginsWithOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_BeginsWithOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_BetweenOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_BetweenOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_ContainsOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_ContainsOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_CustomFilter {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_CustomFilter", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_DoesNotContainOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_DoesNotContainOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_DoesNotEqualOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_DoesNotEqualOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_EndsWithOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_EndsWithOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_EqualsOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_EqualsOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_GreaterThanOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_GreaterThanOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_GreaterThanOrEqualToOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_GreaterThanOrEqualToOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_LessThanOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_LessThanOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGridFilterUIProvider_LessThanOrEqualToOperand {
    		get {
    			return ResourceManager.GetString("UltraGridFilterUIProvider_LessThanOrEqualToOperand", resourceCulture);
    		}
    	}

    	internal static string UltraGroupBoxActionList_P_CaptionAlignment_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGroupBoxActionList_P_CaptionAlignment_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGroupBoxActionList_P_HeaderPosition_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGroupBoxActionList_P_HeaderPosition_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGroupBoxActionList_P_Text_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGroupBoxActionList_P_Text_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraGroupBoxActionList_P_ViewStyle_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraGroupBoxActionList_P_ViewStyle_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraImageEditor_ResizeLossOfDataPrompt_Caption {
    		get {
    			return ResourceManager.GetString("UltraImageEditor_ResizeLossOfDataPrompt_Caption", resourceCulture);
    		}
    	}

    	internal static string UltraImageEditor_ResizeLossOfDataPrompt_Message {
    		get {
    			return ResourceManager.GetString("UltraImageEditor_ResizeLossOfDataPrompt_Message", resourceCulture);
    		}
    	}

    	internal static string UltraInkProviderActionList_P_InputMode_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraInkProviderActionList_P_InputMode_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraInkProviderActionList_P_PenPressureIgnored_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraInkProviderActionList_P_PenPressureIgnored_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraInkProviderActionList_P_ShowInkButton_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraInkProviderActionList_P_ShowInkButton_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraLabelActionList_M_ResetFont_Description {
    		get {
    			return ResourceManager.GetString("UltraLabelActionList_M_ResetFont_Description", resourceCulture);
    		}
    	}

    	internal static string UltraLabelActionList_M_ResetFont_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraLabelActionList_M_ResetFont_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraLabelActionList_P_AutoSize_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraLabelActionList_P_AutoSize_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraLabelActionList_P_Font_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraLabelActionList_P_Font_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraLabelActionList_P_Text_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraLabelActionList_P_Text_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraLabelActionList_P_TextHAlign_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraLabelActionList_P_TextHAlign_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraLabelActionList_P_TextVAlign_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraLabelActionList_P_TextVAlign_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraListBarActionList_M_AddGroup_Description {
    		get {
    			return ResourceManager.GetString("UltraListBarActionList_M_AddGroup_Description", resourceCulture);
    		}
    	}

    	internal static string UltraListBarActionList_M_AddGroup_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraListBarActionList_M_AddGroup_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraListBarActionList_M_AddItem_Description {
    		get {
    			return ResourceManager.GetString("UltraListBarActionList_M_AddItem_Description", resourceCulture);
    		}
    	}

    	internal static string UltraListBarActionList_M_AddItem_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraListBarActionList_M_AddItem_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraListBarActionList_M_EditGroups_Description {
    		get {
    			return ResourceManager.GetString("UltraListBarActionList_M_EditGroups_Description", resourceCulture);
    		}
    	}

    	internal static string UltraListBarActionList_M_EditGroups_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraListBarActionList_M_EditGroups_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraListBarActionList_P_Dock_DisplayName {
    		get {
    			return ResourceManager.GetString("UltraListBarActionList_P_Dock_DisplayName", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_Appearance {
    		get {
    			return ResourceManager.GetString("UltraListView_P_Appearance", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_Appearances {
    		get {
    			return ResourceManager.GetString("UltraListView_P_Appearances", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_AutoKeyboardSearch {
    		get {
    			return ResourceManager.GetString("UltraListView_P_AutoKeyboardSearch", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_BorderStyle {
    		get {
    			return ResourceManager.GetString("UltraListView_P_BorderStyle", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_DisplayRectangle {
    		get {
    			return ResourceManager.GetString("UltraListView_P_DisplayRectangle", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_GroupAppearance {
    		get {
    			return ResourceManager.GetString("UltraListView_P_GroupAppearance", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_GroupHeaderMargins {
    		get {
    			return ResourceManager.GetString("UltraListView_P_GroupHeaderMargins", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_GroupHeadersVisible {
    		get {
    			return ResourceManager.GetString("UltraListView_P_GroupHeadersVisible", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_Groups {
    		get {
    			return ResourceManager.GetString("UltraListView_P_Groups", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ImageTransparentColor {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ImageTransparentColor", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_Items {
    		get {
    			return ResourceManager.GetString("UltraListView_P_Items", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ItemSettings {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ItemSettings", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_MainColumn {
    		get {
    			return ResourceManager.GetString("UltraListView_P_MainColumn", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ScrollBarLook {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ScrollBarLook", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ScrollbarSmallChangeHorizontal {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ScrollbarSmallChangeHorizontal", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ScrollbarSmallChangeVertical {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ScrollbarSmallChangeVertical", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ShowGroups {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ShowGroups", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_SubItemColumns {
    		get {
    			return ResourceManager.GetString("UltraListView_P_SubItemColumns", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_View {
    		get {
    			return ResourceManager.GetString("UltraListView_P_View", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ViewSettingsDetails {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ViewSettingsDetails", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ViewSettingsIcons {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ViewSettingsIcons", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ViewSettingsList {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ViewSettingsList", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ViewSettingsThumbnails {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ViewSettingsThumbnails", resourceCulture);
    		}
    	}

    	internal static string UltraListView_P_ViewSettingsTiles {
    		get {
    			return ResourceManager.GetString("UltraListView_P_ViewSettingsTiles", resourceCulture);
    		}
    	}

    	internal static string UltraListViewActionList_P_CheckBoxStyle {
    		get {
    			return ResourceManager.GetString("UltraListViewActionList_P_CheckBoxStyle", resourceCulture);
    		}
    	}

    	internal static string UltraListViewActionList_P_ItemSettings_AllowEdit {
    		get {
    			return ResourceManager.GetString("UltraListViewActionList_P_ItemSettings_AllowEdit", resourceCulture);
    		}
    	}

    	internal static string UltraListViewActionList_P_ItemSettings_HotTracking {
    		get {
    			return ResourceManager.GetString("UltraListViewActionList_P_ItemSettings_HotTracking", resourceCulture);
    		}
    	}

    	internal static string UltraListViewActionList_P_Value_View {
    		get {
    			return ResourceManager.GetString("UltraListViewActionList_P_Value_View", resourceCulture);
    		}
    	}

    	internal static string UltraListViewCheckedItemsCollection_Exception_SetCheckState {
    		get {
    			return ResourceManager.GetString("UltraListViewCheckedItemsCollection_Exception_SetCheckState", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_Exception_DataTypeNotValid {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_Exception_DataTypeNotValid", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_Exception_EditorNotValid {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_Exception_EditorNotValid", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_AllowMoving {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_AllowMoving", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_AllowSizing {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_AllowSizing", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_AllowSorting {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_AllowSorting", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_AutoSizeMode {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_AutoSizeMode", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_DataType {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_DataType", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_EditorControl {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_EditorControl", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_Format {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_Format", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_FormatProvider {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_FormatProvider", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_HeaderAppearance {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_HeaderAppearance", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_NullText {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_NullText", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_ShowSortIndicators {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_ShowSortIndicators", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_Sorting {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_Sorting", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_Text {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_Text", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_ValueList {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_ValueList", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_VisiblePositionInDetailsView {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_VisiblePositionInDetailsView", resourceCulture);
    		}
    	}

    	internal static string UltraListViewColumnBase_P_Width {
    		get {
    			return ResourceManager.GetString("UltraListViewColumnBase_P_Width", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_AllowColumnMoving {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_AllowColumnMoving", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_AllowColumnSizing {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_AllowColumnSizing", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_AllowColumnSorting {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_AllowColumnSorting", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_AutoFitColumns {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_AutoFitColumns", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_AutoSizeMode {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_AutoSizeMode", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_ColumnHeaderAppearance {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_ColumnHeaderAppearance", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_ColumnHeaderBorderStyle {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_ColumnHeaderBorderStyle", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_ColumnHeaderImageList {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_ColumnHeaderImageList", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_ColumnHeaderImageSize {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_ColumnHeaderImageSize", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_ColumnHeaderStyle {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_ColumnHeaderStyle", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_ColumnsShowSortIndicators {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_ColumnsShowSortIndicators", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_FullRowSelect {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_FullRowSelect", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_SubItemAppearance {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_SubItemAppearance", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_SubItemColumnsVisibleByDefault {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_SubItemColumnsVisibleByDefault", resourceCulture);
    		}
    	}

    	internal static string UltraListViewDetailsSettings_P_SubItemTipStyle {
    		get {
    			return ResourceManager.GetString("UltraListViewDetailsSettings_P_SubItemTipStyle", resourceCulture);
    		}
    	}

    	internal static string UltraListViewGroup_P_Appearance {
    		get {
    			return ResourceManager.GetString("UltraListViewGroup_P_Appearance", resourceCulture);
    		}
    	}

    	internal static string UltraListViewGroup_P_Enabled {
    		get {
    			return ResourceManager.GetString("UltraListViewGroup_P_Enabled", resourceCulture);
    		}
    	}

    	internal static string UltraListViewGroup_P_HeaderMargins {
    		get {
    			return ResourceManager.GetString("UltraListViewGroup_P_HeaderMargins", resourceCulture);
    		}
    	}

    	internal static string UltraListViewGroup_P_HeaderVisible {
    		get {
    			return ResourceManager.GetString("UltraListViewGroup_P_HeaderVisible", resourceCulture);
    		}
    	}

    	internal static string UltraListViewGroup_P_Text {
    		get {
    			return ResourceManager.GetString("UltraListViewGroup_P_Text", resourceCulture);
    		}
    	}

    	internal static string UltraListViewGroup_P_Visible {
    		get {
    			return ResourceManager.GetString("UltraListViewGroup_P_Visible", resourceCulture);
    		}
    	}

    	internal static string UltraListViewIconicViewSettingsBase_P_Alignment {
    		get {
    			return ResourceManager.GetString("UltraListViewIconicViewSettingsBase_P_Alignment", resourceCulture);
    		}
    	}

    	internal static string UltraListViewIconicViewSettingsBase_P_ItemSize {
    		get {
    			return ResourceManager.GetString("UltraListViewIconicViewSettingsBase_P_ItemSize", resourceCulture);
    		}
    	}

    	internal static string UltraListViewIconicViewSettingsBase_P_MaxLines {
    		get {
    			return ResourceManager.GetString("UltraListViewIconicViewSettingsBase_P_MaxLines", resourceCulture);
    		}
    	}

    	internal static string UltraListViewIconicViewSettingsBase_P_Spacing {
    		get {
    			return ResourceManager.GetString("UltraListViewIconicViewSettingsBase_P_Spacing", resourceCulture);
    		}
    	}

    	internal static string UltraListViewIconicViewSettingsBase_P_TextAreaAlignment {
    		get {
    			return ResourceManager.GetString("UltraListViewIconicViewSettingsBase_P_TextAreaAlignment", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItem_P_CheckState {
    		get {
    			return ResourceManager.GetString("UltraListViewItem_P_CheckState", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItem_P_Enabled {
    		get {
    			return ResourceManager.GetString("UltraListViewItem_P_Enabled", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItem_P_Group {
    		get {
    			return ResourceManager.GetString("UltraListViewItem_P_Group", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItem_P_HotTracking {
    		get {
    			return ResourceManager.GetString("UltraListViewItem_P_HotTracking", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItem_P_MaxLines {
    		get {
    			return ResourceManager.GetString("UltraListViewItem_P_MaxLines", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItem_P_SubItems {
    		get {
    			return ResourceManager.GetString("UltraListViewItem_P_SubItems", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItem_P_Visible {
    		get {
    			return ResourceManager.GetString("UltraListViewItem_P_Visible", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItemBase_P_Appearance {
    		get {
    			return ResourceManager.GetString("UltraListViewItemBase_P_Appearance", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItemSettings_P_ActiveAppearance {
    		get {
    			return ResourceManager.GetString("UltraListViewItemSettings_P_ActiveAppearance", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItemSettings_P_AllowEdit {
    		get {
    			return ResourceManager.GetString("UltraListViewItemSettings_P_AllowEdit", resourceCulture);
    		}
    	}

    	internal static string UltraListViewItemSettings_P_Appearance {
    		get {
    			return ResourceManager.GetString("UltraListViewItemSettings_P_Appearance", resourceCulture);
    		}
    	}
    }
}

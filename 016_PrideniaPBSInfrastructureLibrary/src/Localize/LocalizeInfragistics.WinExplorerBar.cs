/*
 * Localizes the UltraWinExplorerBar control's built-in text for one culture. The single method
 * fetches that library's shared ResourceCustomizer once and then calls SetCustomizerString for
 * each of a fixed list of the library's resource names, passing the same customizer and culture
 * each time. The names cover accessibility labels, confirmation prompts, context menus,
 * design-time verbs and dialogs, error and import messages, the load/save layout dialog,
 * navigation-pane text, exception messages and action-list entries. Supporting another
 * explorer-bar string means adding one more call with that exact resource name.
 */
namespace Pridenia.PBS.Infrastructure.Library.Localize
{
	using System.Globalization;
	using Infragistics.Shared;
	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinStatusBar;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinListView;
	using Infragistics.Win.UltraWinMaskedEdit;
	using Infragistics.Win.UltraWinPrintPreviewDialog;
	using Infragistics.Win.UltraWinSchedule;
	using Infragistics.Win.UltraWinSpellChecker;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.UltraWinCalcManager;
	using Infragistics.Win.UltraWinExplorerBar;

	public partial class LocalizeInfragistics
	{
		/// <summary>
		/// Runs straight through the list with no branching or return value, so its only effect is
		/// whatever each SetCustomizerString call does. The culture argument is passed on unchanged
		/// to every call, so every entry is set for the same culture. Being internal and static, it
		/// needs no instance and can only be reached from within this assembly.
		/// </summary>
		internal static void SetCustomizerStringsWinExplorerBar( System.Globalization.CultureInfo culture )
		{
			// The customizer comes from the explorer bar's own Resources class, so these names
			// only touch that library's strings; other Infragistics libraries each have their own
			// Resources.Customizer. Reading it once into rc lets every call below share the same
			// customizer object.
			Infragistics.Shared.ResourceCustomizer rc = Infragistics.Win.UltraWinExplorerBar.Resources.Customizer;
			// Each string literal is a resource name from the library and must be spelled exactly
			// as the library declares it to refer to that resource. These first two name the
			// accessibility text for the list bar's scroll buttons.
			SetCustomizerString( "AccessibleName_ListBarScrollButton_ScrollDown", rc, culture );
			SetCustomizerString( "AccessibleName_ListBarScrollButton_ScrollUp", rc, culture );
			// Confirmation messages come in pairs: one name for the body and a matching Title name
			// for the caption, here for removing a group and then an item.
			SetCustomizerString( "ConfirmGroupRemove", rc, culture );
			SetCustomizerString( "ConfirmGroupRemoveTitle", rc, culture );
			SetCustomizerString( "ConfirmItemRemove", rc, culture );
			SetCustomizerString( "ConfirmItemRemoveTitle", rc, culture );
			// Context menu captions, including the image-size view options. The Small and Large
			// image names follow the same pattern, with and without text.
			SetCustomizerString( "ContextMenu_AddGroup", rc, culture );
			SetCustomizerString( "ContextMenu_AddItem", rc, culture );
			SetCustomizerString( "ContextMenu_LargeImages", rc, culture );
			SetCustomizerString( "ContextMenu_LargeImagesWithText", rc, culture );
			SetCustomizerString( "ContextMenu_LargeImagesWithTextBelow", rc, culture );
			SetCustomizerString( "ContextMenu_RemoveGroup", rc, culture );
			SetCustomizerString( "ContextMenu_RemoveItem", rc, culture );
			SetCustomizerString( "ContextMenu_RenameGroup", rc, culture );
			SetCustomizerString( "ContextMenu_RenameItem", rc, culture );
			SetCustomizerString( "ContextMenu_SmallImages", rc, culture );
			SetCustomizerString( "ContextMenu_SmallImagesWithText", rc, culture );
			// CustomVerb names are the design-time command captions. They mirror the AddGroup,
			// AddItem, RemoveGroup and RemoveItem context menu entries above, plus the designer
			// dialog and layout load/save commands.
			SetCustomizerString( "CustomVerb_AddGroup", rc, culture );
			SetCustomizerString( "CustomVerb_AddItem", rc, culture );
			SetCustomizerString( "CustomVerb_DisplayDesignerDialog", rc, culture );
			SetCustomizerString( "CustomVerb_LoadLayout", rc, culture );
			SetCustomizerString( "CustomVerb_RemoveGroup", rc, culture );
			SetCustomizerString( "CustomVerb_RemoveItem", rc, culture );
			SetCustomizerString( "CustomVerb_SaveLayout", rc, culture );
			// Default action names give the accessibility verbs for collapse, expand and press.
			// The two DefaultGroupName and DefaultItemName entries that follow hold the names
			// given to newly created groups and items.
			SetCustomizerString( "DefaultAction_Collapse", rc, culture );
			SetCustomizerString( "DefaultAction_Expand", rc, culture );
			SetCustomizerString( "DefaultAction_Press", rc, culture );
			SetCustomizerString( "DefaultGroupName", rc, culture );
			SetCustomizerString( "DefaultItemName", rc, culture );
			// The largest block belongs to the designer dialog. The segment after DesignerDialog_
			// hints at the kind of control, for example cbo, cmd, grp, lbl, op, tab and tv. Both
			// lbl_ and lbl spellings occur, so new names must be copied exactly rather than
			// rebuilt from that pattern.
			SetCustomizerString( "DesignerDialog_cbo_Margins_AllGroups", rc, culture );
			SetCustomizerString( "DesignerDialog_cbo_Margins_Groups", rc, culture );
			SetCustomizerString( "DesignerDialog_cbo_Margins_ItemAreaInner", rc, culture );
			SetCustomizerString( "DesignerDialog_cbo_Margins_ItemAreaOuter", rc, culture );
			SetCustomizerString( "DesignerDialog_ch_SupportThemes", rc, culture );
			SetCustomizerString( "DesignerDialog_cmd_AddGroup", rc, culture );
			SetCustomizerString( "DesignerDialog_cmd_AddItem", rc, culture );
			SetCustomizerString( "DesignerDialog_cmd_Close", rc, culture );
			SetCustomizerString( "DesignerDialog_cmd_LoadLayout", rc, culture );
			SetCustomizerString( "DesignerDialog_cmd_RemoveGroup", rc, culture );
			SetCustomizerString( "DesignerDialog_cmd_RemoveItem", rc, culture );
			SetCustomizerString( "DesignerDialog_cmd_ResetMargins", rc, culture );
			SetCustomizerString( "DesignerDialog_cmd_SaveLayout", rc, culture );
			SetCustomizerString( "DesignerDialog_cmd_StartImport", rc, culture );
			SetCustomizerString( "DesignerDialog_grp_ColumnSpanning", rc, culture );
			SetCustomizerString( "DesignerDialog_grp_ExplorerBarLayout", rc, culture );
			SetCustomizerString( "DesignerDialog_grp_GroupStyle", rc, culture );
			SetCustomizerString( "DesignerDialog_grp_LoadLayout", rc, culture );
			SetCustomizerString( "DesignerDialog_grp_Margins", rc, culture );
			SetCustomizerString( "DesignerDialog_grp_SaveLayout", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_AcceptsFocus", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_BottomMargin", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_ColumnCount", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_ControlStyle", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_GroupLayout", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_GroupStyle1", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_GroupStyle2", rc, culture );
			// The import tab's text is split into numbered pieces, with two description parts and
			// three step labels, each set by its own call.
			SetCustomizerString( "DesignerDialog_lbl_ImportDesc1", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_ImportDesc2", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_ImportStep1", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_ImportStep2", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_ImportStep3", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_LeftMargin", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_LoadLayout", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_MarginGroup", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_RightMargin", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_SaveLayout", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_TopMargin", rc, culture );
			SetCustomizerString( "DesignerDialog_lbl_ViewStyle", rc, culture );
			SetCustomizerString( "DesignerDialog_lblColumnSpacing", rc, culture );
			SetCustomizerString( "DesignerDialog_lblColumnsSpanned", rc, culture );
			SetCustomizerString( "DesignerDialog_lblGroupSpacing", rc, culture );
			SetCustomizerString( "DesignerDialog_op_ClearGroups", rc, culture );
			SetCustomizerString( "DesignerDialog_op_RetainGroups", rc, culture );
			SetCustomizerString( "DesignerDialog_Separator_Text", rc, culture );
			SetCustomizerString( "DesignerDialog_tab_ControlStyles", rc, culture );
			SetCustomizerString( "DesignerDialog_tab_GroupsAndItems", rc, culture );
			SetCustomizerString( "DesignerDialog_tab_Import", rc, culture );
			SetCustomizerString( "DesignerDialog_tab_LoadSaveLayout", rc, culture );
			SetCustomizerString( "DesignerDialog_tab_MarginsAndSpacing", rc, culture );
			SetCustomizerString( "DesignerDialog_Title", rc, culture );
			// Tooltips for moving entries in the designer tree. Each direction has a Move name and
			// a CantMove name, for groups and for items, plus a general CantMoveEntry.
			SetCustomizerString( "DesignerDialog_Tooltip_CantMoveEntry", rc, culture );
			SetCustomizerString( "DesignerDialog_Tooltip_CantMoveGroupDown", rc, culture );
			SetCustomizerString( "DesignerDialog_Tooltip_CantMoveGroupUp", rc, culture );
			SetCustomizerString( "DesignerDialog_Tooltip_CantMoveItemDown", rc, culture );
			SetCustomizerString( "DesignerDialog_Tooltip_CantMoveItemUp", rc, culture );
			SetCustomizerString( "DesignerDialog_Tooltip_MoveGroupDown", rc, culture );
			SetCustomizerString( "DesignerDialog_Tooltip_MoveGroupUp", rc, culture );
			SetCustomizerString( "DesignerDialog_Tooltip_MoveItemDown", rc, culture );
			SetCustomizerString( "DesignerDialog_Tooltip_MoveItemUp", rc, culture );
			SetCustomizerString( "DesignerDialog_tv_Root", rc, culture );
			// Stream error messages. Creating and loading each have a message and a Title name,
			// while saving has only the message name in this list.
			SetCustomizerString( "ErrorCreatingStream", rc, culture );
			SetCustomizerString( "ErrorCreatingStreamTitle", rc, culture );
			SetCustomizerString( "ErrorLoadingStream", rc, culture );
			SetCustomizerString( "ErrorLoadingStreamTitle", rc, culture );
			SetCustomizerString( "ErrorSavingStream", rc, culture );
			SetCustomizerString( "GroupContextMenuAddItem", rc, culture );
			// Import outcome messages are followed by the layout-file-not-found pair and the list
			// bar import cancellation and orientation error pairs, each again split into message
			// and Title names.
			SetCustomizerString( "Import_CompletedTitle", rc, culture );
			SetCustomizerString( "Import_Error", rc, culture );
			SetCustomizerString( "Import_Note", rc, culture );
			SetCustomizerString( "Import_Successful", rc, culture );
			SetCustomizerString( "LayoutFileNotFound", rc, culture );
			SetCustomizerString( "LayoutFileNotFoundTitle", rc, culture );
			SetCustomizerString( "ListbarImportCancelled", rc, culture );
			SetCustomizerString( "ListbarImportCancelledTitle", rc, culture );
			SetCustomizerString( "ListbarImportOrientationError", rc, culture );
			SetCustomizerString( "ListbarImportOrientationErrorTitle", rc, culture );
			// Captions for the layout load/save dialog: buttons, file dialog filters for the
			// binary and XML formats, the format group box, the filename label and separate load
			// and save titles.
			SetCustomizerString( "LoadSaveDialog_cmd_Cancel", rc, culture );
			SetCustomizerString( "LoadSaveDialog_cmd_Load", rc, culture );
			SetCustomizerString( "LoadSaveDialog_cmd_Save", rc, culture );
			SetCustomizerString( "LoadSaveDialog_FileDialogFilter_Binary", rc, culture );
			SetCustomizerString( "LoadSaveDialog_FileDialogFilter_Xml", rc, culture );
			SetCustomizerString( "LoadSaveDialog_grp_SelectFormat", rc, culture );
			SetCustomizerString( "LoadSaveDialog_lbl_LayoutFilename", rc, culture );
			SetCustomizerString( "LoadSaveDialog_LoadTitle", rc, culture );
			SetCustomizerString( "LoadSaveDialog_op_Binary", rc, culture );
			SetCustomizerString( "LoadSaveDialog_op_XML", rc, culture );
			SetCustomizerString( "LoadSaveDialog_SaveTitle", rc, culture );
			// Navigation pane text: context menu entries, tooltips for the collapsed group area
			// and expansion button, and the options dialog. Several dialog buttons also have a
			// separate _AccessibleDescription name next to their caption name.
			SetCustomizerString( "NavigationContextMenu_NavigationPaneOptions", rc, culture );
			SetCustomizerString( "NavigationContextMenu_OpenInNewWindow", rc, culture );
			SetCustomizerString( "NavigationPaneCollapsedGroupArea_ToolTipText", rc, culture );
			SetCustomizerString( "NavigationPaneExpansionButton_ToolTipText_Collapse", rc, culture );
			SetCustomizerString( "NavigationPaneExpansionButton_ToolTipText_Expand", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_AccessibleDescription", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_CancelButton", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_Caption", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_Label", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_MoveDownButton", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_MoveDownButton_AccessibleDescription", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_MoveUpButton", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_MoveUpButton_AccessibleDescription", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_OKButton", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_ResetButton", rc, culture );
			SetCustomizerString( "NavigationPaneOptionsDialog_ResetButton_AccessibleDescription", rc, culture );
			// Quick-customize button tooltip and its menu entries for adding or removing buttons,
			// opening pane options and showing more or fewer buttons.
			SetCustomizerString( "NavigationQuickCustomizeButton_Tooltip", rc, culture );
			SetCustomizerString( "NavigationQuickCustomizeMenu_AddOrRemoveButtons", rc, culture );
			SetCustomizerString( "NavigationQuickCustomizeMenu_NavigationPaneOptions", rc, culture );
			SetCustomizerString( "NavigationQuickCustomizeMenu_ShowFewerButtons", rc, culture );
			SetCustomizerString( "NavigationQuickCustomizeMenu_ShowMoreButtons", rc, culture );
			// Exception message text raised by the control. The flyout message is split into three
			// numbered parts, each set by its own call.
			SetCustomizerString( "UltraExplorerBar_Exception_NavigationPaneExpansionThreshold", rc, culture );
			SetCustomizerString( "UltraExplorerBar_Exception_ShowNavigationPaneFlyout_1", rc, culture );
			SetCustomizerString( "UltraExplorerBar_Exception_ShowNavigationPaneFlyout_2", rc, culture );
			SetCustomizerString( "UltraExplorerBar_Exception_ShowNavigationPaneFlyout_3", rc, culture );
			// Designer action-list entries. Methods (M_) have both a Description and a
			// DisplayName, while properties (P_) have only a DisplayName.
			SetCustomizerString( "UltraExplorerBarActionList_M_AddGroup_Description", rc, culture );
			SetCustomizerString( "UltraExplorerBarActionList_M_AddGroup_DisplayName", rc, culture );
			SetCustomizerString( "UltraExplorerBarActionList_M_AddItem_Description", rc, culture );
			SetCustomizerString( "UltraExplorerBarActionList_M_AddItem_DisplayName", rc, culture );
			SetCustomizerString( "UltraExplorerBarActionList_M_DisplayDesignerDialog_Description", rc, culture );
			SetCustomizerString( "UltraExplorerBarActionList_M_DisplayDesignerDialog_DisplayName", rc, culture );
			SetCustomizerString( "UltraExplorerBarActionList_P_GroupSettings_Style_DisplayName", rc, culture );
			SetCustomizerString( "UltraExplorerBarActionList_P_ItemSettings_Style_DisplayName", rc, culture );
			SetCustomizerString( "UltraExplorerBarActionList_P_Style_DisplayName", rc, culture );
			// The last entry is the default value for the group settings' collapsed-group-area
			// text. It uses the same customizer and culture as every call above.
			SetCustomizerString( "UltraExplorerBarGroupSettings_NavigationPaneCollapsedGroupAreaText_DefaultValue", rc, culture );
		}
	}
}

/*
 * Copies one culture's support-dialog texts from this library's Infragistics resource file into
 * the control suite's support-dialog resource customizer. Each line hands one key to
 * SetCustomizerString, the helper in the tree part of this partial class. That helper reads the
 * key for the culture with ResourceManager.GetString and passes the result, null included, to
 * SetCustomizedString on the customizer it is given. The only shared state is that customizer,
 * reached through a static property. No key is set twice, so the order of the calls changes
 * nothing, and within each group the keys are kept in sorted order.
 */
using Infragistics.Shared;
using Infragistics.Win.SupportDialogs;
using System.Globalization;

namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    public partial class LocalizeInfragistics
    {
        #region Private Functions
        /// <summary>
        /// Pushes the support-dialog texts for the given culture into the control suite's resource
        /// customizer, one key at a time. The keys are grouped by dialog: shared buttons,
        /// conditional formatting, the formatted link label editor and its sub-dialogs, the list
        /// view designer, then the smart-tag action lists. Each key must match the library's
        /// resource name exactly, character for character, including case and underscores. Keys
        /// that are not listed here keep whatever text the library supplies. Calling this again
        /// with another culture repeats every assignment.
        /// </summary>
        internal static void SetCustomizerStringsSupportDialogs(CultureInfo culture)
        {
            // All calls below share this one customizer, so every text lands in the same resource
            // set, the one belonging to the Resources class in scope. Strings for other control
            // assemblies belong to their own Resources classes and are not reached from here.
            ResourceCustomizer resources = Infragistics.Win.SupportDialogs.Resources.Customizer;

            // Generic dialog buttons that appear across several of the dialogs below, not in one
            // dialog only.
            SetCustomizerString("Button_Apply", resources, culture);
            // A null culture passes straight through to ResourceManager.GetString, which then uses
            // the current UI culture, so these captions follow the calling thread's culture rather
            // than a fixed one.
            SetCustomizerString("Button_Cancel", resources, culture);
            // Worked example of the lookup: for de-CH, GetString tries the de-CH resources, then
            // de, then the neutral set, and takes the first one that holds Button_OK. A culture
            // with only its parent language translated still gets a translated OK caption.
            SetCustomizerString("Button_OK", resources, culture);

            // Conditional formatting dialog. This key and the ones that follow cover its buttons,
            // grid column headers, legend, logical operators and operator names.
            SetCustomizerString("ConditionalFormatting_AddConditionAppearanceMappings", resources, culture);

            // These four Add captions match the four Legend keys below one to one: condition
            // group, formula, operator and true condition. A condition kind given a translated
            // button therefore also gets a translated legend line.
            SetCustomizerString("ConditionalFormatting_AddConditionGroup_Button", resources, culture);
            SetCustomizerString("ConditionalFormatting_AddFormulaCondition_Button", resources, culture);
            SetCustomizerString("ConditionalFormatting_AddOperatorCondition_Button", resources, culture);
            SetCustomizerString("ConditionalFormatting_AddTrueCondition_Button", resources, culture);

            // This is the only check box key in the conditional formatting list. The _Checkbox
            // suffix is part of the library's name and stays as written here.
            SetCustomizerString("ConditionalFormatting_ApplyAllMatchingConditions_Checkbox", resources, culture);

            SetCustomizerString("ConditionalFormatting_CreateConditionGroup_Form", resources, culture);

            SetCustomizerString("ConditionalFormatting_DeleteCondition_Button", resources, culture);

            // Edit keys exist only for condition groups and formula conditions. Operator and true
            // conditions have no Edit key in this list, so any edit text the library shows for
            // them keeps its own wording.
            SetCustomizerString("ConditionalFormatting_Edit_ConditionGroup", resources, culture);
            SetCustomizerString("ConditionalFormatting_Edit_FormulaCondition", resources, culture);

            SetCustomizerString("ConditionalFormatting_Grid_IsCaseSensitive", resources, culture);
            SetCustomizerString("ConditionalFormatting_Grid_IsComplement", resources, culture);
            SetCustomizerString("ConditionalFormatting_Grid_Operator", resources, culture);
            SetCustomizerString("ConditionalFormatting_Grid_Value", resources, culture);

            SetCustomizerString("ConditionalFormatting_Legend_ConditionGroup", resources, culture);
            SetCustomizerString("ConditionalFormatting_Legend_FormulaCondition", resources, culture);
            // Legend_Header sorts between FormulaCondition and OperatorCondition, so the legend
            // title is not the first entry of its group; the sorted order holds throughout the
            // method.
            SetCustomizerString("ConditionalFormatting_Legend_Header", resources, culture);
            SetCustomizerString("ConditionalFormatting_Legend_OperatorCondition", resources, culture);
            SetCustomizerString("ConditionalFormatting_Legend_TrueCondition", resources, culture);

            // The And and Or captions are set together with their header so the operator choice
            // reads in a single language.
            SetCustomizerString("ConditionalFormatting_LogicalOperator_And", resources, culture);
            // Sorting puts Header between And and Or. A new key belongs at its sorted place, so a
            // duplicate ends up next to its twin.
            SetCustomizerString("ConditionalFormatting_LogicalOperator_Header", resources, culture);
            SetCustomizerString("ConditionalFormatting_LogicalOperator_Or", resources, culture);

            SetCustomizerString("ConditionalFormatting_MoveDown_Button", resources, culture);
            // Both move captions have to be present, or one button keeps the library's text while
            // the other is translated.
            SetCustomizerString("ConditionalFormatting_MoveUp_Button", resources, culture);

            // Operator names are shown in a list. A key left out here would show the library's own
            // text next to translated neighbours, so this group is kept complete.
            SetCustomizerString("ConditionalFormatting_Operator_Contains", resources, culture);
            // Seventeen operator names in all. Six pairs are matched by name: Contains with
            // DoesNotContain, EndsWith with DoesNotEndWith, Match with DoesNotMatch, StartsWith
            // with DoesNotStartWith, Equals with NotEquals, and Like with NotLike. The rest are
            // four ordering comparisons and IsNullOrEmpty. Negated names use two prefixes, DoesNot
            // and Not, so a search for one prefix misses the other half.
            SetCustomizerString("ConditionalFormatting_Operator_DoesNotContain", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_DoesNotEndWith", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_DoesNotMatch", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_DoesNotStartWith", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_EndsWith", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_Equals", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_GreaterThan", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_GreaterThanOrEqualTo", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_IsNullOrEmpty", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_LessThan", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_LessThanOrEqualTo", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_Like", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_Match", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_NotEquals", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_NotLike", resources, culture);
            SetCustomizerString("ConditionalFormatting_Operator_StartsWith", resources, culture);

            // PropertyGrid_Label sorts after all the operator names, so it is the last key of the
            // conditional formatting group.
            SetCustomizerString("ConditionalFormatting_PropertyGrid_Label", resources, culture);

            // Accessible descriptions for the editor's toolbar tools. They are set apart from the
            // visible tool captions further down, so each tool appears once in this group and once
            // in the caption group. Adding a tool to one group needs the matching key in the
            // other.
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Ampersand", resources, culture);
            // Twenty-five tool keys in this group, from Ampersand to Undo. The caption group uses
            // the same twenty-five suffixes after FormattedLinkLabelEditor_Tool_.
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Back_Color", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Bold", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Center", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Copy", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Cut", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Font", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Font_List", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Font_Size", resources, culture);
            // Greater_than and Less_than keep a lower-case "than", unlike the capitalised words of
            // the other tools. Greater_Than would be a different key from the library's.
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Greater_than", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Horizontal_Line", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Hyperlink", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Image", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Italics", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Justify", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Left_Align", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Less_than", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Line_Break", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Paragraph", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Paste", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Redo", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Right_Align", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Text_Color", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Underline", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Undo", resources, culture);

            // These two keys belong to the main editor window. Each sub-dialog below has its own
            // Dialog_Title and Dialog_AccessibleDescription keys under its own prefix.
            SetCustomizerString("FormattedLinkLabelEditor_Dialog_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Dialog_Title", resources, culture);

            // Font sub-dialog of the formatted link label editor. Most labels here come in pairs:
            // a visible caption and an _AccessibleDescription key, and both have to be present for
            // the dialog to be fully localized.
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_BackColor", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_BackColor_AccessibleDescription", resources, culture);
            // Four fields have a reset button with its own accessible description: back colour,
            // font name, font size and fore colour. Only one visible Reset_Button key is set for
            // this sub-dialog.
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_BackColor_Reset_Button_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Bold", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Bold_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Dialog_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Dialog_Title", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_FontName", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_FontName_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_FontName_Reset_Button_AccessibleDescription", resources, culture);
            // The reset key says FontSize, but the size field's caption and description keys use
            // Size. A search for FontSize alone misses those two keys.
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_FontSize_Reset_Button_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_ForeColor", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_ForeColor_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_ForeColor_Reset_Button_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_GroupHeader_Edit", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_GroupHeader_Edit_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_GroupHeader_Preview", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_GroupHeader_Preview_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Italic", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Italic_AccessibleDescription", resources, culture);
            // PreviewText has no _AccessibleDescription partner, and neither does Reset_Button;
            // these two break the pairing used elsewhere in the font sub-dialog.
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_PreviewText", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Reset_Button", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Size", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Size_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Underline", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_FontDialog_Underline_AccessibleDescription", resources, culture);

            // Group headers and status texts of the main editor window. These are separate keys
            // from the same-named headers in the font, hyperlink and image sub-dialogs.
            SetCustomizerString("FormattedLinkLabelEditor_GroupHeader_Edit", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_GroupHeader_Edit_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_GroupHeader_Preview", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_GroupHeader_Preview_AccessibleDescription", resources, culture);
            // The status header has an accessible description but no plain caption key. The two
            // other status keys set for it are Status_Error and Status_OK.
            SetCustomizerString("FormattedLinkLabelEditor_GroupHeader_Status_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_GroupHeader_Status_Error", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_GroupHeader_Status_OK", resources, culture);

            // Hyperlink sub-dialog: display text, tooltip and URL fields, each followed by its
            // accessible description.
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_Dialog_AccessibleDescription", resources, culture);
            // Twelve keys in this sub-dialog. They are a title and description for the window, an
            // Edit and a Preview header, and the DisplayText, ToolTipText and URL fields, with
            // each header and field paired with its description.
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_Dialog_Title", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_DisplayText", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_DisplayText_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Edit", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Edit_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Preview", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Preview_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_ToolTipText", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_ToolTipText_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_URL", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_HyperLinkDialog_URL_AccessibleDescription", resources, culture);

            // Image sub-dialog, including its float style options and the caption and filter of
            // its file-open dialog.
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_AdvancedSettings", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Dialog_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Dialog_Title", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_EmbedInXML", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_EmbedInXML_AccessibleDescription", resources, culture);
            // AdvancedSettings, FloatStyle and the three float options have no accessible
            // description keys here. Height, Width, Image_Source, ToolTipText and EmbedInXML each
            // have one.
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_FloatStyle", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_GroupHeader_Edit", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_GroupHeader_Edit_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_GroupHeader_Preview", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_GroupHeader_Preview_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Height", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Height_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Image_Source", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Image_Source_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_ImageFileDialog_Caption", resources, culture);
            // The filter text is used by a file dialog. If a translated value keeps the separators
            // the file dialog expects, the file type list still works.
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_ImageFileDialog_Filter", resources, culture);
            // The three float options are set together, so the FloatStyle choices appear in a
            // single language.
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Option_FloatLeft", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Option_FloatRight", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Option_InlineWithText", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_ToolTipText", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_ToolTipText_AccessibleDescription", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Width", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_ImageDialog_Width_AccessibleDescription", resources, culture);

            // RawTextTab and ValueTab are the editor's two tab captions. Sorting places the whole
            // tool caption group between them.
            SetCustomizerString("FormattedLinkLabelEditor_RawTextTab", resources, culture);

            // Visible tool captions. This list mirrors the accessible-description list above entry
            // for entry.
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Ampersand", resources, culture);
            // Each key here matches a description key with AccessibleDescription_ removed. For
            // example, FormattedLinkLabelEditor_Tool_Bold pairs with
            // FormattedLinkLabelEditor_AccessibleDescription_Tool_Bold.
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Back_Color", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Bold", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Center", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Copy", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Cut", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Font", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Font_List", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Font_Size", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Greater_than", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Horizontal_Line", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Hyperlink", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Image", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Italics", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Justify", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Left_Align", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Less_than", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Line_Break", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Paragraph", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Paste", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Redo", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Right_Align", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Text_Color", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Underline", resources, culture);
            SetCustomizerString("FormattedLinkLabelEditor_Tool_Undo", resources, culture);

            SetCustomizerString("FormattedLinkLabelEditor_ValueTab", resources, culture);

            // List view designer texts follow: column property panel states, column toolbar
            // buttons, item and sub-item panel messages, tree nodes and tab captions.
            SetCustomizerString("ListViewDesigner_Column_Properties_MultipleColumnsSelected", resources, culture);
            // Three texts, one for each selection count: none, one, or more than one column. All
            // three are set, so the panel keeps one language as the selection changes.
            SetCustomizerString("ListViewDesigner_Column_Properties_NoColumnsSelected", resources, culture);
            SetCustomizerString("ListViewDesigner_Column_Properties_SingleColumnSelected", resources, culture);

            // Six toolbar captions: add, move down, move up, remove, and two sort buttons named
            // after the details and tiles views.
            SetCustomizerString("ListViewDesigner_Columns_ToolbarButton_AddColumn", resources, culture);
            SetCustomizerString("ListViewDesigner_Columns_ToolbarButton_MoveSelectedColumnsDown", resources, culture);
            SetCustomizerString("ListViewDesigner_Columns_ToolbarButton_MoveSelectedColumnsUp", resources, culture);
            SetCustomizerString("ListViewDesigner_Columns_ToolbarButton_RemoveSelectedColumns", resources, culture);
            SetCustomizerString("ListViewDesigner_Columns_ToolbarButton_SortColumnsAsDetailsView", resources, culture);
            SetCustomizerString("ListViewDesigner_Columns_ToolbarButton_SortColumnsAsTilesView", resources, culture);

            // Nine keys for the items and sub-items panel. They are the Items and SubItems list
            // headers, five selection texts (nothing, single or multiple item, single or multiple
            // sub-item) and two longer messages.
            SetCustomizerString("ListViewDesigner_ItemsAndSubItems_Items", resources, culture);
            SetCustomizerString("ListViewDesigner_ItemsAndSubItems_MultipleItemsSelected", resources, culture);
            SetCustomizerString("ListViewDesigner_ItemsAndSubItems_MultipleSubItemsSelected", resources, culture);
            SetCustomizerString("ListViewDesigner_ItemsAndSubItems_NoItemsToSelectMessage", resources, culture);
            SetCustomizerString("ListViewDesigner_ItemsAndSubItems_NothingSelected", resources, culture);
            SetCustomizerString("ListViewDesigner_ItemsAndSubItems_SelectASingleItemMessage", resources, culture);
            SetCustomizerString("ListViewDesigner_ItemsAndSubItems_SingleItemSelected", resources, culture);
            SetCustomizerString("ListViewDesigner_ItemsAndSubItems_SingleSubItemSelected", resources, culture);
            SetCustomizerString("ListViewDesigner_ItemsAndSubItems_SubItems", resources, culture);

            // ViewSettings has five child keys, one for each view: Details, Icons, List,
            // Thumbnails and Tiles. Each child needs its own entry, because the parent key sets
            // only the parent's caption.
            SetCustomizerString("ListViewDesigner_Node_ControlLevelProperties", resources, culture);
            SetCustomizerString("ListViewDesigner_Node_ItemSettings", resources, culture);
            SetCustomizerString("ListViewDesigner_Node_ViewSettings", resources, culture);
            SetCustomizerString("ListViewDesigner_Node_ViewSettings_Details", resources, culture);
            SetCustomizerString("ListViewDesigner_Node_ViewSettings_Icons", resources, culture);
            SetCustomizerString("ListViewDesigner_Node_ViewSettings_List", resources, culture);
            SetCustomizerString("ListViewDesigner_Node_ViewSettings_Thumbnails", resources, culture);
            SetCustomizerString("ListViewDesigner_Node_ViewSettings_Tiles", resources, culture);

            // Four tab captions. Columns, ControlLevelSettings and ItemsAndSubItems line up with
            // the key groups above, while DataEntry has no other keys in this list.
            SetCustomizerString("ListViewDesigner_Tab_Caption_Columns", resources, culture);
            SetCustomizerString("ListViewDesigner_Tab_Caption_ControlLevelSettings", resources, culture);
            SetCustomizerString("ListViewDesigner_Tab_Caption_DataEntry", resources, culture);
            SetCustomizerString("ListViewDesigner_Tab_Caption_ItemsAndSubItems", resources, culture);

            // Designer verb caption for the list view designer.
            SetCustomizerString("ListViewDesigner_UltraListViewDesignerVerb", resources, culture);

            // Smart-tag action list entries for the formatted link label. The M_ keys carry a
            // display name and a description, while the P_ keys here carry only a display name.
            SetCustomizerString("UltraFormattedLinkLabelActionList_M_EditButtonsLeft_Description", resources, culture);
            // Two methods, EditButtonsLeft and EditButtonsRight, each with a Description and a
            // DisplayName. Description sorts first, so each pair appears in that order.
            SetCustomizerString("UltraFormattedLinkLabelActionList_M_EditButtonsLeft_DisplayName", resources, culture);
            SetCustomizerString("UltraFormattedLinkLabelActionList_M_EditButtonsRight_Description", resources, culture);
            SetCustomizerString("UltraFormattedLinkLabelActionList_M_EditButtonsRight_DisplayName", resources, culture);
            SetCustomizerString("UltraFormattedLinkLabelActionList_P_AutoSize_DisplayName", resources, culture);
            SetCustomizerString("UltraFormattedLinkLabelActionList_P_BorderStyle_DisplayName", resources, culture);
            // Horizontal and vertical text alignment are separate keys. Setting only one would
            // leave the two alignment entries in different languages.
            SetCustomizerString("UltraFormattedLinkLabelActionList_P_TextHAlign_DisplayName", resources, culture);
            SetCustomizerString("UltraFormattedLinkLabelActionList_P_TextVAlign_DisplayName", resources, culture);
            SetCustomizerString("UltraFormattedLinkLabelActionList_P_Value_DisplayName", resources, culture);
            SetCustomizerString("UltraFormattedLinkLabelActionList_P_WrapText_DisplayName", resources, culture);

            // Smart-tag action list entries for the list view.
            SetCustomizerString("UltraListViewActionList_P_CheckBoxStyle", resources, culture);
            // Unlike the formatted link label's P_ keys, these list view keys have no _DisplayName
            // suffix, and two of them add a nested ItemSettings_ segment. Each name is copied
            // exactly as the library spells it.
            SetCustomizerString("UltraListViewActionList_P_ItemSettings_AllowEdit", resources, culture);
            SetCustomizerString("UltraListViewActionList_P_ItemSettings_HotTracking", resources, culture);
            // P_Value_View is a different key from the formatted link label's P_Value_DisplayName,
            // although both go to the same customizer.
            SetCustomizerString("UltraListViewActionList_P_Value_View", resources, culture);
        }
        #endregion
    }
}

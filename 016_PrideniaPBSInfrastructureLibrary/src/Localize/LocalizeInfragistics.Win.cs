/*
 * Walks a fixed, hard-coded list of Infragistics.Win resource key names and hands each one to the
 * SetCustomizerString helper, together with the library's resource customizer and a culture, so
 * the helper can act on that key for that culture. SetCustomizerStringsWin reads the shared
 * customizer once, then makes one call per key in the written order, with no loops, branches or
 * return value. No state is held here beyond the local reference to the customizer. The 464 keys
 * are written in alphabetical order that ignores case, one call per line, which is the main thing
 * to keep in mind when adding, removing or looking up a key.
 */
using System.Globalization;

namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    /// <summary>
    /// Khởi tạo LocalizeInfragistics Class	
    /// </summary>  
    public partial class LocalizeInfragistics
    {
        /// <summary>
        /// Takes the target culture and makes exactly one helper call per key, in the fixed order
        /// written below. Because there is no loop and no table, localizing one more
        /// Infragistics.Win string means adding one line here, and dropping one means deleting its
        /// line. The method is internal and static, so it needs no instance and can be called only
        /// from code in the same assembly. It returns nothing and reports nothing back to its
        /// caller. Whatever happens for a particular key, including a key that turns out to have no
        /// text for the culture, is decided inside SetCustomizerString.
        /// </summary>
        internal static void SetCustomizerStringsWin(CultureInfo culture)
        {
            // Reads the static Customizer property of Infragistics.Win.Resources once and keeps
            // the reference in a local. Every call below then receives this same object, instead
            // of reading the property again 464 times. This customizer serves the Infragistics.Win
            // assembly's own resources, so only keys owned by that assembly belong in this list.
            // Keys from other Infragistics assemblies go through their own assembly's customizer.
            Infragistics.Shared.ResourceCustomizer obj = Infragistics.Win.Resources.Customizer;

            // Accessibility action keys for check, drop-down, push, color and value-list selection
            // and spin actions come first. Each key string must match the library's resource name
            // exactly, including case. The compiler does not check the contents of string
            // literals, so a misspelled key still builds and the mistake can only show up at run
            // time.
            SetCustomizerString("AccessibleActionCheck", obj, culture);
            SetCustomizerString("AccessibleActionCloseUp", obj, culture);
            SetCustomizerString("AccessibleActionDropDown", obj, culture);
            // The Ink variants of CloseUp and DropDown are separate keys from the plain
            // AccessibleActionCloseUp and AccessibleActionDropDown, so each pair needs both lines.
            SetCustomizerString("AccessibleActionInkCloseUp", obj, culture);
            SetCustomizerString("AccessibleActionInkDropDown", obj, culture);
            SetCustomizerString("AccessibleActionPush", obj, culture);
            SetCustomizerString("AccessibleActionSelectColorItem", obj, culture);
            SetCustomizerString("AccessibleActionSelectValueListItem", obj, culture);
            SetCustomizerString("AccessibleActionSetIndeterminate", obj, culture);
            SetCustomizerString("AccessibleActionShowColorDialog", obj, culture);
            // Sorting splits the spin keys out of their logical pairs. They appear as Decrement,
            // First, Increment, Last, NextItem, NextPage, PreviousItem, PreviousPage, so when one
            // direction is touched, look for its partner a few lines away rather than on the next
            // line.
            SetCustomizerString("AccessibleActionSpinDecrement", obj, culture);
            SetCustomizerString("AccessibleActionSpinFirst", obj, culture);
            SetCustomizerString("AccessibleActionSpinIncrement", obj, culture);
            SetCustomizerString("AccessibleActionSpinLast", obj, culture);
            SetCustomizerString("AccessibleActionSpinNextItem", obj, culture);
            SetCustomizerString("AccessibleActionSpinNextPage", obj, culture);
            SetCustomizerString("AccessibleActionSpinPreviousItem", obj, culture);
            SetCustomizerString("AccessibleActionSpinPreviousPage", obj, culture);
            SetCustomizerString("AccessibleActionUncheck", obj, culture);
            // Scrollbar and track bar description keys use _Horz and _Vert suffixes. Sorting
            // places each _Horz key directly before its _Vert twin, for example
            // AccessibleDescScrollbarMax_Horz then AccessibleDescScrollbarMax_Vert. An unpaired
            // line is therefore easy to spot when scanning the list.
            SetCustomizerString("AccessibleDescScrollbar_Horz", obj, culture);
            SetCustomizerString("AccessibleDescScrollbar_Vert", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarMax_Horz", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarMax_Vert", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarMin_Horz", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarMin_Vert", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarNext_Horz", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarNext_Vert", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarNextPage_Horz", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarNextPage_Vert", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarPrev_Horz", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarPrev_Vert", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarPrevPage_Horz", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarPrevPage_Vert", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarThumb_Horz", obj, culture);
            SetCustomizerString("AccessibleDescScrollbarThumb_Vert", obj, culture);
            // There are ten track bar description keys. Base, Decrement, Increment and Thumb each
            // come as a _Horz and _Vert pair, and Max and Min add one key each.
            SetCustomizerString("AccessibleDescTrackBar_Horz", obj, culture);
            SetCustomizerString("AccessibleDescTrackBar_Vert", obj, culture);
            SetCustomizerString("AccessibleDescTrackBarDecrement_Horz", obj, culture);
            SetCustomizerString("AccessibleDescTrackBarDecrement_Vert", obj, culture);
            SetCustomizerString("AccessibleDescTrackBarIncrement_Horz", obj, culture);
            SetCustomizerString("AccessibleDescTrackBarIncrement_Vert", obj, culture);
            // Unlike their neighbours, AccessibleDescTrackBarMax and AccessibleDescTrackBarMin
            // carry no _Horz or _Vert suffix, while the matching name keys further down do. The
            // key text is kept exactly as it stands rather than made consistent, because only the
            // exact resource name has any meaning.
            SetCustomizerString("AccessibleDescTrackBarMax", obj, culture);
            SetCustomizerString("AccessibleDescTrackBarMin", obj, culture);
            SetCustomizerString("AccessibleDescTrackBarThumb_Horz", obj, culture);
            SetCustomizerString("AccessibleDescTrackBarThumb_Vert", obj, culture);
            // Accessible name keys for the formatted link editor and the masked editor sit here.
            // They sort before the scrollbar names because F and M come before S.
            SetCustomizerString("AccessibleNameFormattedLinkEditorSelectedText", obj, culture);
            SetCustomizerString("AccessibleNameFormattedLinkEditorTextArea", obj, culture);
            SetCustomizerString("AccessibleNameMaskedEditCharacter", obj, culture);
            SetCustomizerString("AccessibleNameMaskedEditSelectedText", obj, culture);
            SetCustomizerString("AccessibleNameMaskedEditTextArea", obj, culture);
            // These sixteen scrollbar name keys mirror the sixteen AccessibleDescScrollbar keys
            // above one for one, with AccessibleName in place of AccessibleDesc. The sets cover
            // Base, Max, Min, Next, NextPage, Prev, PrevPage and Thumb in both orientations. When
            // one list changes, check the other for a matching entry.
            SetCustomizerString("AccessibleNameScrollbar_Horz", obj, culture);
            SetCustomizerString("AccessibleNameScrollbar_Vert", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarMax_Horz", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarMax_Vert", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarMin_Horz", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarMin_Vert", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarNext_Horz", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarNext_Vert", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarNextPage_Horz", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarNextPage_Vert", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarPrev_Horz", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarPrev_Vert", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarPrevPage_Horz", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarPrevPage_Vert", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarThumb_Horz", obj, culture);
            SetCustomizerString("AccessibleNameScrollbarThumb_Vert", obj, culture);
            // The twelve track bar name keys differ from the description keys: here Max and Min
            // are split by orientation as well, giving six _Horz and _Vert pairs in total.
            SetCustomizerString("AccessibleNameTrackBar_Horz", obj, culture);
            SetCustomizerString("AccessibleNameTrackBar_Vert", obj, culture);
            SetCustomizerString("AccessibleNameTrackBarDecrement_Horz", obj, culture);
            SetCustomizerString("AccessibleNameTrackBarDecrement_Vert", obj, culture);
            SetCustomizerString("AccessibleNameTrackBarIncrement_Horz", obj, culture);
            SetCustomizerString("AccessibleNameTrackBarIncrement_Vert", obj, culture);
            SetCustomizerString("AccessibleNameTrackBarMax_Horz", obj, culture);
            SetCustomizerString("AccessibleNameTrackBarMax_Vert", obj, culture);
            SetCustomizerString("AccessibleNameTrackBarMin_Horz", obj, culture);
            SetCustomizerString("AccessibleNameTrackBarMin_Vert", obj, culture);
            SetCustomizerString("AccessibleNameTrackBarThumb_Horz", obj, culture);
            SetCustomizerString("AccessibleNameTrackBarThumb_Vert", obj, culture);
            // AccessibleNameValueList closes the accessibility block. Everything from the next
            // line on is dialog text, messages, tooltips and designer labels.
            SetCustomizerString("AccessibleNameValueList", obj, culture);
            // The Appearance image converter and image editor keys cover the image picker dialog.
            // This includes its own AppearanceImageEditor_OK and AppearanceImageEditor_Cancel,
            // which are distinct keys from the general DialogOK and DialogCancel further down.
            SetCustomizerString("AppearanceImageConverter_ImagelistIndexLiteral", obj, culture);
            SetCustomizerString("AppearanceImageConverter_None", obj, culture);
            SetCustomizerString("AppearanceImageEditor_Cancel", obj, culture);
            SetCustomizerString("AppearanceImageEditor_CurrentImageLabel", obj, culture);
            SetCustomizerString("AppearanceImageEditor_DialogTitle", obj, culture);
            SetCustomizerString("AppearanceImageEditor_EditImage", obj, culture);
            SetCustomizerString("AppearanceImageEditor_NoImageListSpecified", obj, culture);
            SetCustomizerString("AppearanceImageEditor_OK", obj, culture);
            SetCustomizerString("AppearanceImageEditor_PropertyNameLabel", obj, culture);
            SetCustomizerString("AppearanceImageEditor_SelectedImageLabel", obj, culture);
            SetCustomizerString("AppearanceImageEditor_SelectFromFile", obj, culture);
            SetCustomizerString("AppearanceImageEditor_SelectFromFileOrResource", obj, culture);
            SetCustomizerString("AppearanceImageEditor_SelectFromImagelist", obj, culture);
            SetCustomizerString("AppearanceImageEditor_SelectImageFileDialogTitle", obj, culture);
            // The error and error-title keys for choosing an image file are separate keys, one for
            // the message and one for its caption, so both are listed.
            SetCustomizerString("AppearanceImageEditor_SelectImageFileError", obj, culture);
            SetCustomizerString("AppearanceImageEditor_SelectImageFileErrorTitle", obj, culture);
            SetCustomizerString("AppearanceImageEditor_SelectNewImage", obj, culture);
            // Validation and description messages for style sets, color categories and glyphs
            // begin here. BasedOnChangeCausesCircularReference and
            // StyleSetBasedOnHasCircularReference are two different keys despite their similar
            // wording, and both are listed.
            SetCustomizerString("BasedOnChangeCausesCircularReference", obj, culture);
            SetCustomizerString("CheckBoxImageGlyphInfo_Default_Description", obj, culture);
            SetCustomizerString("CollectionCount", obj, culture);
            SetCustomizerString("ColorCategoryNameReserved", obj, culture);
            SetCustomizerString("ColorCategoryNotModifiable", obj, culture);
            SetCustomizerString("ColorEditorTabCustom", obj, culture);
            SetCustomizerString("ColorEditorTabSystem", obj, culture);
            SetCustomizerString("ColorEditorTabWeb", obj, culture);
            SetCustomizerString("ComponentTargetedByAnotherStyleSet", obj, culture);
            SetCustomizerString("ComponentTargetedMultipleStyleSet", obj, culture);
            // The forty CustomColorEditToolTip keys, numbered 0 through 39, follow string order
            // rather than numeric order. After ToolTip0 and ToolTip1 come ToolTip10 to ToolTip19,
            // then ToolTip2, ToolTip20 to ToolTip29, and so on, ending with ToolTip4 to ToolTip9.
            // Counting gives 2 + 10 + 1 + 10 + 1 + 10 + 6 = 40. To check whether a given number is
            // present, search for the exact key; counting lines from the top gives the wrong
            // index.
            SetCustomizerString("CustomColorEditToolTip0", obj, culture);
            SetCustomizerString("CustomColorEditToolTip1", obj, culture);
            SetCustomizerString("CustomColorEditToolTip10", obj, culture);
            SetCustomizerString("CustomColorEditToolTip11", obj, culture);
            SetCustomizerString("CustomColorEditToolTip12", obj, culture);
            SetCustomizerString("CustomColorEditToolTip13", obj, culture);
            SetCustomizerString("CustomColorEditToolTip14", obj, culture);
            SetCustomizerString("CustomColorEditToolTip15", obj, culture);
            SetCustomizerString("CustomColorEditToolTip16", obj, culture);
            SetCustomizerString("CustomColorEditToolTip17", obj, culture);
            SetCustomizerString("CustomColorEditToolTip18", obj, culture);
            SetCustomizerString("CustomColorEditToolTip19", obj, culture);
            SetCustomizerString("CustomColorEditToolTip2", obj, culture);
            SetCustomizerString("CustomColorEditToolTip20", obj, culture);
            SetCustomizerString("CustomColorEditToolTip21", obj, culture);
            SetCustomizerString("CustomColorEditToolTip22", obj, culture);
            SetCustomizerString("CustomColorEditToolTip23", obj, culture);
            SetCustomizerString("CustomColorEditToolTip24", obj, culture);
            SetCustomizerString("CustomColorEditToolTip25", obj, culture);
            SetCustomizerString("CustomColorEditToolTip26", obj, culture);
            SetCustomizerString("CustomColorEditToolTip27", obj, culture);
            SetCustomizerString("CustomColorEditToolTip28", obj, culture);
            SetCustomizerString("CustomColorEditToolTip29", obj, culture);
            SetCustomizerString("CustomColorEditToolTip3", obj, culture);
            SetCustomizerString("CustomColorEditToolTip30", obj, culture);
            SetCustomizerString("CustomColorEditToolTip31", obj, culture);
            SetCustomizerString("CustomColorEditToolTip32", obj, culture);
            SetCustomizerString("CustomColorEditToolTip33", obj, culture);
            SetCustomizerString("CustomColorEditToolTip34", obj, culture);
            SetCustomizerString("CustomColorEditToolTip35", obj, culture);
            SetCustomizerString("CustomColorEditToolTip36", obj, culture);
            SetCustomizerString("CustomColorEditToolTip37", obj, culture);
            SetCustomizerString("CustomColorEditToolTip38", obj, culture);
            SetCustomizerString("CustomColorEditToolTip39", obj, culture);
            SetCustomizerString("CustomColorEditToolTip4", obj, culture);
            SetCustomizerString("CustomColorEditToolTip5", obj, culture);
            SetCustomizerString("CustomColorEditToolTip6", obj, culture);
            SetCustomizerString("CustomColorEditToolTip7", obj, culture);
            SetCustomizerString("CustomColorEditToolTip8", obj, culture);
            SetCustomizerString("CustomColorEditToolTip9", obj, culture);
            // CustomColorToolTipAutomaticColor and CustomColorToolTipMoreColors sort after every
            // CustomColorEditToolTip key, because 'T' follows 'E' once the shared CustomColor
            // prefix ends.
            SetCustomizerString("CustomColorToolTipAutomaticColor", obj, culture);
            SetCustomizerString("CustomColorToolTipMoreColors", obj, culture);
            SetCustomizerString("CustomPropertyDoesNotExist", obj, culture);
            // The default Control, Menu and Shift key labels, plus the design-time sample string,
            // sort alphabetically into this spot.
            SetCustomizerString("DefaultControlKey", obj, culture);
            SetCustomizerString("DefaultMenuKey", obj, culture);
            SetCustomizerString("DefaultShiftKey", obj, culture);
            SetCustomizerString("DesignTime_SampleData_String", obj, culture);
            // DialogOK and DialogCancel are generic keys. Several dialogs have their own OK and
            // Cancel keys elsewhere in the list, such as FmtPrvdrOK,
            // ImageBackgroundStretchMarginsEditor_OK, LS_ConditionEditor_Ok and
            // LS_ValueListEditor_Ok. Some of these spell it Ok and others OK, and each spelling
            // must be kept exactly as written.
            SetCustomizerString("DialogCancel", obj, culture);
            SetCustomizerString("DialogOK", obj, culture);
            SetCustomizerString("DifferentOwningApplicationLibrary", obj, culture);
            // This key carries the text for a failure inside the icon-to-bitmap drawing utility.
            // It is listed like any other message key.
            SetCustomizerString("DrawUtility_IconToBitmap_GetDIBitsFailed", obj, culture);
            // Duplicate-name and duplicate-settings validation messages for style objects, custom
            // properties, resources, role states and style sets are listed here. The Duplicate
            // prefix keeps them together in the sorted order.
            SetCustomizerString("DuplicateApplicationStyleObjectName", obj, culture);
            SetCustomizerString("DuplicateCustomPropertyName", obj, culture);
            SetCustomizerString("DuplicateNameTemplate", obj, culture);
            SetCustomizerString("DuplicateNameTemplateMultiple", obj, culture);
            SetCustomizerString("DuplicateResourceName", obj, culture);
            SetCustomizerString("DuplicateResourceSettings", obj, culture);
            SetCustomizerString("DuplicateRoleState", obj, culture);
            SetCustomizerString("DuplicateStateSettings", obj, culture);
            SetCustomizerString("DuplicateStyleSetItemName", obj, culture);
            SetCustomizerString("DuplicateStyleSetName", obj, culture);
            // The four general EditContextMenu keys are separate from the longer
            // FormattedTextEditor_EditContextMenu family below. Localizing Copy here leaves
            // FormattedTextEditor_EditContextMenu_Copy to its own line.
            SetCustomizerString("EditContextMenuCopy", obj, culture);
            SetCustomizerString("EditContextMenuCut", obj, culture);
            SetCustomizerString("EditContextMenuPaste", obj, culture);
            SetCustomizerString("EditContextMenuSelectAll", obj, culture);
            // The Empty...NotAllowed keys are messages for blank names of color categories, custom
            // properties, resources, style set items and style sets.
            SetCustomizerString("EmptyColorCategoryNotAllowed", obj, culture);
            SetCustomizerString("EmptyCustomPropertyNameNotAllowed", obj, culture);
            SetCustomizerString("EmptyResourceNameNotAllowed", obj, culture);
            SetCustomizerString("EmptyStyleSetItemNameNotAllowed", obj, culture);
            SetCustomizerString("EmptyStyleSetNameNotAllowed", obj, culture);
            // The three FmtPrvdr keys are used exactly as the library names them: a title plus its
            // own OK and Cancel.
            SetCustomizerString("FmtPrvdrCancel", obj, culture);
            SetCustomizerString("FmtPrvdrOK", obj, culture);
            SetCustomizerString("FmtPrvdrTitle", obj, culture);
            // Context menu keys of the formatted text editor, covering formatting, clipboard,
            // links, images and undo and redo.
            SetCustomizerString("FormattedTextEditor_EditContextMenu_Bold", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_ChangeFont", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_Copy", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_CreateLink", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_Cut", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_Delete", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_ImageSettings", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_InsertImage", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_InsertLink", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_Italics", obj, culture);
            // LineAlignment appears once on its own and then with four suffixes, Center, Justify,
            // Left and Right. Alphabetical order places the parent key first, followed by its four
            // children.
            SetCustomizerString("FormattedTextEditor_EditContextMenu_LineAlignment", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_LineAlignment_Center", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_LineAlignment_Justify", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_LineAlignment_Left", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_LineAlignment_Right", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_LinkSettings", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_ParagraphSettings", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_Paste", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_Redo", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_SelectAll", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_Underline", obj, culture);
            SetCustomizerString("FormattedTextEditor_EditContextMenu_Undo", obj, culture);
            // frmImageEditor starts with a lower-case f but sorts among the F keys, after
            // FormattedTextEditor and before FromAppearancesCollection, because the ordering
            // ignores case. Most of its tools come as a _Description and _ToolTipText pair on
            // adjacent lines.
            SetCustomizerString("frmImageEditor_ColorSelect_Description", obj, culture);
            SetCustomizerString("frmImageEditor_ColorSelect_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_ConfirmChanges", obj, culture);
            SetCustomizerString("frmImageEditor_CopyTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_CopyTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_currentToolPanel_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_CutTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_CutTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_dimensionsPanel_Text", obj, culture);
            SetCustomizerString("frmImageEditor_dimensionsPanel_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawAirbrush_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawAirbrush_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawArc_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawArc_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawBrush_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawBrush_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawEllipseOutline_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawEllipseOutline_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawFilledEllipse_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawFilledEllipse_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawFilledEllipseWithOutline_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawFilledEllipseWithOutline_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawFilledRectangle_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawFilledRectangle_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawFilledRectangleWithOutline_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawFilledRectangleWithOutline_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawLine_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawLine_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawPoint_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawPoint_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawRectangleOutline_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawRectangleOutline_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_DrawText_Description", obj, culture);
            SetCustomizerString("frmImageEditor_DrawText_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_Erase_Description", obj, culture);
            SetCustomizerString("frmImageEditor_Erase_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_EraseColor_Description", obj, culture);
            SetCustomizerString("frmImageEditor_EraseColor_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_Fill_Description", obj, culture);
            SetCustomizerString("frmImageEditor_Fill_ToolTipText", obj, culture);
            // The ten gradient style labels include a None entry. They sort before
            // GradientStyleTool, because an underscore comes before a letter in this ordering.
            SetCustomizerString("frmImageEditor_Gradient_BackwardDiagonal", obj, culture);
            SetCustomizerString("frmImageEditor_Gradient_Circular", obj, culture);
            SetCustomizerString("frmImageEditor_Gradient_Elliptical", obj, culture);
            SetCustomizerString("frmImageEditor_Gradient_ForwardDiagonal", obj, culture);
            SetCustomizerString("frmImageEditor_Gradient_Horizontal", obj, culture);
            SetCustomizerString("frmImageEditor_Gradient_HorizontalBump", obj, culture);
            SetCustomizerString("frmImageEditor_Gradient_None", obj, culture);
            SetCustomizerString("frmImageEditor_Gradient_Rectangular", obj, culture);
            SetCustomizerString("frmImageEditor_Gradient_Vertical", obj, culture);
            SetCustomizerString("frmImageEditor_Gradient_VerticalBump", obj, culture);
            SetCustomizerString("frmImageEditor_GradientStyleTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_GradientStyleTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_ImageCapture_Description", obj, culture);
            SetCustomizerString("frmImageEditor_ImageCapture_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_InvertColorsTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_InvertColorsTool_ToolTipText", obj, culture);
            // Large, Medium and Small brush keys are not adjacent: Small sorts well below, after
            // SetImageDimensions and ShowPixelGridTool.
            SetCustomizerString("frmImageEditor_LargeBrush_Description", obj, culture);
            SetCustomizerString("frmImageEditor_LargeBrush_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_MediumBrush_Description", obj, culture);
            SetCustomizerString("frmImageEditor_MediumBrush_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_PasteTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_PasteTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_positionPanel_Text", obj, culture);
            SetCustomizerString("frmImageEditor_positionPanel_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_RedoTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_RedoTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_RotateLeftTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_RotateLeftTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_RotateRightTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_RotateRightTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_SelectRectangle_Description", obj, culture);
            SetCustomizerString("frmImageEditor_SelectRectangle_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_SetImageDimensions_Description", obj, culture);
            SetCustomizerString("frmImageEditor_SetImageDimensions_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_ShowPixelGridTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_ShowPixelGridTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_SmallBrush_Description", obj, culture);
            SetCustomizerString("frmImageEditor_SmallBrush_ToolTipText", obj, culture);
            // frmImageEditor_Text is the one image editor key without a Description and
            // ToolTipText partner. It falls between the SmallBrush pair and the UndoTool pair.
            SetCustomizerString("frmImageEditor_Text", obj, culture);
            SetCustomizerString("frmImageEditor_UndoTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_UndoTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_ZoomFitTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_ZoomFitTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_ZoomInTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_ZoomInTool_ToolTipText", obj, culture);
            SetCustomizerString("frmImageEditor_ZoomOutTool_Description", obj, culture);
            SetCustomizerString("frmImageEditor_ZoomOutTool_ToolTipText", obj, culture);
            // The text toolbar keys cover four style button tooltips, the invalid font size
            // message with its title, and the toolbar's own text.
            SetCustomizerString("frmTextToolbar_cmdBold_ToolTipText", obj, culture);
            SetCustomizerString("frmTextToolbar_cmdItalic_ToolTipText", obj, culture);
            SetCustomizerString("frmTextToolbar_cmdStrikeout_ToolTipText", obj, culture);
            SetCustomizerString("frmTextToolbar_cmdUnderline_ToolTipText", obj, culture);
            SetCustomizerString("frmTextToolbar_InvalidFontSizeError_Message", obj, culture);
            SetCustomizerString("frmTextToolbar_InvalidFontSizeError_Title", obj, culture);
            SetCustomizerString("frmTextToolbar_Text", obj, culture);
            SetCustomizerString("FromAppearancesCollection", obj, culture);
            // The nine IllegalOperationMessage keys cover editing operations that cannot be
            // carried out, for example deleting or moving before the first character.
            SetCustomizerString("IllegalOperationMessageAtLastCharacter", obj, culture);
            SetCustomizerString("IllegalOperationMessageCannotDelete", obj, culture);
            SetCustomizerString("IllegalOperationMessageCannotMoveToPrevCharacter", obj, culture);
            SetCustomizerString("IllegalOperationMessageGeneral", obj, culture);
            SetCustomizerString("IllegalOperationMessageNoMaskSpecified", obj, culture);
            SetCustomizerString("IllegalOperationMessageNoNextEditSection", obj, culture);
            SetCustomizerString("IllegalOperationMessageNoPrevCharacter", obj, culture);
            SetCustomizerString("IllegalOperationMessageNoPrevEditableCharacter", obj, culture);
            SetCustomizerString("IllegalOperationMessageNoPrevEditSection", obj, culture);
            // The image background stretch margins editor has its own edge labels, OK, Cancel,
            // preview and title keys. A separate key holds the title of its preview dialog.
            SetCustomizerString("ImageBackgroundStretchMarginsEditor_Bottom", obj, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditor_Cancel", obj, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditor_DialogTitle", obj, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditor_Left", obj, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditor_OK", obj, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditor_Preview", obj, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditor_Right", obj, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsEditor_Top", obj, culture);
            SetCustomizerString("ImageBackgroundStretchMarginsPreview_DialogTitle", obj, culture);
            // Image capture directions and the image dimensions dialog keys come next.
            // ImageEditor_InvalidSize is the message tied to the width and height entries.
            SetCustomizerString("ImageCaptureDialogDirections", obj, culture);
            SetCustomizerString("ImageEditor_ImgDimensionsHeight", obj, culture);
            SetCustomizerString("ImageEditor_ImgDimensionsTitle", obj, culture);
            SetCustomizerString("ImageEditor_ImgDimensionsWidth", obj, culture);
            SetCustomizerString("ImageEditor_InvalidSize", obj, culture);
            SetCustomizerString("ImageGlyphInfo_Default_Description", obj, culture);
            // Invalid... messages for assembly info, editor types, custom property names, default
            // style sets, enum strings and style library streams are grouped here.
            SetCustomizerString("InvalidAssemblyInfoType", obj, culture);
            SetCustomizerString("InvalidComponentRoleEditorType", obj, culture);
            SetCustomizerString("InvalidCustomPropertyName", obj, culture);
            SetCustomizerString("InvalidDefaultStyleSet", obj, culture);
            SetCustomizerString("InvalidEnumStringValue", obj, culture);
            SetCustomizerString("InvalidStyleLibraryStream", obj, culture);
            // The LDR_, LMSG_ and LS_ prefixes are kept as the library names them. Sorting by the
            // letter after L places LDR_ first, then LMSG_, then LS_.
            SetCustomizerString("LDR_CustomColorBoxHotTrackElement_Tip", obj, culture);
            SetCustomizerString("LDR_CustomColorBoxUIElement_Automatic", obj, culture);
            SetCustomizerString("LDR_CustomColorBoxUIElement_MoreColors", obj, culture);
            SetCustomizerString("LDR_CustomColorBoxUIElement_Transparent", obj, culture);
            SetCustomizerString("LDR_FormatProviderPropertyEditor_ListViewColumnText_DisplayName", obj, culture);
            SetCustomizerString("LDR_FormatProviderPropertyEditor_ListViewColumnText_LocaleID", obj, culture);
            SetCustomizerString("LDR_FormatProviderPropertyEditor_ListViewColumnText_NativeName", obj, culture);
            // The LMSG_ValueConstraint keys are messages for each kind of value constraint, such
            // as MaxExclusive and MaxInclusive, the length limits, Nullable, OutOfRange and
            // RegexPattern.
            SetCustomizerString("LMSG_ValueConstraint_CannotConvert", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_Enumeration", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_FixedValue", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_MaxExclusive", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_MaxInclusive", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_MaxLength", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_MinExclusive", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_MinInclusive", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_MinLength", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_Nullable", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_OutOfRange", obj, culture);
            SetCustomizerString("LMSG_ValueConstraint_RegexPattern", obj, culture);
            // The condition editor, regex editor form and value list editor keys each include
            // their own OK and Cancel entries. Their spelling differs (Ok, btnOK), and each must
            // stay exactly as written.
            SetCustomizerString("LS_ConditionEditor_Cancel", obj, culture);
            SetCustomizerString("LS_ConditionEditor_Label", obj, culture);
            SetCustomizerString("LS_ConditionEditor_No_Condition_String", obj, culture);
            SetCustomizerString("LS_ConditionEditor_Ok", obj, culture);
            SetCustomizerString("LS_ConditionEditor_Prompt_Text", obj, culture);
            SetCustomizerString("LS_ConditionEditor_Title", obj, culture);
            SetCustomizerString("LS_RegexUITypeEditorForm_btnCancel", obj, culture);
            SetCustomizerString("LS_RegexUITypeEditorForm_btnFindMatches", obj, culture);
            SetCustomizerString("LS_RegexUITypeEditorForm_btnOK", obj, culture);
            SetCustomizerString("LS_RegexUITypeEditorForm_FormText", obj, culture);
            SetCustomizerString("LS_RegexUITypeEditorForm_lblMatches", obj, culture);
            SetCustomizerString("LS_RegexUITypeEditorForm_lblNote", obj, culture);
            SetCustomizerString("LS_RegexUITypeEditorForm_lblRegex", obj, culture);
            SetCustomizerString("LS_RegexUITypeEditorForm_lblTest", obj, culture);
            SetCustomizerString("LS_ValueListEditor_Cancel", obj, culture);
            SetCustomizerString("LS_ValueListEditor_Ok", obj, culture);
            // The mask validation error keys cover input that misses the mask, falls outside the
            // minimum or maximum, has a bad date or day of month, or is empty.
            SetCustomizerString("MaskValidationErrorInputDoesNotMatchMask", obj, culture);
            SetCustomizerString("MaskValidationErrorInputExceedsMax", obj, culture);
            SetCustomizerString("MaskValidationErrorInputSmallerThanMin", obj, culture);
            SetCustomizerString("MaskValidationErrorInvalidDate", obj, culture);
            SetCustomizerString("MaskValidationErrorInvalidDayOfMonth", obj, culture);
            SetCustomizerString("MaskValidationErrorNoInput", obj, culture);
            // NoneLiteral and PropertiesModifiedLiteral are single words used on their own, unlike
            // AppearanceImageConverter_None earlier, which is a separate key.
            SetCustomizerString("NoneLiteral", obj, culture);
            SetCustomizerString("PropertiesModifiedLiteral", obj, culture);
            SetCustomizerString("RadioButtonImageGlyphInfo_Default_Description", obj, culture);
            // The two RangeCondition exception keys cover both orderings of a bad range: maximum
            // below minimum and minimum above maximum.
            SetCustomizerString("RangeCondition_Exception_MaxLessThanMin", obj, culture);
            SetCustomizerString("RangeCondition_Exception_MinGreaterThanMax", obj, culture);
            SetCustomizerString("ResourceDoesNotExist", obj, culture);
            // The RoleToolTip keys include templates, headers and two spacing entries,
            // InterItemSpacing and PreItemSpacing. These are resources like any other key here and
            // are passed to the helper the same way.
            SetCustomizerString("RoleToolTipComponentFilterHeader", obj, culture);
            SetCustomizerString("RoleToolTipHeader", obj, culture);
            SetCustomizerString("RoleToolTipHeaderFiltered", obj, culture);
            SetCustomizerString("RoleToolTipInterItemSpacing", obj, culture);
            SetCustomizerString("RoleToolTipPreItemSpacing", obj, culture);
            SetCustomizerString("RoleToolTipTemplate", obj, culture);
            SetCustomizerString("RoleToolTipTemplateFiltered", obj, culture);
            // The scroll button type editor labels come first, then the scrollbar context menu
            // entries for edges, pages, single steps and scroll-here.
            SetCustomizerString("ScrollButtonTypesEditorDefault", obj, culture);
            SetCustomizerString("ScrollButtonTypesEditorFirstLast", obj, culture);
            SetCustomizerString("ScrollButtonTypesEditorNextPagePreviousPage", obj, culture);
            SetCustomizerString("ScrollButtonTypesEditorNextPrevious", obj, culture);
            SetCustomizerString("ScrollButtonTypesEditorSpecific", obj, culture);
            SetCustomizerString("ScrollButtonTypesEditorThumb", obj, culture);
            SetCustomizerString("ScrollContextMenuBottom", obj, culture);
            SetCustomizerString("ScrollContextMenuLeftEdge", obj, culture);
            SetCustomizerString("ScrollContextMenuPageDown", obj, culture);
            SetCustomizerString("ScrollContextMenuPageLeft", obj, culture);
            SetCustomizerString("ScrollContextMenuPageRight", obj, culture);
            SetCustomizerString("ScrollContextMenuPageUp", obj, culture);
            SetCustomizerString("ScrollContextMenuRightEdge", obj, culture);
            SetCustomizerString("ScrollContextMenuScrollDown", obj, culture);
            SetCustomizerString("ScrollContextMenuScrollHere", obj, culture);
            SetCustomizerString("ScrollContextMenuScrollLeft", obj, culture);
            SetCustomizerString("ScrollContextMenuScrollRight", obj, culture);
            SetCustomizerString("ScrollContextMenuScrollUp", obj, culture);
            SetCustomizerString("ScrollContextMenuTop", obj, culture);
            // The color selection dialog's channel labels for red, green and blue, its hue,
            // saturation and brightness labels, and its drag label and title are listed in
            // alphabetical order, not channel order.
            SetCustomizerString("SelectColor_Blue", obj, culture);
            SetCustomizerString("SelectColor_Brightness", obj, culture);
            SetCustomizerString("SelectColor_DragLabel", obj, culture);
            SetCustomizerString("SelectColor_Green", obj, culture);
            SetCustomizerString("SelectColor_Hue", obj, culture);
            SetCustomizerString("SelectColor_Red", obj, culture);
            SetCustomizerString("SelectColor_Saturation", obj, culture);
            SetCustomizerString("SelectColor_Title", obj, culture);
            SetCustomizerString("StandardGlyphInfo_Default_Description", obj, culture);
            SetCustomizerString("StyleSetBasedOnHasCircularReference", obj, culture);
            SetCustomizerString("StyleSettingsAlreadyUsed", obj, culture);
            // The tab manager keys cover the close button, the first, last, next, previous and
            // page scroll buttons, and the tab list button.
            SetCustomizerString("TabManagerCloseButton", obj, culture);
            SetCustomizerString("TabManagerScrollFirst", obj, culture);
            SetCustomizerString("TabManagerScrollLast", obj, culture);
            SetCustomizerString("TabManagerScrollNext", obj, culture);
            SetCustomizerString("TabManagerScrollNextPage", obj, culture);
            SetCustomizerString("TabManagerScrollPrevious", obj, culture);
            SetCustomizerString("TabManagerScrollPreviousPage", obj, culture);
            SetCustomizerString("TabManagerTabListButton", obj, culture);
            SetCustomizerString("TextOrientationDescription_Horizontal", obj, culture);
            SetCustomizerString("TextOrientationDescription_Vertical", obj, culture);
            SetCustomizerString("TrackBarUITypeEditor_ValueLabel", obj, culture);
            SetCustomizerString("TransparentColorsNotSupported", obj, culture);
            // In the TypeDesc keys, DateTime sorts before DBNull because case is ignored ('a'
            // before 'B'). I16, I32 and I64, and likewise U16, U32 and U64, land in numeric order
            // only because each has the same number of digits.
            SetCustomizerString("TypeDesc_Boolean", obj, culture);
            SetCustomizerString("TypeDesc_Byte", obj, culture);
            SetCustomizerString("TypeDesc_Char", obj, culture);
            SetCustomizerString("TypeDesc_DateTime", obj, culture);
            SetCustomizerString("TypeDesc_DBNull", obj, culture);
            SetCustomizerString("TypeDesc_Decimal", obj, culture);
            SetCustomizerString("TypeDesc_Double", obj, culture);
            SetCustomizerString("TypeDesc_I16", obj, culture);
            SetCustomizerString("TypeDesc_I32", obj, culture);
            SetCustomizerString("TypeDesc_I64", obj, culture);
            SetCustomizerString("TypeDesc_Null", obj, culture);
            SetCustomizerString("TypeDesc_SByte", obj, culture);
            SetCustomizerString("TypeDesc_Single", obj, culture);
            SetCustomizerString("TypeDesc_String", obj, culture);
            SetCustomizerString("TypeDesc_U16", obj, culture);
            SetCustomizerString("TypeDesc_U32", obj, culture);
            SetCustomizerString("TypeDesc_U64", obj, culture);
            // Designer and action-list labels for Ultra components, calculation status and error
            // codes, and designer verbs follow the T keys.
            SetCustomizerString("UltraActionListBase_P_Name_Description", obj, culture);
            SetCustomizerString("UltraActionListBase_P_Name_DisplayName", obj, culture);
            SetCustomizerString("UltraActionListBase_P_SaveSettings_DisplayName", obj, culture);
            SetCustomizerString("UltraActionListBase_P_SaveSettingsFormat_DisplayName", obj, culture);
            SetCustomizerString("UltraActionListBase_P_SettingsKey_DisplayName", obj, culture);
            SetCustomizerString("UltraCalc_ErrorCode_Syntax", obj, culture);
            SetCustomizerString("UltraCalc_Status_Calculating", obj, culture);
            SetCustomizerString("UltraCalc_StatusCode_Calculating", obj, culture);
            SetCustomizerString("UltraControlDesignerVerbAbout", obj, culture);
            SetCustomizerString("UltraControlDesignerVerbCustomPropertyPage", obj, culture);
            // The image editor resize warning has a caption key and a message key, listed as a
            // pair.
            SetCustomizerString("UltraImageEditor_ResizeLossOfDataPrompt_Caption", obj, culture);
            SetCustomizerString("UltraImageEditor_ResizeLossOfDataPrompt_Message", obj, culture);
            SetCustomizerString("UltraPrintDocumentActionList_P_DocumentName_DisplayName", obj, culture);
            SetCustomizerString("UltraProgressBarActionList_P_Orientation_DisplayName", obj, culture);
            SetCustomizerString("UltraProgressBarActionList_P_Style_DisplayName", obj, culture);
            SetCustomizerString("UltraProgressBarActionList_P_SupportThemes_DisplayName", obj, culture);
            SetCustomizerString("UltraScrollBarActionList_P_ButtonStyle_DisplayName", obj, culture);
            SetCustomizerString("UltraScrollBarActionList_P_Dock_DisplayName", obj, culture);
            SetCustomizerString("UltraScrollBarActionList_P_MinMaxButtonsVisible_DisplayName", obj, culture);
            SetCustomizerString("UltraScrollBarActionList_P_Orientation_DisplayName", obj, culture);
            SetCustomizerString("UltraScrollBarActionList_P_ScrollBarArrowStyle_DisplayName", obj, culture);
            SetCustomizerString("UltraScrollBarActionList_P_SupportThemes_DisplayName", obj, culture);
            // The final keys are a below-minimum message, a value list collection exception and a
            // null value list message. A new key belongs at its alphabetical position, not
            // automatically at the end.
            SetCustomizerString("ValueBelowMinimum", obj, culture);
            SetCustomizerString("ValueListItemsCollection_Exception_CannotAddItemFromDifferentCollection", obj, culture);
            // This is the last call. The method ends right after it, with no further step on the
            // customizer and no value handed back.
            SetCustomizerString("ValueListNull", obj, culture);
        }
    }
}

/*
 * Serves localized interface text as read-only static string properties of the partial
 * Infragistics class. Each getter passes ResourceManager.GetString a string literal identical to
 * its own property name, along with resourceCulture, and returns the result unchanged. Nothing is
 * cached, so every read does a fresh lookup that reflects whatever resourceCulture holds at that
 * moment. The properties share only ResourceManager and resourceCulture, and no read order is
 * required between them. The keys fall into prefix families: FormattedLinkLabelEditor_ (with
 * sub-dialog segments FontDialog_, HyperLinkDialog_ and ImageDialog_),
 * FormattedTextEditor_EditContextMenu_, and FormulaBuilderDialog_.
 */
using System.Resources;
using System.Runtime.CompilerServices;

namespace Pridenia.PBS.Infrastructure.Library.Properties {
    internal partial class Infragistics {
        
        /// <summary>
        /// Opens the run of keys built as FormattedLinkLabelEditor_AccessibleDescription_Tool_ plus
        /// a suffix. Each suffix in this run, from Hyperlink down to Undo, also appears after
        /// FormattedLinkLabelEditor_Tool_ further down. To find the partner of any entry here, swap
        /// the middle segment, for example Tool_Hyperlink.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Hyperlink {
            get {
                // GetString is given the string literal, not the property name, so only the
                // literal selects the resource entry. Renaming the property leaves the lookup
                // working. Editing the literal without renaming the resource entry makes the
                // lookup miss.
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Hyperlink", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paired with FormattedLinkLabelEditor_Tool_Image further down. The two keys differ only
        /// by the AccessibleDescription_ segment, so renaming one without the other breaks the
        /// visible correspondence between them.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Image {
            get {
                // resourceCulture is read on every access rather than captured once. If it changes
                // between two reads of this property, the second read looks up the entry for the
                // new culture.
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Image", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix here is Italics, as in Tool_Italics, while the font dialog family uses
        /// FontDialog_Italic. A search for one spelling will not find every related key.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Italics {
            get {
                // Being static, this getter needs no instance of the class. Any code in the same
                // assembly can read it directly through the class name.
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Italics", resourceCulture);
            }
        }
        
        /// <summary>
        /// Justify here matches Tool_Justify further down. The context-menu family instead nests it
        /// under LineAlignment as LineAlignment_Justify, which is a separate entry.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Justify {
            get {
                // There is no setter, so the returned text changes only when the resource entry is
                // edited or resourceCulture is changed before the next read.
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Justify", resourceCulture);
            }
        }
        
        /// <summary>
        /// Left_Align keeps an underscore between the words. The context-menu family spells the
        /// same idea as LineAlignment_Left, so searching for Left_Align alone misses that family.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Left_Align {
            get {
                // The lookup result is handed back as-is. This getter has no null check and no
                // fallback text, so callers receive exactly what GetString yields.
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Left_Align", resourceCulture);
            }
        }
        
        /// <summary>
        /// Less_than mixes cases after the underscore. The literal is passed through unchanged, so
        /// its casing has to match the resource entry name as written.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Less_than {
            get {
                // Two properties are never combined here. A read of this key costs one GetString
                // call and touches no other member besides ResourceManager and resourceCulture.
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Less_than", resourceCulture);
            }
        }
        
        /// <summary>
        /// Line_Break pairs with Tool_Line_Break. Keeping both suffixes identical lets the two
        /// texts for one tool be located together.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Line_Break {
            get {
                // The same key is used for every culture, so a translation must add a localized
                // entry under exactly this name rather than a new key.
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Line_Break", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paragraph pairs with Tool_Paragraph. The context-menu family has a differently named
        /// ParagraphSettings entry that is not part of this pair.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Paragraph {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Paragraph", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paste pairs with Tool_Paste. The context-menu family keeps its own EditContextMenu_Paste
        /// entry, so the same word can be translated differently in each place.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Paste {
            get {
                // Reading this property repeatedly with an unchanged resourceCulture repeats the
                // same lookup each time. No value is stored between reads.
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        /// Redo and Undo (below) both have a Tool_ partner and an EditContextMenu_ counterpart, so
        /// each of these words has three distinct entries.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Redo {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Redo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Right_Align mirrors Left_Align above in both spelling and pairing with Tool_Right_Align.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Right_Align {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Right_Align", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text_Color pairs with Tool_Text_Color. The font dialog family names the comparable field
        /// ForeColor, a different key that is looked up independently.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Text_Color {
            get {
                // Changing the literal's spelling, even only its casing, means the resource entry
                // must be renamed to match.
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Text_Color", resourceCulture);
            }
        }
        
        /// <summary>
        /// Underline pairs with Tool_Underline. FontDialog_Underline and EditContextMenu_Underline
        /// are further, unrelated entries sharing the word.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Underline {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Underline", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key of the AccessibleDescription_Tool_ run. The next properties switch to keys
        /// directly under FormattedLinkLabelEditor_Dialog_.
        /// </summary>
        internal static string FormattedLinkLabelEditor_AccessibleDescription_Tool_Undo {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_AccessibleDescription_Tool_Undo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dialog_AccessibleDescription and Dialog_Title sit directly under the
        /// FormattedLinkLabelEditor_ prefix. The sub-dialog families insert their own name first,
        /// giving keys such as FormattedLinkLabelEditor_FontDialog_Dialog_Title with Dialog
        /// appearing twice, and that repetition is part of the literal key.
        /// </summary>
        internal static string FormattedLinkLabelEditor_Dialog_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Dialog_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Dialog_Title {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Dialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the FormattedLinkLabelEditor_FontDialog_ family. Many of its labels come with a
        /// second key that appends _AccessibleDescription, such as BackColor and
        /// BackColor_AccessibleDescription. Some also have a third key ending in
        /// _Reset_Button_AccessibleDescription.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_BackColor {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_BackColor", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_BackColor_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_BackColor_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// BackColor has three keys: its label, its accessible description, and this reset-button
        /// description. FontName and ForeColor follow the same three-key pattern.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_BackColor_Reset_Button_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_BackColor_Reset_Button_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bold has a label and an accessible description key, but no reset-button key among these
        /// properties.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_Bold {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Bold", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_Bold_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Bold_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// The font dialog's own Dialog_AccessibleDescription and Dialog_Title are separate entries
        /// from the top-level FormattedLinkLabelEditor_Dialog_ pair, so each can carry different
        /// text.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_Dialog_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Dialog_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_Dialog_Title {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Dialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// FontName is one word inside the key. The tool family spells the related keys Font,
        /// Font_List and Font_Size, so searches need both spellings.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_FontName {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_FontName", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_FontName_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_FontName_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_FontName_Reset_Button_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_FontName_Reset_Button_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// This reset key spells the field FontSize, while the label and its description use
        /// FontDialog_Size and FontDialog_Size_AccessibleDescription. A search for FontDialog_Size_
        /// will not find this entry.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_FontSize_Reset_Button_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_FontSize_Reset_Button_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// ForeColor completes the three reset-capable fields (BackColor, FontName, ForeColor) that
        /// each have label, description and reset-description keys. The size field's reset key is
        /// spelled differently, as noted above.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_ForeColor {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_ForeColor", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_ForeColor_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_ForeColor_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_ForeColor_Reset_Button_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_ForeColor_Reset_Button_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// The font dialog's GroupHeader_Edit and GroupHeader_Preview, each with an
        /// _AccessibleDescription partner, are distinct from the same-named keys of the top-level,
        /// hyperlink and image families.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_GroupHeader_Edit {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_GroupHeader_Edit", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_GroupHeader_Edit_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_GroupHeader_Edit_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_GroupHeader_Preview {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_GroupHeader_Preview", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_GroupHeader_Preview_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_GroupHeader_Preview_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Italic is singular here, unlike the Italics suffix used by the tool and context-menu
        /// keys.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_Italic {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Italic", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_Italic_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Italic_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// PreviewText is returned verbatim, like every other property here. Any length or
        /// formatting a consumer relies on must hold in each translation, because nothing here
        /// checks it.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_PreviewText {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_PreviewText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reset_Button is a single button-text key. The per-field
        /// _Reset_Button_AccessibleDescription keys above are separate entries, not derived from
        /// it.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_Reset_Button {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Reset_Button", resourceCulture);
            }
        }
        
        /// <summary>
        /// Size and Size_AccessibleDescription form the pair whose reset key is spelled
        /// FontSize_Reset_Button_AccessibleDescription.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_Size {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Size", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_Size_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Size_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Underline closes the FontDialog_ family. The next keys return to the top-level
        /// FormattedLinkLabelEditor_GroupHeader_ prefix.
        /// </summary>
        internal static string FormattedLinkLabelEditor_FontDialog_Underline {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Underline", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_FontDialog_Underline_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_FontDialog_Underline_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Top-level GroupHeader_ keys carry no dialog segment. The FontDialog, HyperLinkDialog and
        /// ImageDialog families each define their own GroupHeader_Edit and GroupHeader_Preview, and
        /// these similar names are distinct entries that can be translated differently.
        /// </summary>
        internal static string FormattedLinkLabelEditor_GroupHeader_Edit {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_GroupHeader_Edit", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_GroupHeader_Edit_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_GroupHeader_Edit_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_GroupHeader_Preview {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_GroupHeader_Preview", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_GroupHeader_Preview_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_GroupHeader_Preview_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Status comes as one accessible description plus two text keys, Status_Error and
        /// Status_OK, rather than as a single label. These getters only fetch text; choosing which
        /// of the two to show happens wherever they are read.
        /// </summary>
        internal static string FormattedLinkLabelEditor_GroupHeader_Status_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_GroupHeader_Status_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_GroupHeader_Status_Error {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_GroupHeader_Status_Error", resourceCulture);
            }
        }
        
        /// <summary>
        /// Status_OK uses upper-case OK in the literal, so the resource entry has to use the same
        /// casing.
        /// </summary>
        internal static string FormattedLinkLabelEditor_GroupHeader_Status_OK {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_GroupHeader_Status_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// The family name is spelled HyperLinkDialog with a capital L, unlike the Tool_Hyperlink
        /// keys. Every literal in this family keeps that spelling.
        /// </summary>
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_Dialog_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_Dialog_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_Dialog_Title {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_Dialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// DisplayText, ToolTipText and URL in this family each pair a label key with an
        /// _AccessibleDescription key, following the same naming rule as the font dialog fields.
        /// </summary>
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_DisplayText {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_DisplayText", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_DisplayText_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_DisplayText_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// The hyperlink dialog's group-header keys repeat the Edit and Preview pattern under the
        /// HyperLinkDialog_ segment.
        /// </summary>
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Edit {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Edit", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Edit_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Edit_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Preview {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Preview", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Preview_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Preview_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// The hyperlink dialog's ToolTipText is a different entry from ImageDialog_ToolTipText
        /// further down, even though the two field names match.
        /// </summary>
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_ToolTipText {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_ToolTipText", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_ToolTipText_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_ToolTipText_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// URL is upper-case in the key, and its accessible-description partner keeps the same
        /// spelling.
        /// </summary>
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_URL {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_URL", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_HyperLinkDialog_URL_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_HyperLinkDialog_URL_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the ImageDialog_ family. It mixes field labels with _AccessibleDescription
        /// partners (EmbedInXML, Height, Image_Source, ToolTipText, Width), group headers, dialog
        /// texts, file-dialog texts and three Option_ entries.
        /// </summary>
        internal static string FormattedLinkLabelEditor_ImageDialog_AdvancedSettings {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_AdvancedSettings", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_Dialog_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Dialog_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_Dialog_Title {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Dialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// EmbedInXML keeps XML in capitals, and its description key appends _AccessibleDescription
        /// to exactly that spelling.
        /// </summary>
        internal static string FormattedLinkLabelEditor_ImageDialog_EmbedInXML {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_EmbedInXML", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_EmbedInXML_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_EmbedInXML_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// FloatStyle is a single label key. The choices that go with it are stored as separate
        /// Option_ entries further down, not inside this text.
        /// </summary>
        internal static string FormattedLinkLabelEditor_ImageDialog_FloatStyle {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_FloatStyle", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_GroupHeader_Edit {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_GroupHeader_Edit", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_GroupHeader_Edit_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_GroupHeader_Edit_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_GroupHeader_Preview {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_GroupHeader_Preview", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_GroupHeader_Preview_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_GroupHeader_Preview_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Height and Width (further down) follow the same label-plus-description rule. Any numeric
        /// formatting shown beside them comes from elsewhere, since these getters return plain
        /// strings.
        /// </summary>
        internal static string FormattedLinkLabelEditor_ImageDialog_Height {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Height", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_Height_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Height_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Image_Source puts an underscore inside the field name, while the neighbouring
        /// ImageFileDialog_ keys do not. Both spellings are literal keys and must be kept exactly
        /// as written.
        /// </summary>
        internal static string FormattedLinkLabelEditor_ImageDialog_Image_Source {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Image_Source", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_Image_Source_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Image_Source_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImageFileDialog_Caption and ImageFileDialog_Filter add one more segment under
        /// ImageDialog_, making them the deepest keys in this family.
        /// </summary>
        internal static string FormattedLinkLabelEditor_ImageDialog_ImageFileDialog_Caption {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_ImageFileDialog_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The filter text is returned untouched. Any structure a consumer expects inside it has to
        /// be preserved by every translation, because this getter does no parsing or checking.
        /// </summary>
        internal static string FormattedLinkLabelEditor_ImageDialog_ImageFileDialog_Filter {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_ImageFileDialog_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        /// FloatLeft, FloatRight and InlineWithText share the Option_ segment. Adding another
        /// option means adding both a new resource entry and another getter in the same pattern.
        /// </summary>
        internal static string FormattedLinkLabelEditor_ImageDialog_Option_FloatLeft {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Option_FloatLeft", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_Option_FloatRight {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Option_FloatRight", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_Option_InlineWithText {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Option_InlineWithText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The image dialog's ToolTipText pairs with ImageDialog_ToolTipText_AccessibleDescription
        /// and is independent of the hyperlink dialog's key of the same field name.
        /// </summary>
        internal static string FormattedLinkLabelEditor_ImageDialog_ToolTipText {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_ToolTipText", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_ToolTipText_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_ToolTipText_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_Width {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Width", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ImageDialog_Width_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ImageDialog_Width_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// RawTextTab and ValueTab, at the end of the FormattedLinkLabelEditor_ keys, are the only
        /// keys ending in Tab in this file.
        /// </summary>
        internal static string FormattedLinkLabelEditor_RawTextTab {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_RawTextTab", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the FormattedLinkLabelEditor_Tool_ family. Fourteen of its suffixes, from
        /// Hyperlink to Undo, reappear in the AccessibleDescription_Tool_ run at the top of the
        /// class.
        /// </summary>
        internal static string FormattedLinkLabelEditor_Tool_Ampersand {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Ampersand", resourceCulture);
            }
        }
        
        /// <summary>
        /// Back_Color is spelled with an underscore here but as BackColor in the font dialog
        /// family. The two are separate entries.
        /// </summary>
        internal static string FormattedLinkLabelEditor_Tool_Back_Color {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Back_Color", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Bold {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Bold", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Center {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Center", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Copy {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Copy", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Cut {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Cut", resourceCulture);
            }
        }
        
        /// <summary>
        /// Font, Font_List and Font_Size are three separate entries. Font is a prefix of the other
        /// two keys, but each lookup matches its whole key, so each property returns its own text.
        /// </summary>
        internal static string FormattedLinkLabelEditor_Tool_Font {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Font", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Font_List {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Font_List", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Font_Size {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Font_Size", resourceCulture);
            }
        }
        
        /// <summary>
        /// Greater_than pairs by name with Less_than further down, and both keep the lower-case
        /// than segment in the literal.
        /// </summary>
        internal static string FormattedLinkLabelEditor_Tool_Greater_than {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Greater_than", resourceCulture);
            }
        }
        
        /// <summary>
        /// Horizontal_Line and Line_Break are different keys even though both contain Line, so
        /// editing one does not affect the other.
        /// </summary>
        internal static string FormattedLinkLabelEditor_Tool_Horizontal_Line {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Horizontal_Line", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tool_Hyperlink spells Hyperlink with a lower-case l, unlike the HyperLinkDialog_ family,
        /// and matches its AccessibleDescription_Tool_Hyperlink partner at the top.
        /// </summary>
        internal static string FormattedLinkLabelEditor_Tool_Hyperlink {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Hyperlink", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Image {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Image", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Italics {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Italics", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Justify {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Justify", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Left_Align {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Left_Align", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Less_than {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Less_than", resourceCulture);
            }
        }
        
        /// <summary>
        /// Line_Break matches the spelling of its accessible-description partner exactly, which is
        /// what keeps the two entries paired.
        /// </summary>
        internal static string FormattedLinkLabelEditor_Tool_Line_Break {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Line_Break", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Paragraph {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Paragraph", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Paste {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Paste", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Redo {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Redo", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Right_Align {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Right_Align", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text_Color mirrors Back_Color in using an underscore, unlike the font dialog's ForeColor
        /// and BackColor.
        /// </summary>
        internal static string FormattedLinkLabelEditor_Tool_Text_Color {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Text_Color", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_Tool_Underline {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Underline", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tool_Undo is the last tool key. ValueTab follows before the prefix changes to
        /// FormattedTextEditor_.
        /// </summary>
        internal static string FormattedLinkLabelEditor_Tool_Undo {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_Tool_Undo", resourceCulture);
            }
        }
        
        internal static string FormattedLinkLabelEditor_ValueTab {
            get {
                return ResourceManager.GetString("FormattedLinkLabelEditor_ValueTab", resourceCulture);
            }
        }
        
        /// <summary>
        /// Switches to the FormattedTextEditor_EditContextMenu_ prefix, a separate family from the
        /// FormattedLinkLabelEditor_ entries even where the final word matches, as
        /// EditContextMenu_Bold and FormattedLinkLabelEditor_Tool_Bold do.
        /// </summary>
        internal static string FormattedTextEditor_EditContextMenu_Bold {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_Bold", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_ChangeFont {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_ChangeFont", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_Copy {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        /// CreateLink and InsertLink are distinct keys next to LinkSettings, so each returns its
        /// own text even though all three mention a link.
        /// </summary>
        internal static string FormattedTextEditor_EditContextMenu_CreateLink {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_CreateLink", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_Cut {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_Cut", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_Delete {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImageSettings and InsertImage sit apart in the list because keys are ordered by name,
        /// not grouped by subject.
        /// </summary>
        internal static string FormattedTextEditor_EditContextMenu_ImageSettings {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_ImageSettings", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_InsertImage {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_InsertImage", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_InsertLink {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_InsertLink", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_Italics {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_Italics", resourceCulture);
            }
        }
        
        /// <summary>
        /// LineAlignment is the parent entry, and Center, Justify, Left and Right each extend it by
        /// one segment. The parent key holds its own text and is not built from the child entries.
        /// </summary>
        internal static string FormattedTextEditor_EditContextMenu_LineAlignment {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_LineAlignment", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_LineAlignment_Center {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_LineAlignment_Center", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_LineAlignment_Justify {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_LineAlignment_Justify", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_LineAlignment_Left {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_LineAlignment_Left", resourceCulture);
            }
        }
        
        /// <summary>
        /// LineAlignment_Right is the last of the four child entries that extend the LineAlignment
        /// key.
        /// </summary>
        internal static string FormattedTextEditor_EditContextMenu_LineAlignment_Right {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_LineAlignment_Right", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_LinkSettings {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_LinkSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// ParagraphSettings is its own entry, independent of the Tool_Paragraph and
        /// AccessibleDescription_Tool_Paragraph keys in the other family.
        /// </summary>
        internal static string FormattedTextEditor_EditContextMenu_ParagraphSettings {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_ParagraphSettings", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_Paste {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_Paste", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_Redo {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_Redo", resourceCulture);
            }
        }
        
        /// <summary>
        /// SelectAll is one word in the key. Changing it to Select_All would need the resource
        /// entry renamed to match.
        /// </summary>
        internal static string FormattedTextEditor_EditContextMenu_SelectAll {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_SelectAll", resourceCulture);
            }
        }
        
        internal static string FormattedTextEditor_EditContextMenu_Underline {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_Underline", resourceCulture);
            }
        }
        
        /// <summary>
        /// Undo is the last context-menu key. The remaining properties belong to the
        /// FormulaBuilderDialog_ family.
        /// </summary>
        internal static string FormattedTextEditor_EditContextMenu_Undo {
            get {
                return ResourceManager.GetString("FormattedTextEditor_EditContextMenu_Undo", resourceCulture);
            }
        }
        
        /// <summary>
        /// FormulaBuilderDialog_ keys carry neither of the formatted-editor prefixes.
        /// AccessibleDescription sits directly under the family name here, not under a Dialog_
        /// segment.
        /// </summary>
        internal static string FormulaBuilderDialog_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Cancel {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Clear pairs with Clear_AccessibleDescription, following the same label-plus-description
        /// rule as the other dialogs.
        /// </summary>
        internal static string FormulaBuilderDialog_Clear {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Clear", resourceCulture);
            }
        }
        
        internal static string FormulaBuilderDialog_Clear_AccessibleDescription {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Clear_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoFormula and Success are two message texts under Compile_Message_. Both are plain
        /// lookups, so the decision about which message to show is made wherever these properties
        /// are read.
        /// </summary>
        internal static string FormulaBuilderDialog_Compile_Message_NoFormula {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Compile_Message_NoFormula", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last getter in the class behaves like every other: one GetString call with its own
        /// name and resourceCulture, with the result returned unchanged.
        /// </summary>
        internal static string FormulaBuilderDialog_Compile_Message_Success {
            get {
                return ResourceManager.GetString("FormulaBuilderDialog_Compile_Message_Success", resourceCulture);
            }
        }
    }
}

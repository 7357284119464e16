namespace Pridenia.PBS.Infrastructure.Library.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Infragistics {
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        internal static string LDR_ColumnEditorDialog_Remove {
            get {
                return ResourceManager.GetString("LDR_ColumnEditorDialog_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        internal static string LDR_ColumnEditorDialog_Reset {
            get {
                return ResourceManager.GetString("LDR_ColumnEditorDialog_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Description.
        /// </summary>
        internal static string LDR_ColumnEditorDialog_ShowDescription {
            get {
                return ResourceManager.GetString("LDR_ColumnEditorDialog_ShowDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Toolbar.
        /// </summary>
        internal static string LDR_ColumnEditorDialog_ShowToolBar {
            get {
                return ResourceManager.GetString("LDR_ColumnEditorDialog_ShowToolBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Editor.
        /// </summary>
        internal static string LDR_ColumnEditorDialog_Title {
            get {
                return ResourceManager.GetString("LDR_ColumnEditorDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get More Colors....
        /// </summary>
        internal static string LDR_CustomColorBoxHotTrackElement_Tip {
            get {
                return ResourceManager.GetString("LDR_CustomColorBoxHotTrackElement_Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic.
        /// </summary>
        internal static string LDR_CustomColorBoxUIElement_Automatic {
            get {
                return ResourceManager.GetString("LDR_CustomColorBoxUIElement_Automatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More Colors ....
        /// </summary>
        internal static string LDR_CustomColorBoxUIElement_MoreColors {
            get {
                return ResourceManager.GetString("LDR_CustomColorBoxUIElement_MoreColors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transparent.
        /// </summary>
        internal static string LDR_CustomColorBoxUIElement_Transparent {
            get {
                return ResourceManager.GetString("LDR_CustomColorBoxUIElement_Transparent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to current date | Ctrl+;.
        /// </summary>
        internal static string LDR_DateButton_DefCaption_Active {
            get {
                return ResourceManager.GetString("LDR_DateButton_DefCaption_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to popup selected date.
        /// </summary>
        internal static string LDR_DateButton_DefCaption_Custom {
            get {
                return ResourceManager.GetString("LDR_DateButton_DefCaption_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to maximum valid date.
        /// </summary>
        internal static string LDR_DateButton_DefCaption_Max {
            get {
                return ResourceManager.GetString("LDR_DateButton_DefCaption_Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to minimum valid date.
        /// </summary>
        internal static string LDR_DateButton_DefCaption_Min {
            get {
                return ResourceManager.GetString("LDR_DateButton_DefCaption_Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear specified date.
        /// </summary>
        internal static string LDR_DateButton_DefCaption_None {
            get {
                return ResourceManager.GetString("LDR_DateButton_DefCaption_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to current date | Ctrl+.
        /// </summary>
        internal static string LDR_DateButton_DefCaption_Today {
            get {
                return ResourceManager.GetString("LDR_DateButton_DefCaption_Today", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get or set the appearance of the empty area below the empty rows..
        /// </summary>
        internal static string LDR_EmptyRowSettings_P_CellAppearance {
            get {
                return ResourceManager.GetString("LDR_EmptyRowSettings_P_CellAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get or set the appearance of the empty area below the last row and does not include the empty rows..
        /// </summary>
        internal static string LDR_EmptyRowSettings_P_EmptyAreaAppearance {
            get {
                return ResourceManager.GetString("LDR_EmptyRowSettings_P_EmptyAreaAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get or set the appearance of empty rows..
        /// </summary>
        internal static string LDR_EmptyRowSettings_P_RowAppearance {
            get {
                return ResourceManager.GetString("LDR_EmptyRowSettings_P_RowAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get or set the appearance of row selectors for the empty rows..
        /// </summary>
        internal static string LDR_EmptyRowSettings_P_RowSelectorAppearance {
            get {
                return ResourceManager.GetString("LDR_EmptyRowSettings_P_RowSelectorAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get or set the shown state of row selectors for the empty rows..
        /// </summary>
        internal static string LDR_EmptyRowSettings_P_RowSelectors {
            get {
                return ResourceManager.GetString("LDR_EmptyRowSettings_P_RowSelectors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get or set whether empty rows are shown..
        /// </summary>
        internal static string LDR_EmptyRowSettings_P_ShowEmptyRows {
            get {
                return ResourceManager.GetString("LDR_EmptyRowSettings_P_ShowEmptyRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get or set the way the grid displays the empty rows..
        /// </summary>
        internal static string LDR_EmptyRowSettings_P_Style {
            get {
                return ResourceManager.GetString("LDR_EmptyRowSettings_P_Style", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Byte[])(resources.GetObject(&quot;LDR_FilterDropDownButtonImage&quot;)).
        /// </summary>
        internal static string LDR_FilterDropDownButtonImage {
            get {
                return ResourceManager.GetString("LDR_FilterDropDownButtonImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Byte[])(resources.GetObject(&quot;LDR_FilterDropDownButtonImageActive&quot;)).
        /// </summary>
        internal static string LDR_FilterDropDownButtonImageActive {
            get {
                return ResourceManager.GetString("LDR_FilterDropDownButtonImageActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Byte[])(resources.GetObject(&quot;LDR_FixedHeaderOnImage&quot;)).
        /// </summary>
        internal static string LDR_FixedHeaderOnImage {
            get {
                return ResourceManager.GetString("LDR_FixedHeaderOnImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Byte[])(resources.GetObject(&quot;LDR_FixedRowOffImage&quot;)).
        /// </summary>
        internal static string LDR_FixedRowOffImage {
            get {
                return ResourceManager.GetString("LDR_FixedRowOffImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Name.
        /// </summary>
        internal static string LDR_FormatProviderPropertyEditor_ListViewColumnText_DisplayName {
            get {
                return ResourceManager.GetString("LDR_FormatProviderPropertyEditor_ListViewColumnText_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locale ID.
        /// </summary>
        internal static string LDR_FormatProviderPropertyEditor_ListViewColumnText_LocaleID {
            get {
                return ResourceManager.GetString("LDR_FormatProviderPropertyEditor_ListViewColumnText_LocaleID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Native Name.
        /// </summary>
        internal static string LDR_FormatProviderPropertyEditor_ListViewColumnText_NativeName {
            get {
                return ResourceManager.GetString("LDR_FormatProviderPropertyEditor_ListViewColumnText_NativeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        internal static string LDR_Group_defaultGroupText {
            get {
                return ResourceManager.GetString("LDR_Group_defaultGroupText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add via Custom Properties.
        /// </summary>
        internal static string LDR_Groups_AddViaCustomProps {
            get {
                return ResourceManager.GetString("LDR_Groups_AddViaCustomProps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Current text {0} does not match the Mask {1}&gt;.
        /// </summary>
        internal static string LDR_InvalidTextForMask {
            get {
                return ResourceManager.GetString("LDR_InvalidTextForMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item.
        /// </summary>
        internal static string LDR_Item_defaultItemText {
            get {
                return ResourceManager.GetString("LDR_Item_defaultItemText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assign original value..
        /// </summary>
        internal static string LDR_KeyCodeUIEditor_AssignLabelText {
            get {
                return ResourceManager.GetString("LDR_KeyCodeUIEditor_AssignLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string LDR_KeyCodeUIEditor_CancelButtonText {
            get {
                return ResourceManager.GetString("LDR_KeyCodeUIEditor_CancelButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current:.
        /// </summary>
        internal static string LDR_KeyCodeUIEditor_CurrentValueLabel {
            get {
                return ResourceManager.GetString("LDR_KeyCodeUIEditor_CurrentValueLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit ValueLists.
        /// </summary>
        internal static string LDR_KeyCodeUIEditor_FormText {
            get {
                return ResourceManager.GetString("LDR_KeyCodeUIEditor_FormText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keyboard.
        /// </summary>
        internal static string LDR_KeyCodeUIEditor_KeyboardTabText {
            get {
                return ResourceManager.GetString("LDR_KeyCodeUIEditor_KeyboardTabText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assign Keyboard value to PropertyValue.
        /// </summary>
        internal static string LDR_KeyCodeUIEditor_KeyboardTabToolTipText {
            get {
                return ResourceManager.GetString("LDR_KeyCodeUIEditor_KeyboardTabToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List.
        /// </summary>
        internal static string LDR_KeyCodeUIEditor_ListTabText {
            get {
                return ResourceManager.GetString("LDR_KeyCodeUIEditor_ListTabText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assign List value to PropertyValue.
        /// </summary>
        internal static string LDR_KeyCodeUIEditor_ListTabToolTipText {
            get {
                return ResourceManager.GetString("LDR_KeyCodeUIEditor_ListTabToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string LDR_KeyCodeUIEditor_OkButtonText {
            get {
                return ResourceManager.GetString("LDR_KeyCodeUIEditor_OkButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mask.
        /// </summary>
        internal static string LDR_Layout_mask {
            get {
                return ResourceManager.GetString("LDR_Layout_mask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get or set the maximum value of this editor.
        /// </summary>
        internal static string LDR_MaxValue {
            get {
                return ResourceManager.GetString("LDR_MaxValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get or set the minimum value of this editor.
        /// </summary>
        internal static string LDR_MinValue {
            get {
                return ResourceManager.GetString("LDR_MinValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit String Collection.
        /// </summary>
        internal static string LDR_MRU_List_Editor_Title {
            get {
                return ResourceManager.GetString("LDR_MRU_List_Editor_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        internal static string LDR_MRUItemsUIEditor_CountEquals {
            get {
                return ResourceManager.GetString("LDR_MRUItemsUIEditor_CountEquals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty.
        /// </summary>
        internal static string LDR_MRUItemsUIEditor_NoItems {
            get {
                return ResourceManager.GetString("LDR_MRUItemsUIEditor_NoItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        internal static string LDR_None {
            get {
                return ResourceManager.GetString("LDR_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;null&gt;.
        /// </summary>
        internal static string LDR_Nullable {
            get {
                return ResourceManager.GetString("LDR_Nullable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;null&gt;.
        /// </summary>
        internal static string LDR_NullText {
            get {
                return ResourceManager.GetString("LDR_NullText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Determines if the user is allowed to resize the cell..
        /// </summary>
        internal static string LDR_Override_P_AllowRowLayoutCellSizing {
            get {
                return ResourceManager.GetString("LDR_Override_P_AllowRowLayoutCellSizing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Determines if the user is allowed to resize the label..
        /// </summary>
        internal static string LDR_Override_P_AllowRowLayoutLabelSizing {
            get {
                return ResourceManager.GetString("LDR_Override_P_AllowRowLayoutLabelSizing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get/Set the border style of a row selector.
        /// </summary>
        internal static string LDR_Override_P_BorderStyleRowSelector {
            get {
                return ResourceManager.GetString("LDR_Override_P_BorderStyleRowSelector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get/Set the width of a row selector.
        /// </summary>
        internal static string LDR_Override_P_RowSelectorWidth {
            get {
                return ResourceManager.GetString("LDR_Override_P_RowSelectorWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Appointment Editor Control.
        /// </summary>
        internal static string LDR_P_AppointmentEditorControl {
            get {
                return ResourceManager.GetString("LDR_P_AppointmentEditorControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note Editor Control.
        /// </summary>
        internal static string LDR_P_NoteEditorControl {
            get {
                return ResourceManager.GetString("LDR_P_NoteEditorControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Editor Buttons.
        /// </summary>
        internal static string LDR_P_ShowEditorButtons {
            get {
                return ResourceManager.GetString("LDR_P_ShowEditorButtons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell Info.
        /// </summary>
        internal static string LDR_RowLayout_P_ColumnInfos {
            get {
                return ResourceManager.GetString("LDR_RowLayout_P_ColumnInfos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identifies the position of the label when row layout is used..
        /// </summary>
        internal static string LDR_RowLayout_P_RowLayoutLabelPosition {
            get {
                return ResourceManager.GetString("LDR_RowLayout_P_RowLayoutLabelPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Cell Sizing.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_AllowCellSizing {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_AllowCellSizing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Label Sizing.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_AllowLabelSizing {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_AllowLabelSizing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell Insets.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_CellInsets {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_CellInsets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_Column {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_Column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label Insets.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_LabelInsets {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_LabelInsets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label Position.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_LabelPosition {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_LabelPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum Cell Size.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_MinimumCellSize {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_MinimumCellSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum Label Size.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_MinimumLabelSize {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_MinimumLabelSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origin X.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_OriginX {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_OriginX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origin Y.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_OriginY {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_OriginY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferred Cell Size.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_PreferredCellSize {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_PreferredCellSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferred Label Size.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_PreferredLabelSize {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_PreferredLabelSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Span X.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_SpanX {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_SpanX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Span Y.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_SpanY {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_SpanY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weight X.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_WeightX {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_WeightX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weight Y.
        /// </summary>
        internal static string LDR_RowLayoutColumnInfo_P_WeightY {
            get {
                return ResourceManager.GetString("LDR_RowLayoutColumnInfo_P_WeightY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Summaries....
        /// </summary>
        internal static string LDR_SelectSummaries {
            get {
                return ResourceManager.GetString("LDR_SelectSummaries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drop Down button to select aggregates and their associated settings for a particular summary row..
        /// </summary>
        internal static string LDR_SelectSummaries_AccessibleDescription {
            get {
                return ResourceManager.GetString("LDR_SelectSummaries_AccessibleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Byte[])(resources.GetObject(&quot;LDR_SummaryButtonImage&quot;)).
        /// </summary>
        internal static string LDR_SummaryButtonImage {
            get {
                return ResourceManager.GetString("LDR_SummaryButtonImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Determines whether a &quot;Calculating&quot; text to indicate that the summary value is being calculated.
        /// </summary>
        internal static string LDR_SummarySettings_P_ShowCalculatingText {
            get {
                return ResourceManager.GetString("LDR_SummarySettings_P_ShowCalculatingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndDateTime must be greater than or equal to day part of StartDateTime..
        /// </summary>
        internal static string LDR_TimeSlotRange_EndDateTime_Error {
            get {
                return ResourceManager.GetString("LDR_TimeSlotRange_EndDateTime_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EndDateTime must be greater than or equal to  day part of StartDateTime parameter..
        /// </summary>
        internal static string LDR_TimeSlotRange_SetRange_EndDateTime_Error {
            get {
                return ResourceManager.GetString("LDR_TimeSlotRange_SetRange_EndDateTime_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid StartDateTime value. Must be greater than or equal to day part of EndDateTime parameter..
        /// </summary>
        internal static string LDR_TimeSlotRange_SetRange_StartDateTime_Error {
            get {
                return ResourceManager.GetString("LDR_TimeSlotRange_SetRange_StartDateTime_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to StartDateTime must be less than or equal to day part of EndDateTime..
        /// </summary>
        internal static string LDR_TimeSlotRange_StartDateTime_Error {
            get {
                return ResourceManager.GetString("LDR_TimeSlotRange_StartDateTime_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to convert the display value to decimal..
        /// </summary>
        internal static string LDR_UltraCalculator_Exception_UnableToConvertToDecimal {
            get {
                return ResourceManager.GetString("LDR_UltraCalculator_Exception_UnableToConvertToDecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to parse the display value..
        /// </summary>
        internal static string LDR_UltraCalculator_Exception_UnableToParse {
            get {
                return ResourceManager.GetString("LDR_UltraCalculator_Exception_UnableToParse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buttons.
        /// </summary>
        internal static string LDR_UltraCalculator_P_Buttons {
            get {
                return ResourceManager.GetString("LDR_UltraCalculator_P_Buttons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caclulator DropDown Style.
        /// </summary>
        internal static string LDR_UltraCalculator_P_CaclulatorDropDownStyle {
            get {
                return ResourceManager.GetString("LDR_UltraCalculator_P_CaclulatorDropDownStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decimal Symbol.
        /// </summary>
        internal static string LDR_UltraCalculator_P_DecimalSymbol {
            get {
                return ResourceManager.GetString("LDR_UltraCalculator_P_DecimalSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digit Grouping Symbol.
        /// </summary>
        internal static string LDR_UltraCalculator_P_DigitGrouping {
            get {
                return ResourceManager.GetString("LDR_UltraCalculator_P_DigitGrouping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Value.
        /// </summary>
        internal static string LDR_UltraCalculator_P_DisplayValue {
            get {
                return ResourceManager.GetString("LDR_UltraCalculator_P_DisplayValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory Text.
        /// </summary>
        internal static string LDR_UltraCalculator_P_MemoryText {
            get {
                return ResourceManager.GetString("LDR_UltraCalculator_P_MemoryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Focus.
        /// </summary>
        internal static string LDR_UltraCalculator_P_ShowFocus {
            get {
                return ResourceManager.GetString("LDR_UltraCalculator_P_ShowFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string LDR_UltraCalculator_P_Text {
            get {
                return ResourceManager.GetString("LDR_UltraCalculator_P_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BorderStyle.
        /// </summary>
        internal static string LDR_UltraCalculatorDropDown_P_BorderStyle {
            get {
                return ResourceManager.GetString("LDR_UltraCalculatorDropDown_P_BorderStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buttons.
        /// </summary>
        internal static string LDR_UltraCalculatorDropDown_P_Buttons {
            get {
                return ResourceManager.GetString("LDR_UltraCalculatorDropDown_P_Buttons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculator Display Value.
        /// </summary>
        internal static string LDR_UltraCalculatorDropDown_P_CalculatorDisplayValue {
            get {
                return ResourceManager.GetString("LDR_UltraCalculatorDropDown_P_CalculatorDisplayValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculator Memory Text.
        /// </summary>
        internal static string LDR_UltraCalculatorDropDown_P_CalculatorMemoryText {
            get {
                return ResourceManager.GetString("LDR_UltraCalculatorDropDown_P_CalculatorMemoryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculator Show Custom Buttons.
        /// </summary>
        internal static string LDR_UltraCalculatorDropDown_P_CalculatorShowCustomButtons {
            get {
                return ResourceManager.GetString("LDR_UltraCalculatorDropDown_P_CalculatorShowCustomButtons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculator Show Memory Buttons.
        /// </summary>
        internal static string LDR_UltraCalculatorDropDown_P_CalculatorShowMemoryButtons {
            get {
                return ResourceManager.GetString("LDR_UltraCalculatorDropDown_P_CalculatorShowMemoryButtons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculator Text.
        /// </summary>
        internal static string LDR_UltraCalculatorDropDown_P_CalculatorText {
            get {
                return ResourceManager.GetString("LDR_UltraCalculatorDropDown_P_CalculatorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Null.
        /// </summary>
        internal static string LDR_UltraDataColumn_P_AllowDBNull {
            get {
                return ResourceManager.GetString("LDR_UltraDataColumn_P_AllowDBNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to About.
        /// </summary>
        internal static string LDR_UltraDataSource_P_About {
            get {
                return ResourceManager.GetString("LDR_UltraDataSource_P_About", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Appointments.
        /// </summary>
        internal static string LDR_UltraDayView_DeleteAppointmentsCaption {
            get {
                return ResourceManager.GetString("LDR_UltraDayView_DeleteAppointmentsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after the hidden state of a band is changed.
        /// </summary>
        internal static string LDR_UltraGrid_E_AfterBandHiddenChanged {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_AfterBandHiddenChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after the compressed state of a card is changed.
        /// </summary>
        internal static string LDR_UltraGrid_E_AfterCardCompressedStateChanged {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_AfterCardCompressedStateChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after cards are scrolled in a grid..
        /// </summary>
        internal static string LDR_UltraGrid_E_AfterCardsScroll {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_AfterCardsScroll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after an action completes in the UltraGrid (this event is fired for a non-queued actions).
        /// </summary>
        internal static string LDR_UltraGrid_E_AfterPerformAction {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_AfterPerformAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs in a filter row after a filter condition is changed for a given column.
        /// </summary>
        internal static string LDR_UltraGrid_E_AfterRowFilterChanged {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_AfterRowFilterChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Occurs after a row layout cell is resized..
        /// </summary>
        internal static string LDR_UltraGrid_E_AfterRowLayoutItemResized {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_AfterRowLayoutItemResized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after the user closes the Configure Summaries dialog.
        /// </summary>
        internal static string LDR_UltraGrid_E_AfterSummaryDialog {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_AfterSummaryDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before the hidden state of a band is changed.
        /// </summary>
        internal static string LDR_UltraGrid_E_BeforeBandHiddenChanged {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_BeforeBandHiddenChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before the compressed state of a card is changed.
        /// </summary>
        internal static string LDR_UltraGrid_E_BeforeCardCompressedStateChanged {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_BeforeCardCompressedStateChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs in a grid before displaying a ToolTip indicating that a data error has occurred..
        /// </summary>
        internal static string LDR_UltraGrid_E_BeforeDisplayDataErrorTooltip {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_BeforeDisplayDataErrorTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before performing a multi-cell operation (i.e. &apos;fill, copy and paste&apos;, &apos;Edit | Paste&apos;) on a cell.
        /// </summary>
        internal static string LDR_UltraGrid_E_BeforeMultiCellOperation {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_BeforeMultiCellOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before an action is performed in the UltraGrid.
        /// </summary>
        internal static string LDR_UltraGrid_E_BeforePerformAction {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_BeforePerformAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before a filter condition has been changed for a given column.
        /// </summary>
        internal static string LDR_UltraGrid_E_BeforeRowFilterChanged {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_BeforeRowFilterChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs immediately before a column&apos;s filter dropdown list is populated with filter options.
        /// </summary>
        internal static string LDR_UltraGrid_E_BeforeRowFilterDropDownPopulate {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_BeforeRowFilterDropDownPopulate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before a cell is resized..
        /// </summary>
        internal static string LDR_UltraGrid_E_BeforeRowLayoutItemResized {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_BeforeRowLayoutItemResized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs when the Add-Row template is initialized..
        /// </summary>
        internal static string LDR_UltraGrid_E_InitializeTemplateAddRow {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_E_InitializeTemplateAddRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit Edit Mode on Leave.
        /// </summary>
        internal static string LDR_UltraGrid_P_ExitEditModeOnLeave {
            get {
                return ResourceManager.GetString("LDR_UltraGrid_P_ExitEditModeOnLeave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identifies the position of the label when row layout is used..
        /// </summary>
        internal static string LDR_UltraGridBand_P_RowLayoutLabelPosition {
            get {
                return ResourceManager.GetString("LDR_UltraGridBand_P_RowLayoutLabelPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row Layouts.
        /// </summary>
        internal static string LDR_UltraGridBand_P_RowLayouts {
            get {
                return ResourceManager.GetString("LDR_UltraGridBand_P_RowLayouts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Row Layout.
        /// </summary>
        internal static string LDR_UltraGridBand_P_UseRowLayout {
            get {
                return ResourceManager.GetString("LDR_UltraGridBand_P_UseRowLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Chooser Caption.
        /// </summary>
        internal static string LDR_UltraGridColumn_P_ColumnChooserCaption {
            get {
                return ResourceManager.GetString("LDR_UltraGridColumn_P_ColumnChooserCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exclude From Column Chooser.
        /// </summary>
        internal static string LDR_UltraGridColumn_P_ExcludeFromColumnChooser {
            get {
                return ResourceManager.GetString("LDR_UltraGridColumn_P_ExcludeFromColumnChooser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore Multi-cell Operation.
        /// </summary>
        internal static string LDR_UltraGridColumn_P_IgnoreMultiCellOperation {
            get {
                return ResourceManager.GetString("LDR_UltraGridColumn_P_IgnoreMultiCellOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show &quot;Calculating&quot; Text.
        /// </summary>
        internal static string LDR_UltraGridColumn_P_ShowCalculatingText {
            get {
                return ResourceManager.GetString("LDR_UltraGridColumn_P_ShowCalculatingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Ink Button.
        /// </summary>
        internal static string LDR_UltraGridColumn_P_ShowInkButton {
            get {
                return ResourceManager.GetString("LDR_UltraGridColumn_P_ShowInkButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spell Checker.
        /// </summary>
        internal static string LDR_UltraGridColumn_P_SpellChecker {
            get {
                return ResourceManager.GetString("LDR_UltraGridColumn_P_SpellChecker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab Index.
        /// </summary>
        internal static string LDR_UltraGridColumn_P_TabIndex {
            get {
                return ResourceManager.GetString("LDR_UltraGridColumn_P_TabIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after the document export process is started.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_BeginExport {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_BeginExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after a cell value has been formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_CellExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_CellExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before a cell value is formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_CellExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_CellExporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after the document export process has completed.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_EndExport {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_EndExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after a header cell value (e.g. column label or group header) has been formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_HeaderCellExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_HeaderCellExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before a header cell value (e.g. column label or group header) is formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_HeaderCellExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_HeaderCellExporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after a header row (containing column labels and/or group headers) has been formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_HeaderRowExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_HeaderRowExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before a header row (containing column labels and/or group headers) is formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_HeaderRowExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_HeaderRowExporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs for each cell in a data row. It allows individual cell formatting to occur before the cell value is output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_InitializeRow {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_InitializeRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after a data row has been formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_RowExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_RowExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before a data row is formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_RowExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_RowExporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Occurs after a summary cell value has been formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_SummaryCellExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_SummaryCellExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Occurs before a summary cell value is formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_SummaryCellExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_SummaryCellExporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after a summary row has been formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_SummaryRowExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_SummaryRowExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before a summary row is formatted and output.
        /// </summary>
        internal static string LDR_UltraGridDocumentExporter_E_SummaryRowExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridDocumentExporter_E_SummaryRowExporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after the export process is started.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_BeginExport {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_BeginExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after a cell value has been formatted and output.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_CellExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_CellExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before a cell value is formatted and output.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_CellExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_CellExporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after the export process has completed.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_EndExport {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_EndExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after a header cell value (e.g. column label or group header) has been formatted and output.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_HeaderCellExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_HeaderCellExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before a header cell value (e.g. column label or group header) is formatted and output.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_HeaderCellExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_HeaderCellExporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after a header row (containing column labels and/or group headers) has been formatted and output.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_HeaderRowExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_HeaderRowExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before a header row (containing column labels and/or group headers) is formatted and output.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_HeaderRowExporting {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_HeaderRowExporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs for each column being exported. It allows individual column formatting to occur.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_InitializeColumn {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_InitializeColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs for each cell in a data row. It allows individual cell formatting to occur before the cell value is output.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_InitializeRow {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_InitializeRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after a data row has been formatted and output.
        /// </summary>
        internal static string LDR_UltraGridExcelExporter_E_RowExported {
            get {
                return ResourceManager.GetString("LDR_UltraGridExcelExporter_E_RowExported", resourceCulture);
            }
        }
    }
}

#pragma warning disable 1591

namespace Pridenia.PBS.Infrastructure.Library.Properties {
    
    
    internal partial class Infragistics {
        
        /// <summary>
        /// Every getter in this class has the same shape. The string literal passed to GetString is
        /// the only link between the property and its resource entry. A renamed property whose
        /// literal still holds the old key keeps compiling and keeps finding the old entry. A
        /// renamed literal with no matching entry also compiles, and only fails at run time when
        /// the lookup finds nothing.
        /// </summary>
        internal static string UltraListViewItemSettings_P_DefaultImage {
            get {
                return ResourceManager.GetString("UltraListViewItemSettings_P_DefaultImage", resourceCulture);
            }
        }
        
        /// <summary>
        /// No getter caches its result in a field. Each read repeats the lookup, so two reads
        /// separated by a change to resourceCulture can return different text for the same
        /// property.
        /// </summary>
        internal static string UltraListViewItemSettings_P_HideSelection {
            get {
                return ResourceManager.GetString("UltraListViewItemSettings_P_HideSelection", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next one share the prefix UltraListViewItemSettings_P_HotTracking, but
        /// the lookup matches the whole key. UltraListViewItemSettings_P_HotTracking and
        /// UltraListViewItemSettings_P_HotTrackingAppearance are two unrelated entries, and editing
        /// one leaves the other unchanged.
        /// </summary>
        internal static string UltraListViewItemSettings_P_HotTracking {
            get {
                return ResourceManager.GetString("UltraListViewItemSettings_P_HotTracking", resourceCulture);
            }
        }
        
        internal static string UltraListViewItemSettings_P_HotTrackingAppearance {
            get {
                return ResourceManager.GetString("UltraListViewItemSettings_P_HotTrackingAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text ending in NullText is stored under two separate keys: this one and
        /// UltraListViewTilesSettings_P_NullText further down. They are independent entries, so a
        /// change to one is not reflected in the other.
        /// </summary>
        internal static string UltraListViewItemSettings_P_NullText {
            get {
                return ResourceManager.GetString("UltraListViewItemSettings_P_NullText", resourceCulture);
            }
        }
        
        internal static string UltraListViewItemSettings_P_SelectedAppearance {
            get {
                return ResourceManager.GetString("UltraListViewItemSettings_P_SelectedAppearance", resourceCulture);
            }
        }
        
        internal static string UltraListViewItemSettings_P_SelectionType {
            get {
                return ResourceManager.GetString("UltraListViewItemSettings_P_SelectionType", resourceCulture);
            }
        }
        
        internal static string UltraListViewItemSettings_P_SubItemsVisibleInToolTipByDefault {
            get {
                return ResourceManager.GetString("UltraListViewItemSettings_P_SubItemsVisibleInToolTipByDefault", resourceCulture);
            }
        }
        
        internal static string UltraListViewItemSettings_P_TipStyle {
            get {
                return ResourceManager.GetString("UltraListViewItemSettings_P_TipStyle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters are arranged alphabetically by key, and each group of related keys shares a
        /// leading segment. Placing a new entry in the same order keeps each group together and
        /// makes duplicate keys easy to spot before they reach the resource file.
        /// </summary>
        internal static string UltraListViewListSettings_P_ColumnWidth {
            get {
                return ResourceManager.GetString("UltraListViewListSettings_P_ColumnWidth", resourceCulture);
            }
        }
        
        internal static string UltraListViewListSettings_P_MultiColumn {
            get {
                return ResourceManager.GetString("UltraListViewListSettings_P_MultiColumn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Base-suffixed prefix here and UltraListViewListSettings_P_ above are different
        /// strings as far as the lookup is concerned. No inheritance between the keys is implied,
        /// and a value missing under one prefix is not taken from the other.
        /// </summary>
        internal static string UltraListViewListSettingsBase_P_CheckBoxStyle {
            get {
                return ResourceManager.GetString("UltraListViewListSettingsBase_P_CheckBoxStyle", resourceCulture);
            }
        }
        
        internal static string UltraListViewMainColumn_P_ItemAppearance {
            get {
                return ResourceManager.GetString("UltraListViewMainColumn_P_ItemAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        /// UltraListViewSettingsBase_P_ImageSize and UltraNavigationBar_P_ImageSize further down
        /// share the suffix ImageSize. They are still two keys with two separate entries.
        /// </summary>
        internal static string UltraListViewSettingsBase_P_ImageList {
            get {
                return ResourceManager.GetString("UltraListViewSettingsBase_P_ImageList", resourceCulture);
            }
        }
        
        internal static string UltraListViewSettingsBase_P_ImageSize {
            get {
                return ResourceManager.GetString("UltraListViewSettingsBase_P_ImageSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five UltraListViewSubItemColumn_P_ keys that follow form one group. Their entries
        /// are read independently, and nothing in this class links one value to another.
        /// </summary>
        internal static string UltraListViewSubItemColumn_P_SubItemAppearance {
            get {
                return ResourceManager.GetString("UltraListViewSubItemColumn_P_SubItemAppearance", resourceCulture);
            }
        }
        
        internal static string UltraListViewSubItemColumn_P_SubItemTipStyle {
            get {
                return ResourceManager.GetString("UltraListViewSubItemColumn_P_SubItemTipStyle", resourceCulture);
            }
        }
        
        internal static string UltraListViewSubItemColumn_P_VisibleInDetailsView {
            get {
                return ResourceManager.GetString("UltraListViewSubItemColumn_P_VisibleInDetailsView", resourceCulture);
            }
        }
        
        internal static string UltraListViewSubItemColumn_P_VisibleInTilesView {
            get {
                return ResourceManager.GetString("UltraListViewSubItemColumn_P_VisibleInTilesView", resourceCulture);
            }
        }
        
        internal static string UltraListViewSubItemColumn_P_VisibleInToolTip {
            get {
                return ResourceManager.GetString("UltraListViewSubItemColumn_P_VisibleInToolTip", resourceCulture);
            }
        }
        
        internal static string UltraListViewSubItemColumn_P_VisiblePositionInTilesView {
            get {
                return ResourceManager.GetString("UltraListViewSubItemColumn_P_VisiblePositionInTilesView", resourceCulture);
            }
        }
        
        internal static string UltraListViewSubItemColumn_P_VisiblePositionInToolTip {
            get {
                return ResourceManager.GetString("UltraListViewSubItemColumn_P_VisiblePositionInToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Getters are static, so callers read them without creating an instance of Infragistics.
        /// The internal modifier on both the class and each property keeps them visible only inside
        /// this assembly.
        /// </summary>
        internal static string UltraListViewTilesSettings_P_NullText {
            get {
                return ResourceManager.GetString("UltraListViewTilesSettings_P_NullText", resourceCulture);
            }
        }
        
        internal static string UltraListViewTilesSettings_P_SubItemAppearance {
            get {
                return ResourceManager.GetString("UltraListViewTilesSettings_P_SubItemAppearance", resourceCulture);
            }
        }
        
        internal static string UltraListViewTilesSettings_P_SubItemsVisibleByDefault {
            get {
                return ResourceManager.GetString("UltraListViewTilesSettings_P_SubItemsVisibleByDefault", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UltraMaskedEditActionList group pairs keys ending in _Description and _DisplayName
        /// for EditButtonsLeft and EditButtonsRight. Each half of a pair is a separate lookup. A
        /// missing entry for one half does not affect the other, and nothing here checks that both
        /// halves exist.
        /// </summary>
        internal static string UltraMaskedEditActionList_M_EditButtonsLeft_Description {
            get {
                return ResourceManager.GetString("UltraMaskedEditActionList_M_EditButtonsLeft_Description", resourceCulture);
            }
        }
        
        internal static string UltraMaskedEditActionList_M_EditButtonsLeft_DisplayName {
            get {
                return ResourceManager.GetString("UltraMaskedEditActionList_M_EditButtonsLeft_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraMaskedEditActionList_M_EditButtonsRight_Description {
            get {
                return ResourceManager.GetString("UltraMaskedEditActionList_M_EditButtonsRight_Description", resourceCulture);
            }
        }
        
        internal static string UltraMaskedEditActionList_M_EditButtonsRight_DisplayName {
            get {
                return ResourceManager.GetString("UltraMaskedEditActionList_M_EditButtonsRight_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The remaining four UltraMaskedEditActionList keys end in _DisplayName and have no
        /// matching _Description key in this class, unlike the two pairs above.
        /// </summary>
        internal static string UltraMaskedEditActionList_P_DisplayMode_DisplayName {
            get {
                return ResourceManager.GetString("UltraMaskedEditActionList_P_DisplayMode_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraMaskedEditActionList_P_DisplayStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraMaskedEditActionList_P_DisplayStyle_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraMaskedEditActionList_P_EditAs_DisplayName {
            get {
                return ResourceManager.GetString("UltraMaskedEditActionList_P_EditAs_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraMaskedEditActionList_P_InputMask_DisplayName {
            get {
                return ResourceManager.GetString("UltraMaskedEditActionList_P_InputMask_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property returns exactly what GetString gives back. No default text, trimming or
        /// formatting is applied here, so any placeholders or spacing in the stored text reach the
        /// caller untouched.
        /// </summary>
        internal static string UltraMonthViewMultiActionList_P_TrailingDaysVisible_DisplayName {
            get {
                return ResourceManager.GetString("UltraMonthViewMultiActionList_P_TrailingDaysVisible_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraMonthViewMultiActionList_P_WeekNumbersVisible_DisplayName {
            get {
                return ResourceManager.GetString("UltraMonthViewMultiActionList_P_WeekNumbersVisible_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// UltraMonthViewSingle_ and UltraMonthViewSingleBase_ are distinct prefixes. The keys sort
        /// with the underscore form first, which is why this group comes before the Base entry.
        /// </summary>
        internal static string UltraMonthViewSingle_E_WeekHeaderClicked {
            get {
                return ResourceManager.GetString("UltraMonthViewSingle_E_WeekHeaderClicked", resourceCulture);
            }
        }
        
        internal static string UltraMonthViewSingle_P_WeekHeaderDisplayStyle {
            get {
                return ResourceManager.GetString("UltraMonthViewSingle_P_WeekHeaderDisplayStyle", resourceCulture);
            }
        }
        
        internal static string UltraMonthViewSingleBase_P_ShowClickToAddIndicator {
            get {
                return ResourceManager.GetString("UltraMonthViewSingleBase_P_ShowClickToAddIndicator", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UltraNavigationBar_ entries start here and run, in key order, through the _E_,
        /// _Exception_ and _P_ segments to
        /// UltraNavigationBar_PreviousLocationsDropDownButtonToolTipText. Keys prefixed
        /// UltraNavigationBar plus a further word, such as UltraNavigationBarLocation, are separate
        /// groups placed after them.
        /// </summary>
        internal static string UltraNavigationBar_ClassDescription {
            get {
                return ResourceManager.GetString("UltraNavigationBar_ClassDescription", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_ActionButtonClicked {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_ActionButtonClicked", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_ActionButtonToolTipDisplaying {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_ActionButtonToolTipDisplaying", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys for the Changed and Changing forms here, and the pairs for edit mode and
        /// location expansion below, are stored separately. Each form resolves to its own entry,
        /// and the two halves of a pair can be edited independently.
        /// </summary>
        internal static string UltraNavigationBar_E_ActiveLocationChanged {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_ActiveLocationChanged", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_ActiveLocationChanging {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_ActiveLocationChanging", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_EnteredEditMode {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_EnteredEditMode", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_EnteringEditMode {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_EnteringEditMode", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_ExitedEditMode {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_ExitedEditMode", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_ExitingEditMode {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_ExitingEditMode", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_InitializeLocations {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_InitializeLocations", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_LocationCollapsed {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_LocationCollapsed", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_LocationExpanded {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_LocationExpanded", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_LocationExpanding {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_LocationExpanding", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_LocationToolTipDisplaying {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_LocationToolTipDisplaying", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_NavigationPathParseError {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_NavigationPathParseError", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_PreviousLocationsDropDownButtonToolTipDisplaying {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_PreviousLocationsDropDownButtonToolTipDisplaying", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_SelectedLocationChanged {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_SelectedLocationChanged", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_E_SelectedLocationChanging {
            get {
                return ResourceManager.GetString("UltraNavigationBar_E_SelectedLocationChanging", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _Exception_ keys resolve through the same GetString call as every other key. No
        /// argument formatting happens here, so any values a caller wants in the text must be added
        /// after the lookup.
        /// </summary>
        internal static string UltraNavigationBar_Exception_CannotPerformOperationOnHiddenLocation {
            get {
                return ResourceManager.GetString("UltraNavigationBar_Exception_CannotPerformOperationOnHiddenLocation", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_Exception_ExpandedLocation {
            get {
                return ResourceManager.GetString("UltraNavigationBar_Exception_ExpandedLocation", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_Exception_LocationTextCannotContainSeparator {
            get {
                return ResourceManager.GetString("UltraNavigationBar_Exception_LocationTextCannotContainSeparator", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_Exception_MustBeAssociatedWithThisControl {
            get {
                return ResourceManager.GetString("UltraNavigationBar_Exception_MustBeAssociatedWithThisControl", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and UltraNavigationBar_Exception_PathSeparatorCannotBeEmpty below share a
        /// prefix. The lookup is exact, so each needs its own entry, and the longer key is not a
        /// fallback for the shorter one.
        /// </summary>
        internal static string UltraNavigationBar_Exception_PathSeparator {
            get {
                return ResourceManager.GetString("UltraNavigationBar_Exception_PathSeparator", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_Exception_PathSeparatorCannotBeEmpty {
            get {
                return ResourceManager.GetString("UltraNavigationBar_Exception_PathSeparatorCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// UltraNavigationBar_P_ActionButtons and UltraNavigationBar_P_ActionButtonSettings differ
        /// only after "ActionButton". Because GetString matches the full key, a typo in either
        /// literal resolves to no entry rather than to its neighbour.
        /// </summary>
        internal static string UltraNavigationBar_P_ActionButtons {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_ActionButtons", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_ActionButtonSettings {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_ActionButtonSettings", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_Appearance {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_Appearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_Appearances {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_Appearances", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_AutoSize {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_AutoSize", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_DrawsFocusRect {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_DrawsFocusRect", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_EditModeAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_EditModeAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_HotTrackAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_HotTrackAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_ImageSize {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_ImageSize", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_LocationSettings {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_LocationSettings", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_PathSeparator {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_PathSeparator", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_PreviousLocationsSettings {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_PreviousLocationsSettings", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_RootLocation {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_RootLocation", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBar_P_SelectedLocationImageVisible {
            get {
                return ResourceManager.GetString("UltraNavigationBar_P_SelectedLocationImageVisible", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key sits outside the _P_ segment even though a similar text exists under
        /// UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonToolTipText and
        /// UltraNavigationBarActionList_P_PreviousLocationsSettings_DropDownButtonToolTipText_DisplayName.
        /// These are three independent entries, and changing one leaves the other two as they are.
        /// </summary>
        internal static string UltraNavigationBar_PreviousLocationsDropDownButtonToolTipText {
            get {
                return ResourceManager.GetString("UltraNavigationBar_PreviousLocationsDropDownButtonToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys with a prefix such as UltraNavigationBarActionButton sort after all
        /// UltraNavigationBar_ keys, because in this ordering the underscore comes before letters.
        /// That is why this group follows the previous one instead of coming first.
        /// </summary>
        internal static string UltraNavigationBarActionButton_ClassDescription {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionButton_ClassDescription", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarActionButton_P_Settings {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionButton_P_Settings", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarActionButton_P_ToolTipText {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionButton_P_ToolTipText", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarActionButton_P_Visible {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionButton_P_Visible", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarActionButtonSettings_ClassDescription {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionButtonSettings_ClassDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys in this group contain several underscore-separated segments, such as
        /// LocationSettings_Appearance_Image. The lookup treats the whole key as one opaque string
        /// and does not split it, so each segment combination needs its own entry.
        /// </summary>
        internal static string UltraNavigationBarActionList_P_LocationSettings_Appearance_Image_DisplayName {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionList_P_LocationSettings_Appearance_Image_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarActionList_P_PreviousLocationsSettings_DropDownButtonToolTipText_DisplayName {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionList_P_PreviousLocationsSettings_DropDownButtonToolTipText_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarActionList_P_PreviousLocationsSettings_MaximumItems_DisplayName {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionList_P_PreviousLocationsSettings_MaximumItems_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarActionList_P_RootLocation_DisplayText_DisplayName {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionList_P_RootLocation_DisplayText_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarActionList_P_RootLocation_Settings_Appearance_Image_DisplayName {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionList_P_RootLocation_Settings_Appearance_Image_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarActionList_P_RootLocation_ToolTipText_DisplayName {
            get {
                return ResourceManager.GetString("UltraNavigationBarActionList_P_RootLocation_ToolTipText_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three UltraNavigationBarButtonAppearances_P_ keys are separate entries, so the text
        /// for one state can be changed without touching the others.
        /// </summary>
        internal static string UltraNavigationBarButtonAppearances_P_Appearance {
            get {
                return ResourceManager.GetString("UltraNavigationBarButtonAppearances_P_Appearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarButtonAppearances_P_HotTrackAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBarButtonAppearances_P_HotTrackAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarButtonAppearances_P_PressedAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBarButtonAppearances_P_PressedAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocation_ClassDescription {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_ClassDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three UltraNavigationBarLocation_Exception_ keys resolve independently of the _P_
        /// keys that follow for the same prefix. A culture lacking one of them affects only that
        /// getter.
        /// </summary>
        internal static string UltraNavigationBarLocation_Exception_CannotActivate {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_Exception_CannotActivate", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocation_Exception_CannotDeselectRootLocation {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_Exception_CannotDeselectRootLocation", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocation_Exception_CannotExpand {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_Exception_CannotExpand", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocation_P_DisplayText {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_P_DisplayText", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocation_P_IncludeTextInFullPath {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_P_IncludeTextInFullPath", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocation_P_Locations {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_P_Locations", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocation_P_Settings {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_P_Settings", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocation_P_Text {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_P_Text", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocation_P_ToolTipText {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_P_ToolTipText", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocation_P_Visible {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocation_P_Visible", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocationSettings_ClassDescription {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocationSettings_ClassDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// MaximumDropDownItems appears in three keys: this _Exception_ one,
        /// UltraNavigationBarLocationSettings_P_MaximumDropDownItems, and
        /// UltraNavigationBarPreviousLocationsSettings_P_MaximumDropDownItems. Each resolves to its
        /// own entry, so a wording change has to be made in each entry that should show it.
        /// </summary>
        internal static string UltraNavigationBarLocationSettings_Exception_MaximumDropDownItems {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocationSettings_Exception_MaximumDropDownItems", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocationSettings_P_ActiveAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocationSettings_P_ActiveAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocationSettings_P_DropDownButtonVisible {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocationSettings_P_DropDownButtonVisible", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocationSettings_P_LocationsDropDownListAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocationSettings_P_LocationsDropDownListAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocationSettings_P_MaximumDropDownItems {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocationSettings_P_MaximumDropDownItems", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocationSettings_P_MaximumTextButtonWidth {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocationSettings_P_MaximumTextButtonWidth", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocationSettings_P_SelectedAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocationSettings_P_SelectedAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarLocationSettings_P_TextButtonDisplayStyle {
            get {
                return ResourceManager.GetString("UltraNavigationBarLocationSettings_P_TextButtonDisplayStyle", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is the only one with the UltraNavigationBarPreviousLocationsCollection prefix.
        /// Its getter works like the others and does not depend on any value in the neighbouring
        /// settings group.
        /// </summary>
        internal static string UltraNavigationBarPreviousLocationsCollection_Exception_CannotParsePathIntoLocation {
            get {
                return ResourceManager.GetString("UltraNavigationBarPreviousLocationsCollection_Exception_CannotParsePathIntoLocation", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarPreviousLocationsSettings_ClassDescription {
            get {
                return ResourceManager.GetString("UltraNavigationBarPreviousLocationsSettings_ClassDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three DropDownButton appearance keys for previous locations are separate from the
        /// UltraNavigationBarButtonAppearances_P_ keys above, even though their suffixes are
        /// similar.
        /// </summary>
        internal static string UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonHotTrackAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonHotTrackAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonPressedAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonPressedAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonToolTipText {
            get {
                return ResourceManager.GetString("UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonToolTipText", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonVisible {
            get {
                return ResourceManager.GetString("UltraNavigationBarPreviousLocationsSettings_P_DropDownButtonVisible", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarPreviousLocationsSettings_P_DropDownListAppearance {
            get {
                return ResourceManager.GetString("UltraNavigationBarPreviousLocationsSettings_P_DropDownListAppearance", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarPreviousLocationsSettings_P_MaximumDropDownItems {
            get {
                return ResourceManager.GetString("UltraNavigationBarPreviousLocationsSettings_P_MaximumDropDownItems", resourceCulture);
            }
        }
        
        /// <summary>
        /// UltraNavigationBarPreviousLocationsSettings_P_MaximumItems and
        /// UltraNavigationBarActionList_P_PreviousLocationsSettings_MaximumItems_DisplayName are
        /// two distinct keys with two distinct entries.
        /// </summary>
        internal static string UltraNavigationBarPreviousLocationsSettings_P_MaximumItems {
            get {
                return ResourceManager.GetString("UltraNavigationBarPreviousLocationsSettings_P_MaximumItems", resourceCulture);
            }
        }
        
        internal static string UltraNavigationBarRootLocation_Exception_CannotSetDropDownButtonVisible {
            get {
                return ResourceManager.GetString("UltraNavigationBarRootLocation_Exception_CannotSetDropDownButtonVisible", resourceCulture);
            }
        }
        
        /// <summary>
        /// UltraOptionSetActionList starts another _Description and _DisplayName pair, for
        /// EditItems. As with the earlier pairs, the two halves are fetched and maintained
        /// separately.
        /// </summary>
        internal static string UltraOptionSetActionList_M_EditItems_Description {
            get {
                return ResourceManager.GetString("UltraOptionSetActionList_M_EditItems_Description", resourceCulture);
            }
        }
        
        internal static string UltraOptionSetActionList_M_EditItems_DisplayName {
            get {
                return ResourceManager.GetString("UltraOptionSetActionList_M_EditItems_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraOptionSetActionList_P_CheckedIndex_DisplayName {
            get {
                return ResourceManager.GetString("UltraOptionSetActionList_P_CheckedIndex_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraOptionSetActionList_P_DataMember_DisplayName {
            get {
                return ResourceManager.GetString("UltraOptionSetActionList_P_DataMember_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraOptionSetActionList_P_DataSource_DisplayName {
            get {
                return ResourceManager.GetString("UltraOptionSetActionList_P_DataSource_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two more pairs follow: ResetImage and ResetImageTransparentColor. The longer middle
        /// segment makes a different key, so the four entries are all independent.
        /// </summary>
        internal static string UltraPictureBoxActionList_M_ResetImage_Description {
            get {
                return ResourceManager.GetString("UltraPictureBoxActionList_M_ResetImage_Description", resourceCulture);
            }
        }
        
        internal static string UltraPictureBoxActionList_M_ResetImage_DisplayName {
            get {
                return ResourceManager.GetString("UltraPictureBoxActionList_M_ResetImage_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPictureBoxActionList_M_ResetImageTransparentColor_Description {
            get {
                return ResourceManager.GetString("UltraPictureBoxActionList_M_ResetImageTransparentColor_Description", resourceCulture);
            }
        }
        
        internal static string UltraPictureBoxActionList_M_ResetImageTransparentColor_DisplayName {
            get {
                return ResourceManager.GetString("UltraPictureBoxActionList_M_ResetImageTransparentColor_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPictureBoxActionList_P_AutoSize_DisplayName {
            get {
                return ResourceManager.GetString("UltraPictureBoxActionList_P_AutoSize_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPictureBoxActionList_P_Image_DisplayName {
            get {
                return ResourceManager.GetString("UltraPictureBoxActionList_P_Image_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPictureBoxActionList_P_ImageTransparentColor_DisplayName {
            get {
                return ResourceManager.GetString("UltraPictureBoxActionList_P_ImageTransparentColor_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPopupControlContainerActionList_P_PopupControl_DisplayName {
            get {
                return ResourceManager.GetString("UltraPopupControlContainerActionList_P_PopupControl_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter here returns a single string, so adding a new entry takes two steps: a
        /// resource entry under the new key, and a getter whose literal matches it character for
        /// character.
        /// </summary>
        internal static string UltraPrintDocumentActionList_P_DocumentName_DisplayName {
            get {
                return ResourceManager.GetString("UltraPrintDocumentActionList_P_DocumentName_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// UltraPrintPreviewControlActionList_P_Dock_DisplayName and
        /// UltraPrintPreviewThumbnailActionList_P_Dock_DisplayName below share a suffix but are
        /// separate keys, so each can hold different text.
        /// </summary>
        internal static string UltraPrintPreviewControlActionList_P_Dock_DisplayName {
            get {
                return ResourceManager.GetString("UltraPrintPreviewControlActionList_P_Dock_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPrintPreviewControlActionList_P_Document_DisplayName {
            get {
                return ResourceManager.GetString("UltraPrintPreviewControlActionList_P_Document_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPrintPreviewDialogActionList_P_Document_DisplayName {
            get {
                return ResourceManager.GetString("UltraPrintPreviewDialogActionList_P_Document_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPrintPreviewDialogActionList_P_Style_DisplayName {
            get {
                return ResourceManager.GetString("UltraPrintPreviewDialogActionList_P_Style_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPrintPreviewThumbnailActionList_P_Dock_DisplayName {
            get {
                return ResourceManager.GetString("UltraPrintPreviewThumbnailActionList_P_Dock_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPrintPreviewThumbnailActionList_P_PreviewControl_DisplayName {
            get {
                return ResourceManager.GetString("UltraPrintPreviewThumbnailActionList_P_PreviewControl_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraPrintPreviewThumbnailActionList_P_ViewBoxDisplayStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraPrintPreviewThumbnailActionList_P_ViewBoxDisplayStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three UltraProgressBarActionList keys all follow the _P_..._DisplayName pattern used
        /// by the other action-list groups. Each is a plain lookup with no validation of the
        /// returned text.
        /// </summary>
        internal static string UltraProgressBarActionList_P_Orientation_DisplayName {
            get {
                return ResourceManager.GetString("UltraProgressBarActionList_P_Orientation_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraProgressBarActionList_P_Style_DisplayName {
            get {
                return ResourceManager.GetString("UltraProgressBarActionList_P_Style_DisplayName", resourceCulture);
            }
        }
        
        internal static string UltraProgressBarActionList_P_SupportThemes_DisplayName {
            get {
                return ResourceManager.GetString("UltraProgressBarActionList_P_SupportThemes_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only key in the class with no underscore. The lookup does not depend on key
        /// structure, so it resolves in the same way as every other getter.
        /// </summary>
        internal static string UltraPropertyPageCustomPropertyTabCaption {
            get {
                return ResourceManager.GetString("UltraPropertyPageCustomPropertyTabCaption", resourceCulture);
            }
        }
    }
}

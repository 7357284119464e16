namespace Pridenia.PBS.Infrastructure.Library.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Infragistics {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Infragistics() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pridenia.PBS.Infrastructure.Library.Properties.Infragistics", typeof(Infragistics).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Accessibility_DefaultAction_ColumnHeader_Sort {
            get {
                return ResourceManager.GetString("Accessibility_DefaultAction_ColumnHeader_Sort", resourceCulture);
            }
        }
        
        internal static string Accessibility_UltraListItem_DefaultAction {
            get {
                return ResourceManager.GetString("Accessibility_UltraListItem_DefaultAction", resourceCulture);
            }
        }
        
        internal static string Accessible_DefaultAction_ScrollNext {
            get {
                return ResourceManager.GetString("Accessible_DefaultAction_ScrollNext", resourceCulture);
            }
        }
        
        internal static string Accessible_DefaultAction_ScrollPrevious {
            get {
                return ResourceManager.GetString("Accessible_DefaultAction_ScrollPrevious", resourceCulture);
            }
        }
        
        internal static string Accessible_Name_ScrollNext {
            get {
                return ResourceManager.GetString("Accessible_Name_ScrollNext", resourceCulture);
            }
        }
        
        internal static string Accessible_Name_ScrollPrevious {
            get {
                return ResourceManager.GetString("Accessible_Name_ScrollPrevious", resourceCulture);
            }
        }
        
        internal static string Accessible_Name_Week {
            get {
                return ResourceManager.GetString("Accessible_Name_Week", resourceCulture);
            }
        }
        
        internal static string Accessible_Name_WeekOf {
            get {
                return ResourceManager.GetString("Accessible_Name_WeekOf", resourceCulture);
            }
        }
        
        internal static string AccessibleActionCalculatorButtonPush {
            get {
                return ResourceManager.GetString("AccessibleActionCalculatorButtonPush", resourceCulture);
            }
        }
        
        internal static string AccessibleActionCheck {
            get {
                return ResourceManager.GetString("AccessibleActionCheck", resourceCulture);
            }
        }
        
        internal static string AccessibleActionCloseUp {
            get {
                return ResourceManager.GetString("AccessibleActionCloseUp", resourceCulture);
            }
        }
        
        internal static string AccessibleActionDropDown {
            get {
                return ResourceManager.GetString("AccessibleActionDropDown", resourceCulture);
            }
        }
        
        internal static string AccessibleActionInkCloseUp {
            get {
                return ResourceManager.GetString("AccessibleActionInkCloseUp", resourceCulture);
            }
        }
        
        internal static string AccessibleActionInkDropDown {
            get {
                return ResourceManager.GetString("AccessibleActionInkDropDown", resourceCulture);
            }
        }
        
        internal static string AccessibleActionPush {
            get {
                return ResourceManager.GetString("AccessibleActionPush", resourceCulture);
            }
        }
        
        internal static string AccessibleActionPush1 {
            get {
                return ResourceManager.GetString("AccessibleActionPush1", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSelectColorItem {
            get {
                return ResourceManager.GetString("AccessibleActionSelectColorItem", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSelectValueListItem {
            get {
                return ResourceManager.GetString("AccessibleActionSelectValueListItem", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSetIndeterminate {
            get {
                return ResourceManager.GetString("AccessibleActionSetIndeterminate", resourceCulture);
            }
        }
        
        internal static string AccessibleActionShowCaretPosDialog {
            get {
                return ResourceManager.GetString("AccessibleActionShowCaretPosDialog", resourceCulture);
            }
        }
        
        internal static string AccessibleActionShowColorDialog {
            get {
                return ResourceManager.GetString("AccessibleActionShowColorDialog", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSpinDecrement {
            get {
                return ResourceManager.GetString("AccessibleActionSpinDecrement", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSpinFirst {
            get {
                return ResourceManager.GetString("AccessibleActionSpinFirst", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSpinIncrement {
            get {
                return ResourceManager.GetString("AccessibleActionSpinIncrement", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSpinLast {
            get {
                return ResourceManager.GetString("AccessibleActionSpinLast", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSpinNextItem {
            get {
                return ResourceManager.GetString("AccessibleActionSpinNextItem", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSpinNextPage {
            get {
                return ResourceManager.GetString("AccessibleActionSpinNextPage", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSpinPreviousItem {
            get {
                return ResourceManager.GetString("AccessibleActionSpinPreviousItem", resourceCulture);
            }
        }
        
        internal static string AccessibleActionSpinPreviousPage {
            get {
                return ResourceManager.GetString("AccessibleActionSpinPreviousPage", resourceCulture);
            }
        }
        
        internal static string AccessibleActionUncheck {
            get {
                return ResourceManager.GetString("AccessibleActionUncheck", resourceCulture);
            }
        }
        
        internal static string AccessibleDesc_PreviewPage {
            get {
                return ResourceManager.GetString("AccessibleDesc_PreviewPage", resourceCulture);
            }
        }
        
        internal static string AccessibleDesc_SizeGrip {
            get {
                return ResourceManager.GetString("AccessibleDesc_SizeGrip", resourceCulture);
            }
        }
        
        internal static string AccessibleDescription_Preview {
            get {
                return ResourceManager.GetString("AccessibleDescription_Preview", resourceCulture);
            }
        }
        
        internal static string AccessibleDescription_RibbonPagerButtonLeft {
            get {
                return ResourceManager.GetString("AccessibleDescription_RibbonPagerButtonLeft", resourceCulture);
            }
        }
        
        internal static string AccessibleDescription_RibbonPagerButtonRight {
            get {
                return ResourceManager.GetString("AccessibleDescription_RibbonPagerButtonRight", resourceCulture);
            }
        }
        
        internal static string AccessibleDescription_StatusBar {
            get {
                return ResourceManager.GetString("AccessibleDescription_StatusBar", resourceCulture);
            }
        }
        
        internal static string AccessibleDescription_Thumbnail {
            get {
                return ResourceManager.GetString("AccessibleDescription_Thumbnail", resourceCulture);
            }
        }
        
        internal static string AccessibleDescriptionUltraPenInputPanel {
            get {
                return ResourceManager.GetString("AccessibleDescriptionUltraPenInputPanel", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbar_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbar_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbar_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbar_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarMax_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarMax_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarMax_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarMax_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarMin_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarMin_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarMin_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarMin_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarNext_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarNext_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarNext_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarNext_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarNextPage_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarNextPage_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarNextPage_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarNextPage_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarPrev_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarPrev_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarPrev_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarPrev_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarPrevPage_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarPrevPage_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarPrevPage_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarPrevPage_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarThumb_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarThumb_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescScrollbarThumb_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescScrollbarThumb_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescTrackBar_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescTrackBar_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescTrackBar_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescTrackBar_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescTrackBarDecrement_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescTrackBarDecrement_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescTrackBarDecrement_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescTrackBarDecrement_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescTrackBarIncrement_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescTrackBarIncrement_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescTrackBarIncrement_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescTrackBarIncrement_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleDescTrackBarMax {
            get {
                return ResourceManager.GetString("AccessibleDescTrackBarMax", resourceCulture);
            }
        }
        
        internal static string AccessibleDescTrackBarMin {
            get {
                return ResourceManager.GetString("AccessibleDescTrackBarMin", resourceCulture);
            }
        }
        
        internal static string AccessibleDescTrackBarThumb_Horz {
            get {
                return ResourceManager.GetString("AccessibleDescTrackBarThumb_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleDescTrackBarThumb_Vert {
            get {
                return ResourceManager.GetString("AccessibleDescTrackBarThumb_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleName_AddNewBoxArea {
            get {
                return ResourceManager.GetString("AccessibleName_AddNewBoxArea", resourceCulture);
            }
        }
        
        internal static string AccessibleName_AddNewBoxArea1 {
            get {
                return ResourceManager.GetString("AccessibleName_AddNewBoxArea1", resourceCulture);
            }
        }
        
        internal static string AccessibleName_AddRow {
            get {
                return ResourceManager.GetString("AccessibleName_AddRow", resourceCulture);
            }
        }
        
        internal static string AccessibleName_ApplicationMenu {
            get {
                return ResourceManager.GetString("AccessibleName_ApplicationMenu", resourceCulture);
            }
        }
        
        internal static string AccessibleName_ApplicationMenuButton {
            get {
                return ResourceManager.GetString("AccessibleName_ApplicationMenuButton", resourceCulture);
            }
        }
        
        internal static string AccessibleName_ApplicationMenuFooterToolbar {
            get {
                return ResourceManager.GetString("AccessibleName_ApplicationMenuFooterToolbar", resourceCulture);
            }
        }
        
        internal static string AccessibleName_ApplicationMenuLeftArea {
            get {
                return ResourceManager.GetString("AccessibleName_ApplicationMenuLeftArea", resourceCulture);
            }
        }
        
        internal static string AccessibleName_ApplicationMenuRightArea {
            get {
                return ResourceManager.GetString("AccessibleName_ApplicationMenuRightArea", resourceCulture);
            }
        }
        
        internal static string AccessibleName_Caption {
            get {
                return ResourceManager.GetString("AccessibleName_Caption", resourceCulture);
            }
        }
        
        internal static string AccessibleName_ChildBands {
            get {
                return ResourceManager.GetString("AccessibleName_ChildBands", resourceCulture);
            }
        }
        
        internal static string AccessibleName_ColumnHeaders {
            get {
                return ResourceManager.GetString("AccessibleName_ColumnHeaders", resourceCulture);
            }
        }
        
        internal static string AccessibleName_DataArea {
            get {
                return ResourceManager.GetString("AccessibleName_DataArea", resourceCulture);
            }
        }
        
        internal static string AccessibleName_DialogBoxLauncher {
            get {
                return ResourceManager.GetString("AccessibleName_DialogBoxLauncher", resourceCulture);
            }
        }
        
        internal static string AccessibleName_DockBottom {
            get {
                return ResourceManager.GetString("AccessibleName_DockBottom", resourceCulture);
            }
        }
        
        internal static string AccessibleName_DockLeft {
            get {
                return ResourceManager.GetString("AccessibleName_DockLeft", resourceCulture);
            }
        }
        
        internal static string AccessibleName_DockRight {
            get {
                return ResourceManager.GetString("AccessibleName_DockRight", resourceCulture);
            }
        }
        
        internal static string AccessibleName_DockTop {
            get {
                return ResourceManager.GetString("AccessibleName_DockTop", resourceCulture);
            }
        }
        
        internal static string AccessibleName_FilterRow {
            get {
                return ResourceManager.GetString("AccessibleName_FilterRow", resourceCulture);
            }
        }
        
        internal static string AccessibleName_GroupByBox {
            get {
                return ResourceManager.GetString("AccessibleName_GroupByBox", resourceCulture);
            }
        }
        
        internal static string AccessibleName_ListBarScrollButton_ScrollDown {
            get {
                return ResourceManager.GetString("AccessibleName_ListBarScrollButton_ScrollDown", resourceCulture);
            }
        }
        
        internal static string AccessibleName_ListBarScrollButton_ScrollUp {
            get {
                return ResourceManager.GetString("AccessibleName_ListBarScrollButton_ScrollUp", resourceCulture);
            }
        }
        
        internal static string AccessibleName_NavigationToolbarBackButton {
            get {
                return ResourceManager.GetString("AccessibleName_NavigationToolbarBackButton", resourceCulture);
            }
        }
        
        internal static string AccessibleName_NavigationToolbarForwardButton {
            get {
                return ResourceManager.GetString("AccessibleName_NavigationToolbarForwardButton", resourceCulture);
            }
        }
        
        internal static string AccessibleName_NavigationToolbarRecentHistoryButton {
            get {
                return ResourceManager.GetString("AccessibleName_NavigationToolbarRecentHistoryButton", resourceCulture);
            }
        }
        
        internal static string AccessibleName_Preview {
            get {
                return ResourceManager.GetString("AccessibleName_Preview", resourceCulture);
            }
        }
        
        internal static string AccessibleName_PreviewPage {
            get {
                return ResourceManager.GetString("AccessibleName_PreviewPage", resourceCulture);
            }
        }
        
        internal static string AccessibleName_QatQuickCustomizeTool {
            get {
                return ResourceManager.GetString("AccessibleName_QatQuickCustomizeTool", resourceCulture);
            }
        }
        
        internal static string AccessibleName_QuickAccessToolbar {
            get {
                return ResourceManager.GetString("AccessibleName_QuickAccessToolbar", resourceCulture);
            }
        }
        
        internal static string AccessibleName_Ribbon {
            get {
                return ResourceManager.GetString("AccessibleName_Ribbon", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonCaption {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonCaption", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonCaptionButtonClose {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonCaptionButtonClose", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonCaptionButtonMaximize {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonCaptionButtonMaximize", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonCaptionButtonMinimize {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonCaptionButtonMinimize", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonCaptionButtonRestoreDown {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonCaptionButtonRestoreDown", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonCaptionButtonRestoreUp {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonCaptionButtonRestoreUp", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonGroupArea {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonGroupArea", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonPagerButtonLeft {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonPagerButtonLeft", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonPagerButtonRight {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonPagerButtonRight", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonTabItemToolbar {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonTabItemToolbar", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RibbonTabs {
            get {
                return ResourceManager.GetString("AccessibleName_RibbonTabs", resourceCulture);
            }
        }
        
        internal static string AccessibleName_Row {
            get {
                return ResourceManager.GetString("AccessibleName_Row", resourceCulture);
            }
        }
        
        internal static string AccessibleName_RowColRegion {
            get {
                return ResourceManager.GetString("AccessibleName_RowColRegion", resourceCulture);
            }
        }
        
        internal static string AccessibleName_SizeGrip {
            get {
                return ResourceManager.GetString("AccessibleName_SizeGrip", resourceCulture);
            }
        }
        
        internal static string AccessibleName_StatusBar {
            get {
                return ResourceManager.GetString("AccessibleName_StatusBar", resourceCulture);
            }
        }
        
        internal static string AccessibleName_TemplateAddRow {
            get {
                return ResourceManager.GetString("AccessibleName_TemplateAddRow", resourceCulture);
            }
        }
        
        internal static string AccessibleName_Thumbnail {
            get {
                return ResourceManager.GetString("AccessibleName_Thumbnail", resourceCulture);
            }
        }
        
        internal static string AccessibleName_Toolbar {
            get {
                return ResourceManager.GetString("AccessibleName_Toolbar", resourceCulture);
            }
        }
        
        internal static string AccessibleNameButtonArea {
            get {
                return ResourceManager.GetString("AccessibleNameButtonArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameCorrectionButton {
            get {
                return ResourceManager.GetString("AccessibleNameCorrectionButton", resourceCulture);
            }
        }
        
        internal static string AccessibleNameFormattedLinkEditorSelectedText {
            get {
                return ResourceManager.GetString("AccessibleNameFormattedLinkEditorSelectedText", resourceCulture);
            }
        }
        
        internal static string AccessibleNameFormattedLinkEditorTextArea {
            get {
                return ResourceManager.GetString("AccessibleNameFormattedLinkEditorTextArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameInkArea {
            get {
                return ResourceManager.GetString("AccessibleNameInkArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameKeyBack {
            get {
                return ResourceManager.GetString("AccessibleNameKeyBack", resourceCulture);
            }
        }
        
        internal static string AccessibleNameKeyboardArea {
            get {
                return ResourceManager.GetString("AccessibleNameKeyboardArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameKeyDelete {
            get {
                return ResourceManager.GetString("AccessibleNameKeyDelete", resourceCulture);
            }
        }
        
        internal static string AccessibleNameKeyDown {
            get {
                return ResourceManager.GetString("AccessibleNameKeyDown", resourceCulture);
            }
        }
        
        internal static string AccessibleNameKeyLeft {
            get {
                return ResourceManager.GetString("AccessibleNameKeyLeft", resourceCulture);
            }
        }
        
        internal static string AccessibleNameKeyReturn {
            get {
                return ResourceManager.GetString("AccessibleNameKeyReturn", resourceCulture);
            }
        }
        
        internal static string AccessibleNameKeyRight {
            get {
                return ResourceManager.GetString("AccessibleNameKeyRight", resourceCulture);
            }
        }
        
        internal static string AccessibleNameKeySpace {
            get {
                return ResourceManager.GetString("AccessibleNameKeySpace", resourceCulture);
            }
        }
        
        internal static string AccessibleNameKeyUp {
            get {
                return ResourceManager.GetString("AccessibleNameKeyUp", resourceCulture);
            }
        }
        
        internal static string AccessibleNameMainArea {
            get {
                return ResourceManager.GetString("AccessibleNameMainArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameMaskCharacter {
            get {
                return ResourceManager.GetString("AccessibleNameMaskCharacter", resourceCulture);
            }
        }
        
        internal static string AccessibleNameMaskedEditCharacter {
            get {
                return ResourceManager.GetString("AccessibleNameMaskedEditCharacter", resourceCulture);
            }
        }
        
        internal static string AccessibleNameMaskedEditSelectedText {
            get {
                return ResourceManager.GetString("AccessibleNameMaskedEditSelectedText", resourceCulture);
            }
        }
        
        internal static string AccessibleNameMaskedEditTextArea {
            get {
                return ResourceManager.GetString("AccessibleNameMaskedEditTextArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameNumericPad {
            get {
                return ResourceManager.GetString("AccessibleNameNumericPad", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbar_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbar_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbar_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbar_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarMax_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarMax_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarMax_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarMax_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarMin_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarMin_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarMin_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarMin_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarNext_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarNext_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarNext_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarNext_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarNextPage_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarNextPage_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarNextPage_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarNextPage_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarPrev_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarPrev_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarPrev_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarPrev_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarPrevPage_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarPrevPage_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarPrevPage_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarPrevPage_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarThumb_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarThumb_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameScrollbarThumb_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameScrollbarThumb_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameSymbolPad {
            get {
                return ResourceManager.GetString("AccessibleNameSymbolPad", resourceCulture);
            }
        }
        
        internal static string AccessibleNameSystemButtonArea {
            get {
                return ResourceManager.GetString("AccessibleNameSystemButtonArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameSystemButtonCancel {
            get {
                return ResourceManager.GetString("AccessibleNameSystemButtonCancel", resourceCulture);
            }
        }
        
        internal static string AccessibleNameSystemButtonCommit {
            get {
                return ResourceManager.GetString("AccessibleNameSystemButtonCommit", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTextArea {
            get {
                return ResourceManager.GetString("AccessibleNameTextArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTextCharacter {
            get {
                return ResourceManager.GetString("AccessibleNameTextCharacter", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTextCharacterArea {
            get {
                return ResourceManager.GetString("AccessibleNameTextCharacterArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTextEditorArea {
            get {
                return ResourceManager.GetString("AccessibleNameTextEditorArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameToolbarArea {
            get {
                return ResourceManager.GetString("AccessibleNameToolbarArea", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBar_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBar_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBar_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBar_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBarDecrement_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBarDecrement_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBarDecrement_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBarDecrement_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBarIncrement_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBarIncrement_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBarIncrement_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBarIncrement_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBarMax_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBarMax_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBarMax_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBarMax_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBarMin_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBarMin_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBarMin_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBarMin_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBarThumb_Horz {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBarThumb_Horz", resourceCulture);
            }
        }
        
        internal static string AccessibleNameTrackBarThumb_Vert {
            get {
                return ResourceManager.GetString("AccessibleNameTrackBarThumb_Vert", resourceCulture);
            }
        }
        
        internal static string AccessibleNameUltraPenInputPanel {
            get {
                return ResourceManager.GetString("AccessibleNameUltraPenInputPanel", resourceCulture);
            }
        }
        
        internal static string AccessibleNameValueList {
            get {
                return ResourceManager.GetString("AccessibleNameValueList", resourceCulture);
            }
        }
        
        internal static string ActionButtonUIElementAccessibleObject_Description {
            get {
                return ResourceManager.GetString("ActionButtonUIElementAccessibleObject_Description", resourceCulture);
            }
        }
        
        internal static string ActionButtonUIElementAccessibleObject_DisplayName {
            get {
                return ResourceManager.GetString("ActionButtonUIElementAccessibleObject_DisplayName", resourceCulture);
            }
        }
        
        internal static string AddGalleryToQuickAccessToolbar {
            get {
                return ResourceManager.GetString("AddGalleryToQuickAccessToolbar", resourceCulture);
            }
        }
        
        internal static string AddGroupDlg_AllItems {
            get {
                return ResourceManager.GetString("AddGroupDlg_AllItems", resourceCulture);
            }
        }
        
        internal static string AddGroupDlg_AllUnassignedItems {
            get {
                return ResourceManager.GetString("AddGroupDlg_AllUnassignedItems", resourceCulture);
            }
        }
        
        internal static string AddGroupDlg_NoItems {
            get {
                return ResourceManager.GetString("AddGroupDlg_NoItems", resourceCulture);
            }
        }
        
        internal static string AddGroupDlg_Note {
            get {
                return ResourceManager.GetString("AddGroupDlg_Note", resourceCulture);
            }
        }
        
        internal static string AddGroupDlg_SelectItemsCaption {
            get {
                return ResourceManager.GetString("AddGroupDlg_SelectItemsCaption", resourceCulture);
            }
        }
        
        internal static string AddNewBoxDefaultPrompt {
            get {
                return ResourceManager.GetString("AddNewBoxDefaultPrompt", resourceCulture);
            }
        }
    }
}

/*
 * Pushes a culture-specific text for each named resource key into the Infragistics resource
 * customizers of five control libraries: spell checker, status bar, support dialogs, tabbed MDI
 * and tab control. Each method first takes that library's static Resources.Customizer. It then
 * passes every key, together with that customizer and the caller's CultureInfo, to
 * SetCustomizerString, making one call per key. The methods keep no state of their own and only
 * read static Customizer properties, so calling one method again, or with another culture, goes
 * back to the same library customizer. No method depends on another having run first, so a caller
 * may invoke any subset, in any order, for a given culture.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.SupportDialogs;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinInkProvider;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using System.Globalization;

namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    public partial class LocalizeInfragistics
    {
        /// <summary>
        /// Handles the spell-checker library: 39 keys, from DictionaryEditor_DialogFilter through
        /// UserDictionaryEditor_DialogTitle. This list is the method's whole scope, because a key
        /// left out here is never passed to SetCustomizerString. Every key is a plain string
        /// literal, so if its spelling differs from the library's resource name, the compiler will
        /// not report the mismatch.
        /// </summary>
        internal static void SetCustomizerStringsWinSpellChecker(CultureInfo culture)
        {
            // The Resources class is fully qualified because several of the imported Infragistics
            // namespaces each have their own Resources class, and a bare Resources would not
            // compile as ambiguous. Taking the customizer once into a local, and reusing it for
            // every key below, keeps all 39 strings going to the spell checker's customizer rather
            // than another library's.
            ResourceCustomizer customizer = Infragistics.Win.UltraWinSpellChecker.Resources.Customizer;
            // Every call below repeats the same customizer and culture, and only the key changes.
            // Supporting one more string means adding one line with the exact resource name.
            SetCustomizerString("DictionaryEditor_DialogFilter", customizer, culture);
            SetCustomizerString("DictionaryEditor_DialogTitle", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm", customizer, culture);
            // A key ending in _AccessibleDescription is a separate entry from the caption key just
            // before it. Each accessible text must therefore be listed on its own line, because
            // listing only the caption does not pass its accessible description.
            SetCustomizerString("LS_SpellCheckForm_AccessibleDescription", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btAddToDictionary", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btAddToDictionary_AccessibleDescription", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btChange", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btChange_AccessibleDescription", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btChangeAll", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btChangeAll_AccessibleDescription", customizer, culture);
            // The _1 and _2 suffixes name two distinct keys, both here and for btIgnoreOnce below.
            // Each variant, and each variant's accessible description, is passed in its own call,
            // so listing one variant does not cover the other.
            SetCustomizerString("LS_SpellCheckForm_btClose_1", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btClose_1_AccessibleDescription", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btClose_2", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btClose_2_AccessibleDescription", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btIgnoreAll", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btIgnoreAll_AccessibleDescription", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btIgnoreOnce_1", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btIgnoreOnce_1_AccessibleDescription", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btIgnoreOnce_2", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btIgnoreOnce_2_AccessibleDescription", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btUndo", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_btUndo_AccessibleDescription", customizer, culture);
            // Some captions, such as Ellipsis, lbErrorsFound and lbSuggestions, have no
            // _AccessibleDescription partner in this list. Only the key written here is passed for
            // them.
            SetCustomizerString("LS_SpellCheckForm_Ellipsis", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_lbChangeTo", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_lbChangeTo_AccessibleDescription", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_lbErrorsFound", customizer, culture);
            SetCustomizerString("LS_SpellCheckForm_lbSuggestions", customizer, culture);
            // The keys from here to the end do not share the LS_SpellCheckForm prefix, but they go
            // through the same customizer and culture. The method treats every key alike, whatever
            // its prefix.
            SetCustomizerString("SpellCheckerContextSubMenuItem_MoreSuggestions", customizer, culture);
            SetCustomizerString("SpellCheckerSettingsToStringLiteral", customizer, culture);
            SetCustomizerString("SpellOptionsToStringLiteral_1", customizer, culture);
            SetCustomizerString("SpellOptionsToStringLiteral_2", customizer, culture);
            SetCustomizerString("UltraSpellCheckerActionList_P_Mode_DisplayName", customizer, culture);
            SetCustomizerString("UltraSpellCheckerActionList_P_ShowDialogsModal_DisplayName", customizer, culture);
            SetCustomizerString("UltraSpellCheckerActionList_P_UnderlineSpellingErrorColor_DisplayName", customizer, culture);
            SetCustomizerString("UltraSpellCheckerActionList_P_UnderlineSpellingErrorStyle_DisplayName", customizer, culture);
            SetCustomizerString("UltraSpellCheckerActionList_P_UserDictionary_DisplayName", customizer, culture);
            SetCustomizerString("UnderlinedErrorToStringLiteral", customizer, culture);
            SetCustomizerString("UserDictionaryEditor_DialogDefaultExt", customizer, culture);
            SetCustomizerString("UserDictionaryEditor_DialogTitle", customizer, culture);
        }

        /// <summary>
        /// Applies the same pattern to the status-bar library: 13 keys, read through that library's
        /// own Customizer. The culture argument is passed through unchanged on every call, just as
        /// in the spell-checker method.
        /// </summary>
        internal static void SetCustomizerStringsWinStatusBar(CultureInfo culture)
        {
            // This is fully qualified for the same reason as in the spell-checker method: another
            // library's Resources class would otherwise be ambiguous. It is also what makes these
            // 13 keys reach the status bar's customizer.
            ResourceCustomizer customizer = Infragistics.Win.UltraWinStatusBar.Resources.Customizer;
            SetCustomizerString("AccessibleActionCheck", customizer, culture);
            SetCustomizerString("AccessibleActionPush", customizer, culture);
            SetCustomizerString("AccessibleActionShowCaretPosDialog", customizer, culture);
            SetCustomizerString("AccessibleActionUncheck", customizer, culture);
            SetCustomizerString("AccessibleDesc_SizeGrip", customizer, culture);
            SetCustomizerString("AccessibleName_SizeGrip", customizer, culture);
            SetCustomizerString("CaretPositionDialogLineNumberCaption", customizer, culture);
            SetCustomizerString("CaretPositionDialogMustEnterNumeric", customizer, culture);
            SetCustomizerString("CaretPositionDialogUnableToNavigate", customizer, culture);
            SetCustomizerString("CharacterPositionFormatDefault", customizer, culture);
            SetCustomizerString("UltraStatusBarActionList_M_EditPanels_Description", customizer, culture);
            SetCustomizerString("UltraStatusBarActionList_M_EditPanels_DisplayName", customizer, culture);
            SetCustomizerString("UltraStatusBarActionList_P_ViewStyle_DisplayName", customizer, culture);
        }

        /// <summary>
        /// Handles the support-dialogs library: 22 keys. Unlike most of the other lists, these are
        /// not in alphabetical order. FilterUIProvider_Menu_ClearFilter comes first, the sixteen
        /// UltraGridFilterUIProvider_ keys follow, then the remaining FilterUIProvider_ menu keys,
        /// with OK before Cancel at the end. The order only sets the sequence of calls, and each
        /// key is still passed exactly once.
        /// </summary>
        internal static void SetCustomizerStringsWinSupportDialogs(CultureInfo culture)
        {
            ResourceCustomizer customizer = Infragistics.Win.SupportDialogs.Resources.Customizer;
            SetCustomizerString("FilterUIProvider_Menu_ClearFilter", customizer, culture);
            // The sixteen UltraGridFilterUIProvider_ keys each name a separate operand or menu
            // entry. Supporting a new operand means adding its key here, since nothing derives one
            // key from another.
            SetCustomizerString("UltraGridFilterUIProvider_AfterOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_AllDatesInPeriod_Menu", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_BeforeOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_BeginsWithOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_BetweenOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_ContainsOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_CustomFilter", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_DoesNotContainOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_DoesNotEqualOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_EndsWithOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_EqualsOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_GreaterThanOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_GreaterThanOrEqualToOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_LessThanOperand", customizer, culture);
            SetCustomizerString("UltraGridFilterUIProvider_LessThanOrEqualToOperand", customizer, culture);
            // The four FilterUIProvider_Menu_ keys here, together with ClearFilter at the top of
            // the method, make up the five menu keys in this list. They are separated only by
            // position, not by any grouping logic.
            SetCustomizerString("FilterUIProvider_Menu_CustomFilters", customizer, culture);
            SetCustomizerString("FilterUIProvider_Menu_DateFilters", customizer, culture);
            SetCustomizerString("FilterUIProvider_Menu_NumberFilters", customizer, culture);
            SetCustomizerString("FilterUIProvider_Menu_TextFilters", customizer, culture);
            SetCustomizerString("FilterUIProvider_OKButton", customizer, culture);
            SetCustomizerString("FilterUIProvider_CancelButton", customizer, culture);
        }

        /// <summary>
        /// Handles the tabbed-MDI library: 13 keys. The seven MenuItem keys are passed first, then
        /// the six UltraTabbedMdiManagerActionList_ keys, all through the tabbed-MDI customizer
        /// taken on the next line.
        /// </summary>
        internal static void SetCustomizerStringsWinTabbedMdi(CultureInfo culture)
        {
            // The customizer is read from the tabbed-MDI Resources class rather than the
            // tab-control one used in SetCustomizerStringsWinTab. The two libraries are separate,
            // so their keys must reach separate customizers.
            ResourceCustomizer customizer = Infragistics.Win.UltraWinTabbedMdi.Resources.Customizer;
            SetCustomizerString("MenuItemCancel", customizer, culture);
            SetCustomizerString("MenuItemClose", customizer, culture);
            SetCustomizerString("MenuItemMaximize", customizer, culture);
            SetCustomizerString("MenuItemMoveToNextGroup", customizer, culture);
            SetCustomizerString("MenuItemMoveToPreviousGroup", customizer, culture);
            SetCustomizerString("MenuItemNewHorizontalGroup", customizer, culture);
            SetCustomizerString("MenuItemNewVerticalGroup", customizer, culture);
            SetCustomizerString("UltraTabbedMdiManagerActionList_P_AllowHorizontalTabGroups_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabbedMdiManagerActionList_P_AllowMaximize_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabbedMdiManagerActionList_P_AllowNestedTabGroups_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabbedMdiManagerActionList_P_AllowVerticalTabGroups_DisplayName", customizer, culture);
            // A name such as TabGroupSettings_TextOrientation is still one flat key string. It is
            // passed in a single call like every other key in this method.
            SetCustomizerString("UltraTabbedMdiManagerActionList_P_TabGroupSettings_TextOrientation_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabbedMdiManagerActionList_P_ViewStyle_DisplayName", customizer, culture);
        }

        /// <summary>
        /// Handles the tab-control library: 48 keys, the longest list in this file. Like the
        /// others, it takes the library's customizer once and passes each key with the caller's
        /// culture. Adding or removing a supported string means editing this list by its exact
        /// resource name.
        /// </summary>
        internal static void SetCustomizerStringsWinTab(CultureInfo culture)
        {
            // This is the tab-control library's customizer, distinct from the tabbed-MDI one
            // above. Mixing up the two qualifications would pass these 48 keys to the wrong
            // library.
            ResourceCustomizer customizer = Infragistics.Win.UltraWinTabControl.Resources.Customizer;
            // The Transaction keys (AddTab, ConvertTabControl, ExcludeSharedControls, MoveTab,
            // RemoveTab) appear in alphabetical order among the dialog and verb keys rather than
            // grouped together. Each is still passed only once.
            SetCustomizerString("AddTabTransaction", customizer, culture);
            SetCustomizerString("ConvertTabControlDlgCancel", customizer, culture);
            SetCustomizerString("ConvertTabControlDlgDeleteTabControl", customizer, culture);
            SetCustomizerString("ConvertTabControlDlgLabelTabControl", customizer, culture);
            SetCustomizerString("ConvertTabControlDlgOk", customizer, culture);
            SetCustomizerString("ConvertTabControlDlgOptions", customizer, culture);
            SetCustomizerString("ConvertTabControlDlgReparent", customizer, culture);
            SetCustomizerString("ConvertTabControlDlgSetKeyValues", customizer, culture);
            SetCustomizerString("ConvertTabControlDlgTitle", customizer, culture);
            SetCustomizerString("ConvertTabControlTransaction", customizer, culture);
            SetCustomizerString("DefaultAction_Switch", customizer, culture);
            SetCustomizerString("DefaultTabText", customizer, culture);
            // The seven DesigntimeVerb keys are consecutive here. Each is passed separately, so
            // adding a verb to the list means one more line like these.
            SetCustomizerString("DesigntimeVerbAbout", customizer, culture);
            SetCustomizerString("DesigntimeVerbAddTab", customizer, culture);
            SetCustomizerString("DesigntimeVerbConvertTabControl", customizer, culture);
            SetCustomizerString("DesigntimeVerbCustomPropertyPage", customizer, culture);
            SetCustomizerString("DesigntimeVerbExcludeSharedControls", customizer, culture);
            SetCustomizerString("DesigntimeVerbRemoveTab", customizer, culture);
            SetCustomizerString("DesigntimeVerbShowSharedControls", customizer, culture);
            SetCustomizerString("ExcludeSharedControlsDlgApply", customizer, culture);
            SetCustomizerString("ExcludeSharedControlsDlgCancel", customizer, culture);
            SetCustomizerString("ExcludeSharedControlsDlgLabelControls", customizer, culture);
            SetCustomizerString("ExcludeSharedControlsDlgLabelTab", customizer, culture);
            SetCustomizerString("ExcludeSharedControlsDlgOk", customizer, culture);
            SetCustomizerString("ExcludeSharedControlsDlgTitle", customizer, culture);
            SetCustomizerString("ExcludeSharedControlsTransaction", customizer, culture);
            SetCustomizerString("MoveTabTransaction", customizer, culture);
            SetCustomizerString("PageNumberText", customizer, culture);
            SetCustomizerString("RemoveTabTransaction", customizer, culture);
            SetCustomizerString("SharedControlsPageDesignTimeLiteral", customizer, culture);
            SetCustomizerString("SharedPageText", customizer, culture);
            SetCustomizerString("TabHeaderAreaDesignTimeLiteral", customizer, culture);
            // Each UltraTabControlBaseActionList_M_ entry comes as a Description and DisplayName
            // pair, and both halves must be listed. The _P_ keys after them have only a
            // DisplayName key each.
            SetCustomizerString("UltraTabControlBaseActionList_M_AddTab_Description", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_M_AddTab_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_M_EditTabs_Description", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_M_EditTabs_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_M_RemoveTab_Description", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_M_RemoveTab_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_M_ShowSharedControlsPage_Description", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_M_ShowSharedControlsPage_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_P_DataMember_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_P_DataSource_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_P_Dock_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_P_Style_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_P_TabOrientation_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_P_TextOrientation_DisplayName", customizer, culture);
            SetCustomizerString("UltraTabControlBaseActionList_P_ViewStyle_DisplayName", customizer, culture);
            // This is the last key the method passes. Any tab-control resource name not in this
            // list is not sent to SetCustomizerString by this method.
            SetCustomizerString("UltraTabPagePropertyTabName", customizer, culture);

        }

    }
}

/*
 * Sets culture-specific texts on the resource customizers of Infragistics components, so their
 * built-in captions, prompts and messages follow a chosen culture. The parameterless entry point
 * takes the culture from Application.CurrentCulture and passes it to the overload. The overload
 * then runs one SetCustomizerStrings step per component group, in a fixed sequence. Each step
 * fetches that group's ResourceCustomizer once and passes every resource name it covers to
 * SetCustomizerString, along with the customizer and the culture. No fields are kept here: the
 * only objects the steps share are the static Infragistics customizers they hand on.
 */
using System.Globalization;
using System.Windows.Forms;

namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    /// <summary>
    /// Vertaalt termen binnen Infragistics componenten
    /// </summary>
    public partial class LocalizeInfragistics
    {
        /// <summary>
        /// Functie om alle termen binnen Infragistics componenten te vertalen naar termen die horen bij hethuidige cultuur
        /// </summary>
        public static void LocalizeInfragisticsElements()
        {
            // Application.CurrentCulture returns the culture of the calling thread, so the texts
            // chosen depend on which thread calls this method and on that thread's culture at that
            // moment.
            LocalizeInfragisticsElements(Application.CurrentCulture);
        }

        /// <summary>
        /// Functie om alle termen binnen Infragistics componenten te vertalen naar termen die horen bij de opgegeven cultuur-naam
        /// </summary>
        public static void LocalizeInfragisticsElements(CultureInfo culture)
        {

            // The culture is passed on unchanged and is not checked for null here, so a null
            // culture reaches every step below.
            SetCustomizerStringsShared(culture);
            // Each step covers one Infragistics component group, and a group only gets localized
            // texts if its step is listed here. Localizing another component therefore needs
            // another step in this sequence; otherwise this method never touches that component's
            // strings.
            SetCustomizerStringsSupportDialogs(culture);
            SetCustomizerStringsAppStylistSupport(culture);
            SetCustomizerStringsWin(culture);
            SetCustomizerStringsWinCalcManager(culture);
            SetCustomizerStringsWinCalcManagerFormulaBuilder(culture);
            SetCustomizerStringsWinDataSource(culture);
            SetCustomizerStringsWinDockManager(culture);
            SetCustomizerStringsWinEditors(culture);
            SetCustomizerStringsWinExplorerBar(culture);
            SetCustomizerStringsWinGrid(culture);
            SetCustomizerStringsWinGridDocumentExporter(culture);
            SetCustomizerStringsWinGridExcelExporter(culture);
            SetCustomizerStringsWinInkProvider(culture);
            SetCustomizerStringsWinListbar(culture);
            SetCustomizerStringsWinListView(culture);
            SetCustomizerStringsWinMaskedEdit(culture);
            SetCustomizerStringsWinMisc(culture);
            SetCustomizerStringsWinPrintPreviewDialog(culture);
            SetCustomizerStringsWinSchedule(culture);
            SetCustomizerStringsWinSpellChecker(culture);
            SetCustomizerStringsWinStatusBar(culture);
            SetCustomizerStringsWinSupportDialogs(culture);
            SetCustomizerStringsWinTabbedMdi(culture);
            SetCustomizerStringsWinTab(culture);
            SetCustomizerStringsWinToolbarsManager(culture);
            SetCustomizerStringsWinTree(culture);

        }

        /// <summary>
        /// Being internal, this step can also be called on its own from within the assembly to set
        /// just the shared Infragistics strings, without running the whole sequence.
        /// </summary>
        internal static void SetCustomizerStringsShared(CultureInfo culture)
        {
            // The customizer is read once and reused for every name below. It is the static
            // customizer of the Infragistics.Shared assembly, so only resource keys of that
            // assembly belong in this method; keys of other component groups go in their own step.
            Infragistics.Shared.ResourceCustomizer resourceCustomizer = Infragistics.Shared.Resources.Customizer;
            // The first argument is the resource key that is handed on to the customizer, so it
            // has to match the Infragistics key exactly. Keep names as written, for example
            // Error_ReferenceNotEumerable, because changing the spelling would give a different
            // key.
            SetCustomizerString("CollectionItemCategory", resourceCustomizer, culture);
            SetCustomizerString("CustomPropertiesPageLabelObjects", resourceCustomizer, culture);
            SetCustomizerString("CustomPropertiesPageMenuReset", resourceCustomizer, culture);
            SetCustomizerString("CustomPropertiesPageMenuShowDescription", resourceCustomizer, culture);
            SetCustomizerString("CustomPropertiesPageMenuShowToolBar", resourceCustomizer, culture);
            SetCustomizerString("CustomPropertiesPageToolBarModifiedOnly", resourceCustomizer, culture);
            SetCustomizerString("CustomPropertiesPageToolBarObject", resourceCustomizer, culture);
            SetCustomizerString("CustomPropertiesPageToolBarRefresh", resourceCustomizer, culture);
            SetCustomizerString("DBNullLiteral", resourceCustomizer, culture);
            // The names in this method are in string sort order. That makes it easy to check
            // whether a key is already listed before adding it; a duplicate line would just pass
            // the same key twice.
            SetCustomizerString("Error_AnchoredReference", resourceCustomizer, culture);
            SetCustomizerString("Error_ExplicitThis", resourceCustomizer, culture);
            SetCustomizerString("Error_ExternalRange", resourceCustomizer, culture);
            SetCustomizerString("Error_FormulaNotSupported", resourceCustomizer, culture);
            SetCustomizerString("Error_InvalidOperand", resourceCustomizer, culture);
            SetCustomizerString("Error_InvalidReference", resourceCustomizer, culture);
            SetCustomizerString("Error_MethodNotSupported", resourceCustomizer, culture);
            SetCustomizerString("Error_NoCurrentRangeElement", resourceCustomizer, culture);
            SetCustomizerString("Error_NullOperand", resourceCustomizer, culture);
            SetCustomizerString("Error_RangeFromLast", resourceCustomizer, culture);
            SetCustomizerString("Error_RangeFromNull", resourceCustomizer, culture);
            SetCustomizerString("Error_RangeFromRefBase", resourceCustomizer, culture);
            SetCustomizerString("Error_RangeLast", resourceCustomizer, culture);
            SetCustomizerString("Error_RangeNormalizeScope", resourceCustomizer, culture);
            SetCustomizerString("Error_RangeToNull", resourceCustomizer, culture);
            SetCustomizerString("Error_RangeToRefBase", resourceCustomizer, culture);
            SetCustomizerString("Error_RangeTuple", resourceCustomizer, culture);
            SetCustomizerString("Error_RangeValidateCount", resourceCustomizer, culture);
            SetCustomizerString("Error_ReadOnlyReference", resourceCustomizer, culture);
            SetCustomizerString("Error_ReferenceNotEumerable", resourceCustomizer, culture);
            SetCustomizerString("Error_RefMalformed", resourceCustomizer, culture);
            SetCustomizerString("Error_RP_ContainsBase", resourceCustomizer, culture);
            SetCustomizerString("Error_RP_ContainsTarget", resourceCustomizer, culture);
            SetCustomizerString("Error_RP_EmptyElement", resourceCustomizer, culture);
            SetCustomizerString("Error_RP_EmptyReference", resourceCustomizer, culture);
            SetCustomizerString("Error_RP_MalformedExtra", resourceCustomizer, culture);
            SetCustomizerString("Error_RP_MalformedUnexpected", resourceCustomizer, culture);
            SetCustomizerString("Error_RP_MergeRelativeBase", resourceCustomizer, culture);
            SetCustomizerString("Error_RP_MissingCloseParenthesis", resourceCustomizer, culture);
            SetCustomizerString("Error_RP_MissingEndQuotes", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_Expected", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_InvalidScope", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_InvalidScope_CharactersAfterClosingQuotes", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_InvalidTuple_CharactersAfterScopeEnd", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_InvalidTuple_MissingCloseParenthesis", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_InvalidTuple_MissingEndQuotes", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_InvalidTuple_NamePortionEmpty", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_InvalidTuple_ScopeIndexLarge", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_InvalidTuple_UnescapedCharacter", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_NullRefName", resourceCustomizer, culture);
            SetCustomizerString("Error_RT_Unexpected", resourceCustomizer, culture);
            SetCustomizerString("Error_ScopeAllNotLast", resourceCustomizer, culture);
            // These nine Error_UCErrorCode_ names use the suffixes Div, Fail, NA, Null, Num, Ok,
            // Reference, Unknown and Value. The Value_UCErrorCode_ block further down uses the
            // same nine, so add or remove a suffix in both blocks to keep them in step.
            SetCustomizerString("Error_UCErrorCode_Div", resourceCustomizer, culture);
            SetCustomizerString("Error_UCErrorCode_Fail", resourceCustomizer, culture);
            SetCustomizerString("Error_UCErrorCode_NA", resourceCustomizer, culture);
            SetCustomizerString("Error_UCErrorCode_Null", resourceCustomizer, culture);
            SetCustomizerString("Error_UCErrorCode_Num", resourceCustomizer, culture);
            SetCustomizerString("Error_UCErrorCode_Ok", resourceCustomizer, culture);
            SetCustomizerString("Error_UCErrorCode_Reference", resourceCustomizer, culture);
            SetCustomizerString("Error_UCErrorCode_Unknown", resourceCustomizer, culture);
            SetCustomizerString("Error_UCErrorCode_Value", resourceCustomizer, culture);
            SetCustomizerString("Error_UnexpectedScope", resourceCustomizer, culture);
            SetCustomizerString("Error_UnknownRange", resourceCustomizer, culture);
            SetCustomizerString("Error_UnknownRefType", resourceCustomizer, culture);
            SetCustomizerString("Error_UnknownScope", resourceCustomizer, culture);
            // The names in this block are localized the same way as the error texts; they differ
            // only in key.
            SetCustomizerString("LDR_About_GraceExpired", resourceCustomizer, culture);
            SetCustomizerString("LDR_About_InGrace", resourceCustomizer, culture);
            // Because the list is in string sort order, Expiration10 comes between Expiration1 and
            // Expiration2. All ten numbers from 1 to 10 are present, so look for a missing number
            // before adding one.
            SetCustomizerString("LDR_UltraProdInfo_Expiration1", resourceCustomizer, culture);
            SetCustomizerString("LDR_UltraProdInfo_Expiration10", resourceCustomizer, culture);
            SetCustomizerString("LDR_UltraProdInfo_Expiration2", resourceCustomizer, culture);
            SetCustomizerString("LDR_UltraProdInfo_Expiration3", resourceCustomizer, culture);
            SetCustomizerString("LDR_UltraProdInfo_Expiration4", resourceCustomizer, culture);
            SetCustomizerString("LDR_UltraProdInfo_Expiration5", resourceCustomizer, culture);
            SetCustomizerString("LDR_UltraProdInfo_Expiration6", resourceCustomizer, culture);
            SetCustomizerString("LDR_UltraProdInfo_Expiration7", resourceCustomizer, culture);
            SetCustomizerString("LDR_UltraProdInfo_Expiration8", resourceCustomizer, culture);
            SetCustomizerString("LDR_UltraProdInfo_Expiration9", resourceCustomizer, culture);
            SetCustomizerString("LicensedProductActivationGracePrompt", resourceCustomizer, culture);
            SetCustomizerString("LicensedProductPromptDialogTitle", resourceCustomizer, culture);
            SetCustomizerString("LicensedProductTrialPeriodPrompt", resourceCustomizer, culture);
            // These four names (Cancel, EnterKeyLabel, Ok and Title) are sent to the same shared
            // customizer as the rest. Each one is set on its own, so a key left out of this list
            // is simply not passed on by this method.
            SetCustomizerString("NewKeyedSubObjectDialog_Cancel", resourceCustomizer, culture);
            SetCustomizerString("NewKeyedSubObjectDialog_EnterKeyLabel", resourceCustomizer, culture);
            SetCustomizerString("NewKeyedSubObjectDialog_Ok", resourceCustomizer, culture);
            SetCustomizerString("NewKeyedSubObjectDialog_Title", resourceCustomizer, culture);
            SetCustomizerString("PropertySetErrorCaption", resourceCustomizer, culture);
            SetCustomizerString("TransactionDescription_CustomPropertyPages", resourceCustomizer, culture);
            // There are seventeen TypeDesc_ names, from Boolean to U64. The integer types use the
            // short forms I16, I32, I64, U16, U32 and U64 rather than the .NET type names, and
            // these keys must keep exactly that form.
            SetCustomizerString("TypeDesc_Boolean", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_Byte", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_Char", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_DateTime", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_DBNull", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_Decimal", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_Double", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_I16", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_I32", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_I64", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_Null", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_SByte", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_Single", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_String", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_U16", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_U32", resourceCustomizer, culture);
            SetCustomizerString("TypeDesc_U64", resourceCustomizer, culture);
            // These property-page and designer names go to the same customizer as all the others,
            // so their localized texts depend on the same culture argument as every other key in
            // this method.
            SetCustomizerString("UltraComponentDesignerVerbAbout", resourceCustomizer, culture);
            SetCustomizerString("UltraComponentDesignerVerbCustomPropertyPage", resourceCustomizer, culture);
            SetCustomizerString("UltraPropertyPageCustomPropertyTabCaption", resourceCustomizer, culture);
            SetCustomizerString("UltraPropertyPageDialogButtonApply", resourceCustomizer, culture);
            SetCustomizerString("UltraPropertyPageDialogButtonCancel", resourceCustomizer, culture);
            SetCustomizerString("UltraPropertyPageDialogButtonOk", resourceCustomizer, culture);
            SetCustomizerString("UltraPropertyPageDialogTitle", resourceCustomizer, culture);
            // The Value_ block mirrors the Error_UCErrorCode_ block suffix by suffix: Div, Fail,
            // NA, Null, Num, Ok, Reference, Unknown, Value. The last call ends the step, and
            // control returns to LocalizeInfragisticsElements, which moves on to the next
            // component group.
            SetCustomizerString("Value_UCErrorCode_Div", resourceCustomizer, culture);
            SetCustomizerString("Value_UCErrorCode_Fail", resourceCustomizer, culture);
            SetCustomizerString("Value_UCErrorCode_NA", resourceCustomizer, culture);
            SetCustomizerString("Value_UCErrorCode_Null", resourceCustomizer, culture);
            SetCustomizerString("Value_UCErrorCode_Num", resourceCustomizer, culture);
            SetCustomizerString("Value_UCErrorCode_Ok", resourceCustomizer, culture);
            SetCustomizerString("Value_UCErrorCode_Reference", resourceCustomizer, culture);
            SetCustomizerString("Value_UCErrorCode_Unknown", resourceCustomizer, culture);
            SetCustomizerString("Value_UCErrorCode_Value", resourceCustomizer, culture);
        }
    }
}

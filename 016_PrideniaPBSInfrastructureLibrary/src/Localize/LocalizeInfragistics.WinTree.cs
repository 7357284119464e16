/*
 * Localizes the built-in strings of the Infragistics tree control. SetCustomizerStringsWinTree
 * takes the tree assembly's resource customizer. For each listed key, it sets the string read from
 * this library's Properties.Infragistics resources for the given culture, through
 * SetCustomizerString.
 */
using System.Text;
using Infragistics.Win;
using Pridenia.PBS.Infrastructure.Library.Properties;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using System.Globalization;

namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    public partial class LocalizeInfragistics
    {
        /// <summary>
        /// Each key has to exist both as a tree resource name and in the Properties.Infragistics
        /// resources; a key left off this list is not customized here.
        /// </summary>
        internal static void SetCustomizerStringsWinTree(CultureInfo culture)
        {

            Infragistics.Shared.ResourceCustomizer rc;
            // The customizer comes from a static property of the tree assembly's Resources class,
            // not from a control instance, so no tree needs to exist when this runs.
            rc = Infragistics.Win.UltraWinTree.Resources.Customizer;
            // The order of the calls does not matter, since each one sets a single independent
            // key.
            SetCustomizerString("AllNodesDelete", rc, culture);
            SetCustomizerString("BeforeNodesDeletedMessage", rc, culture);
            SetCustomizerString("BeforeNodesDeletedTitle", rc, culture);
            SetCustomizerString("DataError_MessageBox_Title", rc, culture);
            SetCustomizerString("DataErrorUnableToConvert", rc, culture);
            SetCustomizerString("DefaultAction_Collapse", rc, culture);
            SetCustomizerString("DefaultAction_EnterEditMode", rc, culture);
            SetCustomizerString("DefaultAction_Expand", rc, culture);
            SetCustomizerString("DefaultAction_Sort", rc, culture);
            SetCustomizerString("Exception_CannotEditDataBoundNode", rc, culture);
            SetCustomizerString("InvalidEditorValue_Error_Message", rc, culture);
            SetCustomizerString("InvalidEditorValue_Error_Message_Prefix", rc, culture);
            SetCustomizerString("LDR_None", rc, culture);
            SetCustomizerString("NodeEditClear", rc, culture);
            SetCustomizerString("NodeEditDelete", rc, culture);
            SetCustomizerString("NodeEditorTitle", rc, culture);
            SetCustomizerString("NodePropAddChild", rc, culture);
            SetCustomizerString("NodePropAddRoot", rc, culture);
            SetCustomizerString("NodePropAddSibling", rc, culture);
            SetCustomizerString("NodePropEdit", rc, culture);
            SetCustomizerString("NodeProperty", rc, culture);
            SetCustomizerString("NodePropertyCancel", rc, culture);
            SetCustomizerString("NodePropertyEditorLabelEditMessage", rc, culture);
            SetCustomizerString("NodePropertyOK", rc, culture);
            SetCustomizerString("NodesCollectionEditor_CannotModifyNodes", rc, culture);
            SetCustomizerString("PasteErrorMessage", rc, culture);
            SetCustomizerString("PasteErrorMessageCaption", rc, culture);
            SetCustomizerString("SelNodeEdit", rc, culture);
            SetCustomizerString("SelNodeLabel", rc, culture);
            SetCustomizerString("UltraTree_Exception_ActiveCellColumnHasNoDisplayColumn", rc, culture);
            SetCustomizerString("UltraTree_Exception_CannotSetTopNodeToHiddenNode", rc, culture);
            SetCustomizerString("UltraTreeNode_Exception_BringCellIntoView", rc, culture);
            SetCustomizerString("UltraTreeNodeColumn_EditorValueInvalid", rc, culture);
            SetCustomizerString("UltraTreeNodeColumn_Exception_MaxLength", rc, culture);
            SetCustomizerString("UltraTreeNodeLayoutInfo_Exception_InvalidSize", rc, culture);
            SetCustomizerString("ViolatesNullable_Error_Message", rc, culture);
        }


        /// <summary>
        /// The same lookup works for any Infragistics customizer passed in, not just the tree's.
        /// </summary>
        internal static void SetCustomizerString(string key, Infragistics.Shared.ResourceCustomizer rc, CultureInfo culture)
        {
            // ResourceManager.GetString falls back through the culture's parents to the neutral
            // resources and returns null when none of them has the key; the result is passed on
            // unchanged.
            rc.SetCustomizedString(key, Properties.Infragistics.ResourceManager.GetString(key, culture));
        }
    }
}

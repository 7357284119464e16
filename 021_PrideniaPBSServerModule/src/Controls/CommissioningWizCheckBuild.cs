/*
 * Shows one commissioning prerequisite as a row: a label bound to its Name, yes and no check
 * editors bound to Verified and Unverified, an info icon with a help tooltip, and a document link.
 * The constructor supplies the item; BaseURL and OptionsEnabled let the host set the link's base
 * address and lock both answers.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule.Controls
{
    public partial class CommissioningWizCheckBuild : UserControl
    {
        public string BaseURL
        {
            get { return linkLabel1.BaseURL; }
            set { linkLabel1.BaseURL = value; }
        }

        public CommissioningWizCheckBuild(CommissioningPrerequisite item)
        {
            InitializeComponent();

            // Set after InitializeComponent so the bindings switch from the design-time type to
            // this item; item must not be null.
            this.commissioningPrerequisiteBindingSource.DataSource = item;
            specialHelpProvider1.SpecialToolTip.ToolTipTitle = item.HelpTitle;
            specialHelpProvider1.SpecialToolTip.ToolTipText = item.HelpText;
            specialHelpProvider1.Visible = item.ShowInfoIcon;
            linkLabel1.Visible = item.ShowOpenDocumentLink;
        }

        [DefaultValue(true)]
        [Bindable(false), Browsable(false)]
        public bool OptionsEnabled
        {
            // True only when both editors are enabled.
            get { return this.uceYes.Enabled && this.uceNo.Enabled; }
            set
            {
                uceYes.Enabled = value;
                uceNo.Enabled = value;
            }
        }

    }
}

/*
 * Displays a single commissioning prerequisite: its Name in a label, yes and no check editors
 * bound to Verified and Unverified, an optional info icon carrying help text, and an optional
 * document link. The host passes the item to the constructor, then may set BaseURL for the link
 * and OptionsEnabled to enable or disable both answers together.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule.Controls
{
    public partial class CommissioningWizCheckPrerequisite : UserControl
    {
        public string BaseURL
        {
            get { return linkLabel1.BaseURL; }
            set { linkLabel1.BaseURL = value; }
        }

        public CommissioningWizCheckPrerequisite(CommissioningPrerequisite item)
        {
            InitializeComponent();

            // Replaces the design-time type with the instance, so edits flow back to item on each
            // property change.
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
            // Reports false if either editor is disabled.
            get { return this.uceYes.Enabled && this.uceNo.Enabled; }
            set
            {
                uceYes.Enabled = value;
                uceNo.Enabled = value;
            }
        }

    }
}

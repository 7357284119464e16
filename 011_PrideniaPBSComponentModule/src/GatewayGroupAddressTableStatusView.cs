using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.Misc;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Function box of a gateway's group address table.
    /// </summary>
    [SmartPart]
    public class GatewayGroupAddressTableStatusView : FunctionBoxTypeN, IGatewayGroupAddressTableStatusView
    {
        private readonly UltraLabel ulInfoText = new UltraLabel { Name = "ulInfoText", Dock = DockStyle.Top, Height = 40 };
        private readonly UltraButton ubTable;
        private readonly BindingSource bsrcGateway = new BindingSource();

        public GatewayGroupAddressTableStatusView()
        {
            Controls.Add(ulInfoText);
            ubTable = AddButton("ubTable", "");
        }

        public void EnableGui(bool isActive) { ubTable.Enabled = isActive; }

        public void SetButtonInfoText(string infoText) { ubTable.Text = infoText; }

        public void SetInfoboxText(string infoText) { ulInfoText.Text = infoText; }

        public void Bind(Gateway Gateway) { bsrcGateway.DataSource = Gateway; }
    }
}

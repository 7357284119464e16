/*
 * Shows a gateway's rooms and their KNX group addresses in a grid, under an info label and with
 * one button. The injected presenter supplies the texts through SetInfoboxText and
 * SetButtonInfoText and the gateway through Bind, and it enables the button through EnableGui. The
 * button hands its clicks back to the presenter. Bind turns each linked room into a row object,
 * and InitializeLayout captions the grid columns by the names of those row properties.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.ComponentModule.Properties;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Function box of a gateway's group address table: a row for each room the gateway links,
    /// with the KNX group addresses of its room, set and change temperatures.
    /// </summary>
    [SmartPart]
    public class GatewayGroupAddressTableStatusView : FunctionBoxTypeN, IGatewayGroupAddressTableStatusView
    {
        private readonly UltraLabel ulInfoText = new UltraLabel { Name = "ulInfoText", Dock = DockStyle.Top, Height = 40 };
        private readonly UltraGrid ugTable = new UltraGrid { Name = "ugTable", Dock = DockStyle.Fill };
        private readonly UltraButton ubTable;
        private readonly BindingSource bsrcGateway = new BindingSource();
        private GatewayGroupAddressTableStatusViewPresenter _presenter;

        [CreateNew]
        public GatewayGroupAddressTableStatusViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public GatewayGroupAddressTableStatusView()
        {
            Size = new Size(600, 260);
            Controls.Add(ugTable);
            Controls.Add(ulInfoText);
            // Puts the Fill-docked grid at the front of the z-order, so it is docked last and
            // takes only the space the top label leaves.
            ugTable.BringToFront();
            ugTable.InitializeLayout += ugTable_InitializeLayout;
            ugTable.DataSource = bsrcGateway;
            // Starts with no text; the presenter sets it once it gets the view.
            ubTable = AddButton("ubTable", "");
            ubTable.Click += (s, e) => _presenter.ClickReadTable();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        private static void ugTable_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ColumnsCollection columns = e.Layout.Bands[0].Columns;
            // Without a gateway bound there are no rows and no columns to name.
            if (!columns.Exists("Roomnumber"))
                return;
            // These keys are the property names of the row objects built in Bind; renaming one
            // there without renaming it here makes this indexer fail.
            columns["Roomnumber"].Header.Caption = Resources.Gateway_PrideniaRoomNumber;
            columns["KnxRoom"].Header.Caption = Resources.Gateway_KNXRoom;
            columns["RoomTemperature"].Header.Caption = Resources.Gateway_RoomTemp;
            columns["SetTemperature"].Header.Caption = Resources.Gateway_SetTemp;
            columns["ChangeTemperature"].Header.Caption = Resources.Gateway_ChangeTemp;
        }

        public void EnableGui(bool isActive) { ubTable.Enabled = isActive; }

        public void SetButtonInfoText(string infoText) { ubTable.Text = infoText; }

        public void SetInfoboxText(string infoText) { ulInfoText.Text = infoText; }

        /// <summary>Shows the rooms the gateway links (room number set), addresses in KNX 3-level form.</summary>
        public void Bind(Gateway Gateway)
        {
            // Rooms that are null or have room number 0 are left out; for room numbers 0, 5 and 12
            // the grid gets two rows. A null gateway sets no source, which leaves the grid empty.
            // ToList turns the query into a list before the binding source gets it.
            bsrcGateway.DataSource = Gateway == null ? null : Gateway.GatewayRoomInformation.Where(r => r != null && r.Roomnumber != 0)
                .Select(r => new
                {
                    r.Roomnumber,
                    KnxRoom = r.GatewayRoomname,
                    RoomTemperature = Functions.KNXGroupAddress3LevelFormat(r.RoomTemperatureGroupAddress),
                    SetTemperature = Functions.KNXGroupAddress3LevelFormat(r.SetTemperatureGroupAddress),
                    ChangeTemperature = Functions.KNXGroupAddress3LevelFormat(r.ChangeTemperatureGroupAddress),
                }).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _presenter != null)
                _presenter.Dispose();
            base.Dispose(disposing);
        }
    }
}

/*
 * Shows a read-only grid of how many pumps, RUIs and gateways of a location are taught against how
 * many are planned. The constructor builds three DataTables once, each with a caption row 0,
 * component rows and in most cases a total row. UpdateTeachInformation picks one table by the
 * location's DataObjectType, overwrites its count cells in place and rebinds the grid to it. Row 0
 * stands in for column headers, which the layout hides, and InitializeRow shades it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Library.UI;

using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;

namespace Pridenia.PBS.LocationModule.Controls
{
    public partial class TeachInformationTable : UserControl
    {
        #region Instance Data

        /// <summary>
        /// Pumps, RUIs and total; bound for any object type other than SiteInfo or ZoneInfo.
        /// </summary>
        private DataTable _teachInfoTable;
        /// <summary>
        /// Pumps, RUIs, gateways and total; bound for SiteInfo items.
        /// </summary>
        private DataTable _teachInfoGatewayTable;
        /// <summary>
        /// Gateways only, with no total row; bound for ZoneInfo items.
        /// </summary>
        private DataTable _teachInfoJustGatewayTable;
        #endregion

        #region Construction

        public TeachInformationTable()
        {
            InitializeComponent();
            // The grid exists only after InitializeComponent, so the draw filter can be assigned
            // only from here on.
            ugTeachInfo.DrawFilter = new NoFocusRect();

            // The tables must exist before UpdateTeachInformation writes into them by fixed row
            // index.
            CreateAndBindDataTable();

            // The middle column gets a FormattedLinkEditor so the formatted string built by
            // FormatAssignedAndNotAssigned, which includes a colour value, goes through that
            // editor instead of the default one.
            ugTeachInfo.DisplayLayout.Bands[0].Columns["TeachedAndNotTeached"].Editor = new FormattedLinkEditor(false);
       }

        #endregion

        #region Public methods
        public void UpdateTeachInformation(ILocationInfo locationItem)
        {
            // On null the grid keeps whatever table and values it showed before.
            if (locationItem == null)
                return;

            if (locationItem.DataObjectType == DataObjectType.SiteInfo)
            {
                // Not-taught counts are planned minus taught with no clamping, so planned 5 and
                // taught 7 give -2, which is non-zero and still takes the formatted branch.
                int notTeachedPumps = locationItem.PlannedPumps - locationItem.TeachedPumps;
                int notTeachedRuis = locationItem.PlannedRUIs - locationItem.TeachedRUIs;
                int notTeachedGateways = locationItem.PlannedGateways - locationItem.TeachedGateways;
                
                // Indexes follow the row order in CreateAndBindDataTable: 1 pumps, 2 RUIs, 3
                // gateways, 4 total; column 1 is TeachedAndNotTeached, column 2 Projected.
                // Reordering those rows breaks these writes.
                _teachInfoGatewayTable.Rows[1][1] = FormatAssignedAndNotAssigned(notTeachedPumps, locationItem.TeachedPumps);
                _teachInfoGatewayTable.Rows[2][1] = FormatAssignedAndNotAssigned(notTeachedRuis, locationItem.TeachedRUIs);
                _teachInfoGatewayTable.Rows[3][1] = FormatAssignedAndNotAssigned(notTeachedGateways, locationItem.TeachedGateways);

                // The total row sums each part, e.g. not taught 2+0+1=3 and taught 4+3+2=9 give
                // FormatAssignedAndNotAssigned(3, 9).
                _teachInfoGatewayTable.Rows[4][1] = FormatAssignedAndNotAssigned(notTeachedPumps +
                                                                                 notTeachedRuis +
                                                                                 notTeachedGateways,
                                                                                 locationItem.TeachedPumps +
                                                                                 locationItem.TeachedRUIs +
                                                                                 locationItem.TeachedGateways);

                // The columns were added without a type, so they are string columns and the
                // planned count is stored as its text.
                _teachInfoGatewayTable.Rows[1][2] = locationItem.PlannedPumps;
                _teachInfoGatewayTable.Rows[2][2] = locationItem.PlannedRUIs;
                _teachInfoGatewayTable.Rows[3][2] = locationItem.PlannedGateways;
                _teachInfoGatewayTable.Rows[4][2] = locationItem.PlannedPumps +
                                                    locationItem.PlannedRUIs +
                                                    locationItem.PlannedGateways;

                // The same table objects are reused on every call, so a cell not written here
                // keeps its earlier value.
                ugTeachInfo.DataSource = _teachInfoGatewayTable;
                ugTeachInfo.DataBind();
            }
            else if (locationItem.DataObjectType == DataObjectType.ZoneInfo)
            {
                int notTeachedGateways = (locationItem.PlannedGateways - locationItem.TeachedGateways);

                // This table has only row 1 for gateways, so there is no total to compute.
                _teachInfoJustGatewayTable.Rows[1][1] = FormatAssignedAndNotAssigned(notTeachedGateways, locationItem.TeachedGateways);
                _teachInfoJustGatewayTable.Rows[1][2] = locationItem.PlannedGateways;


                ugTeachInfo.DataSource = _teachInfoJustGatewayTable;
                ugTeachInfo.DataBind();
            }
            else
            {
                // Every type other than SiteInfo and ZoneInfo lands here, with the total at row 3
                // instead of 4.
                int notTeachedPumps = locationItem.PlannedPumps - locationItem.TeachedPumps;
                int notTeachedRuis = locationItem.PlannedRUIs - locationItem.TeachedRUIs;

                _teachInfoTable.Rows[1][1] = FormatAssignedAndNotAssigned(notTeachedPumps, locationItem.TeachedPumps);
                _teachInfoTable.Rows[2][1] = FormatAssignedAndNotAssigned(notTeachedRuis, locationItem.TeachedRUIs);
                _teachInfoTable.Rows[3][1] = FormatAssignedAndNotAssigned(notTeachedPumps + notTeachedRuis, locationItem.TeachedPumps + locationItem.TeachedRUIs);

                _teachInfoTable.Rows[1][2] = locationItem.PlannedPumps;
                _teachInfoTable.Rows[2][2] = locationItem.PlannedRUIs;
                _teachInfoTable.Rows[3][2] = locationItem.PlannedPumps + locationItem.PlannedRUIs;

                ugTeachInfo.DataSource = _teachInfoTable;
                ugTeachInfo.DataBind();
            }
        }
        #endregion
        #region Private methods

        /// <summary>
        /// With nothing outstanding only the taught count is returned, e.g. (0, 6) gives "6";
        /// otherwise the resource format receives the taught count, the red colour string and the
        /// not-taught count, e.g. (2, 4) passes 4, colour, 2.
        /// </summary>
        string FormatAssignedAndNotAssigned(int notAssignedCount, int assignedCount)
        {
            if (notAssignedCount == 0)
                return assignedCount.ToString();
            else
                return String.Format(Properties.Resources.AssignedPlusNotAssignedFormat, 
                    assignedCount, 
                    AppUtils.Colors.LorrobexRedString(),
                    notAssignedCount);
        }

        private void CreateAndBindDataTable()
        {
            _teachInfoTable = new DataTable();
            _teachInfoGatewayTable = new DataTable();
            _teachInfoJustGatewayTable = new DataTable();

            // All three tables use the column names of the designer's band, so the preset widths
            // and cell appearances apply whichever table is bound.
            _teachInfoTable.Columns.Add("Component");
            _teachInfoTable.Columns.Add("TeachedAndNotTeached");
            _teachInfoTable.Columns.Add("Projected");

            // Row 0 holds the caption texts as data; count cells start as "0" until the first
            // update.
            _teachInfoTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_Component, Properties.Resources.TeachInInfoView_TeachedPlusUnteached, Properties.Resources.TeachInInfoView_Projected });
            _teachInfoTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_Pumps, "0", "0" });
            _teachInfoTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_Ruis, "0", "0" });
            _teachInfoTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_All, "0", "0" });

            _teachInfoGatewayTable.Columns.Add("Component");
            _teachInfoGatewayTable.Columns.Add("TeachedAndNotTeached");
            _teachInfoGatewayTable.Columns.Add("Projected");

            _teachInfoGatewayTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_Component, Properties.Resources.TeachInInfoView_TeachedPlusUnteached, Properties.Resources.TeachInInfoView_Projected });
            _teachInfoGatewayTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_Pumps, "0", "0" });
            _teachInfoGatewayTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_Ruis, "0", "0" });
            _teachInfoGatewayTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_Gateways, "0", "0" });
            _teachInfoGatewayTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_All, "0", "0" });


            _teachInfoJustGatewayTable.Columns.Add("Component");
            _teachInfoJustGatewayTable.Columns.Add("TeachedAndNotTeached");
            _teachInfoJustGatewayTable.Columns.Add("Projected");

            _teachInfoJustGatewayTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_Component, Properties.Resources.TeachInInfoView_TeachedPlusUnteached, Properties.Resources.TeachInInfoView_Projected });
            _teachInfoJustGatewayTable.Rows.Add(new object[] { Properties.Resources.TeachInInfoView_Gateways, "0", "0" });

            // Until UpdateTeachInformation is called the grid shows the pumps and RUIs table with
            // zeros.
            ugTeachInfo.DataSource = _teachInfoTable;
            ugTeachInfo.DataBind();
        }
        #endregion

        void ugTeachInfo_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // InitializeRow fires for each row as it is bound, so after every rebind only the
            // caption row gets the grey that matches the layout's background.
            if (e.Row.Index == 0)
            {
                e.Row.CellAppearance.BackColor = Color.FromArgb(235, 235, 235);
            }
        }
    }
}

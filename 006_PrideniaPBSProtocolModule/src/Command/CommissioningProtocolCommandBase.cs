using System.Data;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.ProtocolModule.Constants;

namespace Pridenia.PBS.ProtocolModule.Command
{
    /// <summary>
    /// Base class for the commissioning step commands. They all share the single wizard result row.
    /// </summary>
    public abstract class CommissioningProtocolCommandBase : ICommandBase
    {
        #region Methods

        public abstract void Execute(DataSet protocol, bool forced);

        /// <summary>
        /// Returns the single row of the wizard result table, creating it on first use. The steps
        /// therefore merge into one row, whatever order they run in.
        /// </summary>
        protected DataRow GetWizResultsRow(DataSet protocol)
        {
            DataTable wizResultTable = protocol.Tables[ProtocolConfiguration.DataSetCommissioningWizResultTable];

            // if there is exactly one row in the wiz step table, return the row
            if (wizResultTable.Rows.Count == 1)
                return wizResultTable.Rows[0];

            // else a new row is created, added and returned
            var wizResultsRow = wizResultTable.NewRow();
            wizResultTable.Rows.Add(wizResultsRow);
            return wizResultsRow;
        }
        #endregion
    }
}

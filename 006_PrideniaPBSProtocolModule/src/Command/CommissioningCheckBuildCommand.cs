using System.Data;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;

namespace Pridenia.PBS.ProtocolModule.Command
{
    /// <summary>
    /// The CommissioningCheckBuildCommand produces a DataTable with our prerequisites and the
    /// result of our CheckBuild process (successful or not).
    /// </summary>
    public class CommissioningCheckBuildCommand : CommissioningProtocolCommandBase
    {
        #region Properties

        public CommissioningBuildCheck Prerequisites { get; private set; }

        #endregion

        #region Fields

        private bool _done;

        #endregion

        #region Constructor

        /// <summary>
        /// The check list is enumerated only later, in Execute, so changes made to it before then
        /// still show up in the report.
        /// </summary>
        public CommissioningCheckBuildCommand(
            bool done,
            CommissioningBuildCheck prerequisites)
        {
            // Save our configuration values. We need this to determine the prerequisites
            // at a later point.
            this.Prerequisites = prerequisites;
            _done = done;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the step flag in the wizard result row, then adds one CheckBuild row per check in
        /// enumeration order.
        /// </summary>
        public override void Execute(DataSet protocol, bool forced)
        {
            DataRow wizResultsRow = GetWizResultsRow(protocol);

            wizResultsRow["Step3CheckBuildInfo"] = string.Format(Resources.CommissioningWizStepCompletedFormat,
                _done ? Resources.CommissioningWizStepCompletedYes : Resources.CommissioningWizStepCompletedNo);

            // then build the rows.
            foreach (var check in Prerequisites)
            {
                DataRow row = protocol.Tables[ProtocolConfiguration.DataSetCheckBuildTable].NewRow();

                //the prerequisite name is already provided in language
                row["Name"] = check.Name;

                // Now consider the verified/unverified status.
                row["Result"] = string.Format(Resources.CommissioningPrerequisites_ResultFormat,
                    check.Verified ? Resources.CommissioningPrerequisites_ResultYes :
                    check.Unverified ? Resources.CommissioningPrerequisites_ResultNo :
                    Resources.CommissioningPrerequisites_ResultNotAnswered);

                // Add the content to the list.
                protocol.Tables[ProtocolConfiguration.DataSetCheckBuildTable].Rows.Add(row);
            }
        }

        #endregion
    }
}

using System.Data;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;

namespace Pridenia.PBS.ProtocolModule.Command
{
    /// <summary>
    /// The CommissioningPrerequisitesCommand produces a DataTable with our prerequisites and the
    /// result (verified/unverified/not answered) for each of them.
    /// </summary>
    public class CommissioningPrerequisitesCommand : CommissioningProtocolCommandBase
    {
        #region Properties

        public CommissioningPrerequisites Prerequisites { get; private set; }

        #endregion


        #region Fields

        private bool _done;

        #endregion

        #region Constructor

        public CommissioningPrerequisitesCommand(
            bool done,
            CommissioningPrerequisites prerequisites)
        {
            // Save our configuration values. We need this to determine the prerequisites
            // at a later point.
            this.Prerequisites = prerequisites;
            _done = done;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the step flag, then adds one Prerequisites row per check in enumeration order. A
        /// null check list throws here, after the flag is already written.
        /// </summary>
        public override void Execute(DataSet protocol, bool forced)
        {
            DataRow wizResultsRow = GetWizResultsRow(protocol);

            wizResultsRow["Step1CheckPrerequisitesInfo"] = string.Format(Resources.CommissioningWizStepCompletedFormat,
                _done ? Resources.CommissioningWizStepCompletedYes : Resources.CommissioningWizStepCompletedNo);    
            
            // then build the rows.
            foreach (var check in Prerequisites)
                {
                    DataRow row = protocol.Tables[ProtocolConfiguration.DataSetPrerequisitesTable].NewRow();

                    //the prerequisite name is already provided in language
                    row["Name"] = check.Name;

                    // Now consider the verified/unverified status.
                    row["Result"] = string.Format(Resources.CommissioningPrerequisites_ResultFormat,
                        check.Verified ? Resources.CommissioningPrerequisites_ResultYes :
                        check.Unverified ? Resources.CommissioningPrerequisites_ResultNo :
                        Resources.CommissioningPrerequisites_ResultNotAnswered);

                    // Add the content to the list.
                    protocol.Tables[ProtocolConfiguration.DataSetPrerequisitesTable].Rows.Add(row);
                }
        }

        #endregion
    }
}

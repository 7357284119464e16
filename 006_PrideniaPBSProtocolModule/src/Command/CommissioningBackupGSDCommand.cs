/*
 * Records the outcome of the GSD backup wizard step in the shared wizard-results row: a yes or no
 * completion text and, when the step was done, a text holding the save path.
 */
using System.Data;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;

namespace Pridenia.PBS.ProtocolModule.Command
{
    public class CommissioningBackupGSDCommand : CommissioningProtocolCommandBase
    {
        #region Fields

        private string _savePath;

        #endregion

        #region Properties

        public bool Done { get; private set; }

        #endregion

        #region Constructor

        public CommissioningBackupGSDCommand(bool done, string savePath)
        {
            Done = done;
            _savePath = savePath;
        }

        #endregion

        #region Methods

        public override void Execute(DataSet protocol, bool forced)
        {
            var wizResultsRow = GetWizResultsRow(protocol);

            wizResultsRow["Step5BackupGsdInfo"] = string.Format(Resources.CommissioningWizStepCompletedFormat,
                Done ? Resources.CommissioningWizStepCompletedYes : Resources.CommissioningWizStepCompletedNo);
            // When Done is false the result column is set to an empty string and the save path is
            // never read, so it may be null in that case.
            wizResultsRow["Step5BackupGsdResultText"] = Done ? string.Format(Resources.CommissioningWizStep5BackupGsdSavePath, _savePath) : string.Empty;
        }

        #endregion
    }
}

/*
 * Records the system update wizard step in the shared wizard-results row: a yes or no completion
 * text and a result text built from the UpdateGPF object given at construction.
 */
using System.Data;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;

namespace Pridenia.PBS.ProtocolModule.Command
{
    public class CommissioningSystemUpdateCommand : CommissioningProtocolCommandBase
    {
        #region Fields

        private UpdateGPF _updateGpf;
 
        #endregion
 
        #region Properties

        public bool Done { get; private set; }

        #endregion

        #region Constructor

        public CommissioningSystemUpdateCommand(bool done, UpdateGPF updateGpf)
        {
            Done = done;
            _updateGpf = updateGpf;
        }

        #endregion

        #region Methods

        public override void Execute(DataSet protocol, bool forced)
        {
            var wizResultsRow = GetWizResultsRow(protocol);

            wizResultsRow["Step2SystemUpdateInfo"] = string.Format(Resources.CommissioningWizStepCompletedFormat,
                Done ? Resources.CommissioningWizStepCompletedYes : Resources.CommissioningWizStepCompletedNo);
            wizResultsRow["Step2SystemUpdateResultText"] = GetResultText();
        }

        /// <summary>
        /// Checks run in order: not done gives the no-update-done text, done with no update
        /// available gives the not-needed text, and otherwise the text is formatted with the
        /// from-version and the current version, in that order.
        /// </summary>
        private string GetResultText()
        {
            // Returning here means _updateGpf is never dereferenced when Done is false, so null is
            // accepted then.
            if (!Done)
                return Resources.CommissioningWizStep2SystemUpdateNoUpdateDone;

            if (!_updateGpf.IsUpdateAvailable)
                return Resources.CommissioningWizStep2SystemUpdateNoUpdateNeeded;

            return string.Format(Resources.CommissioningWizStep2SystemUpdateUpdated,
                _updateGpf.UpdateFromVersionFormatted, _updateGpf.CurrentVersionFormatted);
        }

        #endregion
    }
}

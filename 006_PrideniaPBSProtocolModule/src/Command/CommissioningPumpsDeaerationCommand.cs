/*
 * Writes the pump deaeration wizard step into the shared wizard-results row, choosing one of three
 * result texts from the Done and Started flags given at construction.
 */
using System.Data;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;

namespace Pridenia.PBS.ProtocolModule.Command
{
    public class CommissioningPumpsDeaerationCommand : CommissioningProtocolCommandBase
    {
        #region Properties

        public bool Done { get; set; }

        public bool Started { get; set; }

        #endregion

        #region Constructor

        public CommissioningPumpsDeaerationCommand(bool done, bool started)
        {
            Done = done;
            Started = started;
        }

        #endregion

        #region Methods

        public override void Execute(DataSet protocol, bool forced)
        {
            // Done and Started are publicly settable, so they are read once into locals and the
            // same values drive both columns.
            bool started = Started;
            bool done = Done;

            var wizResultsRow = GetWizResultsRow(protocol);

            wizResultsRow["Step6PumpDeaerationInfo"] = string.Format(Resources.CommissioningWizStepCompletedFormat,
                done ? Resources.CommissioningWizStepCompletedYes : Resources.CommissioningWizStepCompletedNo);
            wizResultsRow["Step6PumpDeaerationResultText"] = GetResultText(done, started);
        }

        private string GetResultText(bool done, bool started)
        {
            // Done wins over Started: done true gives the done text whatever Started is, done
            // false with started true gives the started text, and both false give the not-done
            // text.
            return done ? Resources.CommissioningWizStep3PumpDeaerationDone :
                started ? Resources.CommissioningWizStep3PumpDeaerationStarted :
                    Resources.CommissioningWizStep3PumpDeaerationNotDone;
        }

        #endregion
    }
}

/*
 * Records the outcome of the room-assignment wizard step in the shared wizard-results row of a
 * protocol DataSet. The constructor captures a completion flag and two counts. Execute formats
 * them into two columns of the row returned by GetWizResultsRow, so several step commands executed
 * on the same DataSet fill one row.
 */
using System.Data;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;

namespace Pridenia.PBS.ProtocolModule.Command
{
    public class CommissioningAssignmentCommand : CommissioningProtocolCommandBase
    {
        #region Fields

        private bool _done;
        private int _assignedComponentCount;
        private int _totalAssignableComponentCount;

        #endregion

        #region Constructor

        public CommissioningAssignmentCommand(bool done, int assignedComponentCount, int totalAssignableComponentCount)
        {
            _done = done;
            _assignedComponentCount = assignedComponentCount;
            _totalAssignableComponentCount = totalAssignableComponentCount;
        }

        #endregion

        #region Methods

        public override void Execute(DataSet protocol, bool forced)
        {
            var wizResultsRow = GetWizResultsRow(protocol);

            wizResultsRow["Step2RoomAssignmentInfo"] = string.Format(Resources.CommissioningWizStepCompletedFormat,
                _done ? Resources.CommissioningWizStepCompletedYes : Resources.CommissioningWizStepCompletedNo);
            // The counts fill the format's two placeholders in order: with 3 and 5, the assigned
            // count 3 comes first and the total 5 second. They are not checked, so 0 and 0 are
            // formatted as they are.
            wizResultsRow["Step2RoomAssignmentResultText"] = string.Format(Resources.CommissioningWizStep4RoomAssignmentResultTextFormat,
                _assignedComponentCount, _totalAssignableComponentCount);
        }

        #endregion
    }
}

/*
 * Turns a list of system test outcomes into protocol rows. TestResultData carries a test name, a
 * result text and a state, and CommissioningTestsCommand copies a collection of them at
 * construction. Execute then sets the completion text in the shared wizard-results row and appends
 * one row per test to the system tests table, filling the result and info columns according to the
 * state.
 */
using System.Collections.Generic;
using System.Data;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;

namespace Pridenia.PBS.ProtocolModule.Command
{
    /// <summary>
    /// Plain value type whose fields are public; an instance is copied whenever it is passed or
    /// stored.
    /// </summary>
    public struct TestResultData
    {
        public string TestName;
        public string TestResult;
        public TestResultState TestResultState;

        public TestResultData(string testName, string testResult, TestResultState testResultState)
        {
            TestName = testName;
            TestResult = testResult;
            TestResultState = testResultState;
        }
    }

    public class CommissioningTestsCommand : CommissioningProtocolCommandBase
    {
        #region Properties

        public bool Done { get; private set; }

        #endregion

        #region Field

        private List<TestResultData> _testResults = new List<TestResultData>();

        #endregion

        #region Constructor

        public CommissioningTestsCommand(bool done, ICollection<TestResultData> testResults)
        {
            Done = done;
            // AddRange copies the elements into the private list, so later changes to the caller's
            // collection do not reach Execute; a null collection makes AddRange throw.
            _testResults.AddRange(testResults);
        }

        #endregion

        #region Methods

        public override void Execute(DataSet protocol, bool forced)
        {
            var wizResultsRow = GetWizResultsRow(protocol);

            wizResultsRow["Step4SystemTestsInfo"] = string.Format(Resources.CommissioningWizStepCompletedFormat,
                Done ? Resources.CommissioningWizStepCompletedYes : Resources.CommissioningWizStepCompletedNo);

            // Rows are added in the order the results were supplied; an empty list adds none, and
            // only the completion column is written.
            foreach (var result in _testResults)
            {
                DataRow row = protocol.Tables[ProtocolConfiguration.DataSetCommissioningSystemTestsTable].NewRow();

                row["TestName"] = result.TestName;

                // A state matched by no case still gets a row, holding only the test name.
                switch (result.TestResultState)
                {
                    case TestResultState.Cancelled:
                        // The result text is stored as given; a null result is stored as empty.
                        row["TestResult"] = result.TestResult ?? "";
                        row["TestInfo"] = Resources.CommissioningWizStep3SystemTestsTestCancelled;
                        break;
                    case TestResultState.NotDone:
                        row["TestResult"] = "";
                        row["TestInfo"] = Resources.CommissioningWizStep3SystemTestsTestNotDone;
                        break;
                    case TestResultState.Unsuccessful:
                        row["TestResult"] = result.TestResult ?? "";
                        row["TestInfo"] = Resources.CommissioningWizStep3SystemTestsTestNotSuccessful;
                        break;
                    // Successful and NotDone leave the result column empty; only Cancelled and
                    // Unsuccessful keep the supplied text.
                    case TestResultState.Successful:
                        row["TestResult"] = "";
                        row["TestInfo"] = Resources.CommissioningWizStep3SystemTestsTestSuccessful;
                        break;
                }

                protocol.Tables[ProtocolConfiguration.DataSetCommissioningSystemTestsTable].Rows.Add(row);
            }
        }

        #endregion
    }
}

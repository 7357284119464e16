/*
 * Runs the heater digital output's manual test for the commissioning wizard against the ServerIO
 * data object, in the same way as the other ServerIO test objects. Get fetches the object with a
 * criteria built only from DataObjectType.ServerIO. StartTest and StopTest set the manual fields,
 * then call ApplyEdit and Save. InsertUpdate writes those fields into the ServerIO heater fields,
 * and BeforeStore has the ServerIO fill an IO test command named by IoName. FillObject reads back
 * whether a manual mode is stored and reports the heater signal's inversion setting through
 * TestResult.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class ManualModeHeaterDigitalOut : CslaBusinessBase<ManualModeHeaterDigitalOut>, ICommissioningWizTest
    {
        /// <summary>
        ///     IO-name to execute a server based IO test
        /// </summary>
        private const string IoName = "DigitalOutHeater";
        /// <summary>
        ///     value if the test mode is enabled
        /// </summary>
        private bool m_bManualModeEnabled;
        /// <summary>
        ///     manual value to set to the output
        /// </summary>
        private bool m_bManualValue;
        /// <summary>
        ///     time in seconds whitch defines the time for which the value is set.
        /// </summary>
        private ushort m_TestTimeout;

        /// <summary>
        ///     indicate if the test is still running
        /// </summary>
        private bool m_bTestRunning;
        /// <summary>
        /// Holds a resource text describing whether the heater signal is inverted, as set by
        /// FillObject; it carries no pass or fail outcome.
        /// </summary>
        private string m_strTestResult;

        /// <summary>
        ///     value to indicate if manual mode is enabled
        /// </summary>
        public bool ManualModeEnabled
        {
            get
            {
                // With true as the second argument, a denied read throws instead of returning
                // false; every property here follows this pattern.
                CanReadProperty("ManualModeEnabled", true);
                return m_bManualModeEnabled;
            }
            set
            {
                CanWriteProperty("ManualModeEnabled", true);
                // Only a differing value is stored and reported, so repeated assignments do not
                // mark the object dirty.
                if (value != m_bManualModeEnabled)
                {
                    m_bManualModeEnabled = value;
                    PropertyHasChanged("ManualModeEnabled");
                }
            }
        }

        public bool ManualValue
        {
            get
            {
                CanReadProperty("ManualValue", true);
                return m_bManualValue;
            }
            set
            {
                CanWriteProperty("ManualValue", true);
                if (value != m_bManualValue)
                {
                    m_bManualValue = value;
                    PropertyHasChanged("ManualValue");
                }
            }
        }

        /// <summary>
        ///     value which describes for how long the test will run
        /// </summary>
        public ushort TestTimeout
        {
            get
            {
                CanReadProperty("TestTimeout", true);
                return m_TestTimeout;
            }
            set
            {
                CanWriteProperty("TestTimeout", true);
                if (value != m_TestTimeout)
                {
                    m_TestTimeout = value;
                    PropertyHasChanged("TestTimeout");
                }
            }
        }

        /// <summary>
        ///     value if a test is running
        /// </summary>
        public bool TestRunning
        {
            get
            {
                CanReadProperty("TestRunning", true);
                return m_bTestRunning;
            }
            set
            {
                CanWriteProperty("TestRunning", true);
                if (value != m_bTestRunning)
                {
                    m_bTestRunning = value;
                    PropertyHasChanged("TestRunning");
                }
            }
        }

        public string TestResult
        {
            get
            {
                CanReadProperty("TestResult", true);
                return m_strTestResult;
            }
            set
            {
                CanWriteProperty("TestResult", true);
                if (value != m_strTestResult)
                {
                    m_strTestResult = value;
                    PropertyHasChanged("TestResult");
                }
            }
        }

        public static ManualModeHeaterDigitalOut Get()
        {
            // Every call uses the same ServerIO criteria key, so there is no per-device selection.
            return DataPortal.Fetch<ManualModeHeaterDigitalOut>(
                new Criteria(BusinessObjects.Key.Get(DataObjectType.ServerIO)));
        }

        /// <summary>
        /// Private so that construction goes through Get and the data portal.
        /// </summary>
        private ManualModeHeaterDigitalOut()
        {
            // prevent direct construction
        }

        #region DataPortal

        protected override void FillObject()
        {
            var serverIo = (ObjectModel.ServerIO)DataObject;
            // Any stored manual mode above zero is treated as a running test; InsertUpdate only
            // ever writes 2 or 0.
            TestRunning = serverIo.DigitalOutHeaterManualMode > 0;
            // Chooses between the inverted and not-inverted resource texts from the ServerIO flag,
            // so TestResult shows the heater output's polarity after each fetch.
            TestResult = serverIo.DigitalOutHeaterSignaleInverted ? Resources.ManualHeaterSignalInvertedText : Resources.ManualHeaterSignalNotInvertedText;
        }

        public override void InsertUpdate()
        {
            var serverIo = (ObjectModel.ServerIO)DataObject;
            // Enabled maps to the byte 2 and disabled to 0, which FillObject turns back into
            // TestRunning true or false.
            serverIo.DigitalOutHeaterManualMode = ManualModeEnabled ? (byte)2 : (byte)0;
            serverIo.DigitalOutHeaterManualDuration = TestTimeout;
            serverIo.DigitalOutHeaterManualValue = ManualValue;
        }

        protected override void BeforeStore()
        {
            // The flag is the negation of whether the fast update cycle can be deactivated, and it
            // is passed into the test command.
            bool fastUpdate = !Functions.CanFastUpdateCycleBeDeactivated(0, 1);

            var io = (ObjectModel.ServerIO)DataObject;
            // A new transaction is started for every store, and the command is tagged with the
            // heater's IoName.
            io.FillServerIoTestCmd(Transaction.StartTransaction(), 
                IoName, fastUpdate);
        }

        #endregion

        #region ICommissioningWizTest

        public void StartTest(object testValue, ushort testTimeout)
        {
            ManualModeEnabled = true;
            // The cast throws when testValue is null or not a bool, leaving ManualModeEnabled set
            // in memory but nothing saved.
            ManualValue = (bool)testValue;
            TestTimeout = testTimeout;
            // ApplyEdit commits the edit level before Save; the object Save returns is not kept.
            ApplyEdit();
            Save();
        }

        public void StopTest()
        {
            ManualModeEnabled = false;
            // Forces the object dirty because ManualModeEnabled can already be false, since
            // FillObject never loads it. Without this, the false assignment changes nothing and
            // the stop might not be stored.
            MarkDirty();
            ApplyEdit();
            Save();
        }

        #endregion
    }
}

/*
 * Runs the malfunction-contact digital output's manual test for the commissioning wizard, using
 * the ServerIO data object that Get fetches. StartTest and StopTest set the manual fields, then
 * call ApplyEdit and Save. InsertUpdate copies ManualModeEnabled, ManualValue and TestTimeout into
 * the ServerIO malfunction-contact fields. BeforeStore has the ServerIO fill an IO test command
 * tagged with IoName. When data is read back, FillObject only derives TestRunning and clears
 * TestResult, so the manual fields keep whatever this instance last held.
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
    public class MalfunctionContactDigitalOut : CslaBusinessBase<MalfunctionContactDigitalOut>, ICommissioningWizTest
    {
        /// <summary>
        ///     IO-name to execute a server based IO test
        /// </summary>
        private const string IoName = "MalfunctionContact";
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
        /// Text for the test outcome; FillObject resets it to an empty string for this output, so
        /// it stays empty unless a caller sets it.
        /// </summary>
        private string m_strTestResult;

        /// <summary>
        ///     value to indicate if manual mode is enabled
        /// </summary>
        public bool ManualModeEnabled
        {
            get
            {
                // Passing true makes CSLA throw when the current user may not read the property,
                // instead of returning false; every accessor in this class uses the same guard.
                CanReadProperty("ManualModeEnabled", true);
                return m_bManualModeEnabled;
            }
            set
            {
                CanWriteProperty("ManualModeEnabled", true);
                // PropertyHasChanged runs only on a real change, so assigning the current value
                // neither marks the object dirty nor raises a change notification.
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

        public static MalfunctionContactDigitalOut Get()
        {
            // Takes no key: every call builds its criteria from DataObjectType.ServerIO alone, so
            // each fetch targets the same ServerIO data object.
            return DataPortal.Fetch<MalfunctionContactDigitalOut>(
                new Criteria(BusinessObjects.Key.Get(DataObjectType.ServerIO)));
        }

        /// <summary>
        /// Private so that instances come only from Get through the data portal.
        /// </summary>
        private MalfunctionContactDigitalOut()
        {
            // prevent direct construction
        }

        #region DataPortal

        protected override void FillObject()
        {
            var serverIo = (ObjectModel.ServerIO)DataObject;
            // Any nonzero stored manual mode counts as running: a started test stores 2 and reads
            // back as true, and a stopped one stores 0 and reads back as false.
            TestRunning = serverIo.MalfunctionContactManualMode > 0;
            TestResult = string.Empty;
        }

        public override void InsertUpdate()
        {
            var serverIo = (ObjectModel.ServerIO)DataObject;
            // The manual mode is stored as a byte code, 2 when enabled and 0 when disabled; no
            // other value is written here.
            serverIo.MalfunctionContactManualMode = ManualModeEnabled ? (byte)2 : (byte)0;
            serverIo.MalfunctionContactManualDuration = TestTimeout;
            serverIo.MalfunctionContactManualValue = ManualValue;
        }

        protected override void BeforeStore()
        {
            // fastUpdate is true when the helper reports that the fast update cycle cannot be
            // deactivated; the flag is passed into the test command.
            bool fastUpdate = !Functions.CanFastUpdateCycleBeDeactivated(0, 1);

            var io = (ObjectModel.ServerIO)DataObject;
            // Each store starts a new transaction for the command and names the output with
            // IoName.
            io.FillServerIoTestCmd(Transaction.StartTransaction(),
                IoName, fastUpdate);
        }

        #endregion

        #region ICommissioningWizTest

        public void StartTest(object testValue, ushort testTimeout)
        {
            ManualModeEnabled = true;
            // The unboxing throws InvalidCastException unless testValue is a boxed bool, and
            // NullReferenceException when it is null. ManualModeEnabled is already set by then,
            // but nothing has been saved.
            ManualValue = (bool) testValue;
            TestTimeout = testTimeout;
            ApplyEdit();
            // The object Save returns is discarded, so callers go on using this instance.
            Save();
        }

        public void StopTest()
        {
            ManualModeEnabled = false;
            // MarkDirty is needed because ManualModeEnabled may already be false, for example on a
            // freshly fetched object, since FillObject never sets it. In that case the setter
            // raises no change, and without MarkDirty the object would not count as changed.
            MarkDirty();
            ApplyEdit();
            Save();
        }

        #endregion
    }
}

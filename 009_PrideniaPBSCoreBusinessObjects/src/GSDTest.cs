/*
 * Reports the SD card test state held in the server status data object and lets a caller request a
 * new test. FillObject reads one raw test state number and uses it twice: GsdTest becomes true
 * only when the state equals 1, and the same number is cast to SdCardTestResults. It also copies
 * card presence, read-only flag and test counter. InsertUpdate writes state 1 back only when
 * GsdTest is true, so saving can start a test but never resets the state.
 */
using System;
using System.Runtime.CompilerServices;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Csla;
using Pridenia.PBS.Core.Contract;


namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class GSDTest : CslaBusinessBase<GSDTest>
    {
        #region members

        /// <summary>
        /// Tracks whether the raw state is 1; setting it true before a save is the request for a
        /// test.
        /// </summary>
        private bool _gsdTest;
        private bool _sdCardExists;
        private bool _sdCardReadOnly;
        /// <summary>
        /// The raw state number cast to the enum, so its meaning depends on the numeric values of
        /// SdCardTestResults.
        /// </summary>
        private SdCardTestResults _sdCardTestResult;
        /// <summary>
        /// Copied unchanged from the server status on each fill.
        /// </summary>
        private uint _sdCardTestCounter;
        #endregion

        #region properties

        public bool GsdTest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("GsdTest", true);
                return _gsdTest;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("GsdTest", true);
                if (value != _gsdTest)
                {
                    _gsdTest = value;
                    PropertyHasChanged("GsdTest");
                }
            }
        }

        public bool SdCardExists
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SdCardExists", true);
                return _sdCardExists;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set {
                CanWriteProperty("SdCardExists", true);
                if (value != _sdCardExists)
                {
                    _sdCardExists = value;
                    PropertyHasChanged("SdCardExists");
                }
            }
        }

        public bool SdCardReadOnly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SdCardReadOnly", true);
                return _sdCardReadOnly;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                CanWriteProperty("SdCardReadOnly", true);
                if (value != _sdCardReadOnly)
                {
                    _sdCardReadOnly = value;
                    PropertyHasChanged("SdCardReadOnly");
                }
            }
        }

        public SdCardTestResults SdCardTestResult
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SdCardTestResult", true);
                return _sdCardTestResult;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                CanWriteProperty("SdCardTestResult", true);
                if (value != _sdCardTestResult)
                {
                    _sdCardTestResult = value;
                    PropertyHasChanged("SdCardTestResult");
                }
            }
        }

        public uint SdCardTestCounter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SdCardTestCounter", true);
                return _sdCardTestCounter;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SdCardTestCounter", true);
                if (value != _sdCardTestCounter)
                {
                    _sdCardTestCounter = value;
                    PropertyHasChanged("SdCardTestCounter");
                }
            }
        }
        #endregion

        #region factory methods

        public static GSDTest Get()
        {
            // Fetches through the server status data object, not a dedicated SD card object.
            return DataPortal.Fetch<GSDTest>(new Criteria(DataObjectType.ServerStatus));
        }

        private GSDTest()
        {
        }

        protected override void FillObject()
        {
            var serverstate = (ServerStatus)DataObject;
            // Only a raw state of exactly 1 yields true, so a state of 0, 2 or more yields false.
            GsdTest = (serverstate.SdCardTestState == 1);
            SdCardExists = serverstate.SdCardExists;
            SdCardReadOnly = serverstate.SdCardReadOnly;
            // The same raw number is kept in full here, so states other than 1 stay visible
            // through SdCardTestResult.
            SdCardTestResult = (SdCardTestResults)serverstate.SdCardTestState;
            SdCardTestCounter = serverstate.SdCardTestCounter;
        }

        public override void InsertUpdate()
        {
            var serverstate = (ServerStatus)DataObject;

            // When GsdTest is false, the data object's state is left untouched rather than set to
            // 0.
            if (GsdTest)
                serverstate.SdCardTestState = 1;
        }
        #endregion
    }
}

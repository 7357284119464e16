/*
 * Shows the pump deaeration status from the server status object and lets the user switch the
 * all-pump run on or off. FillObject turns the run mode byte into two activity flags and derives
 * remaining time, a validity flag and a percentage progress from the current and total runtimes.
 * InsertUpdate writes only the on/off request back, and BeforeStore builds the command in a new
 * transaction.
 */
using System;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class AllPumpDeaeration : CslaBusinessBase<AllPumpDeaeration>
    {
        private bool _allPumpDeaerationActive;

        public bool AllPumpDeaerationActive
        {
            get
            {
                CanReadProperty("AllPumpDeaerationActive", true);

                return _allPumpDeaerationActive;
            }
            set
            {
                CanWriteProperty("AllPumpDeaerationActive", true);

                if (value == _allPumpDeaerationActive)
                    return;

                _allPumpDeaerationActive = value;
                PropertyHasChanged("AllPumpDeaerationActive");
            }
        }

        private bool _isSinglePumpDeaerationActive;

        public bool IsSinglePumpDeaerationActive
        {
            get
            {
                CanReadProperty("IsSinglePumpDeaerationActive", true);

                return _isSinglePumpDeaerationActive;
            }
            set
            {
                CanWriteProperty("IsSinglePumpDeaerationActive", true);

                if (value == _isSinglePumpDeaerationActive)
                    return;

                _isSinglePumpDeaerationActive = value;
                PropertyHasChanged("IsSinglePumpDeaerationActive");
            }
        }

        private uint _pumpDeaerationCurrentRuntime;

        public uint PumpDeaerationCurrentRuntime
        {
            get
            {
                CanReadProperty("PumpDeaerationCurrentRuntime", true);

                return _pumpDeaerationCurrentRuntime;
            }
            set
            {
                CanWriteProperty("PumpDeaerationCurrentRuntime", true);

                if (value == _pumpDeaerationCurrentRuntime)
                    return;

                _pumpDeaerationCurrentRuntime = value;
                PropertyHasChanged("PumpDeaerationCurrentRuntime");
            }
        }

        private uint _pumpDeaerationTotalRuntime;

        public uint PumpDeaerationTotalRuntime
        {
            get
            {
                CanReadProperty("PumpDeaerationTotalRuntime", true);

                return _pumpDeaerationTotalRuntime;
            }
            set
            {
                CanWriteProperty("PumpDeaerationTotalRuntime", true);

                if (value == _pumpDeaerationTotalRuntime)
                    return;

                _pumpDeaerationTotalRuntime = value;
                PropertyHasChanged("PumpDeaerationTotalRuntime");
            }
        }

        private uint _progress;

        public uint Progress
        {
            get
            {
                CanReadProperty("Progress", true);

                return _progress;
            }
            set
            {
                CanWriteProperty("Progress", true);

                if (value == _progress)
                    return;

                _progress = value;
                PropertyHasChanged("Progress");
            }
        }

        private uint _remainingTime;

        public uint RemainingTime
        {
            get
            {
                CanReadProperty("RemainingTime", true);

                return _remainingTime;
            }
            set
            {
                CanWriteProperty("RemainingTime", true);

                if (value == _remainingTime)
                    return;

                _remainingTime = value;
                PropertyHasChanged("RemainingTime");
            }
        }

        private bool _timesValid;

        public bool TimesValid
        {
            get
            {
                CanReadProperty("TimesValid", true);

                return _timesValid;
            }
            set
            {
                CanWriteProperty("TimesValid", true);

                if (value == _timesValid)
                    return;

                _timesValid = value;
                PropertyHasChanged("TimesValid");
            }
        }

        /// <summary>
        /// Fetches the object by type alone; no key is passed.
        /// </summary>
        public static AllPumpDeaeration Get()
        {
            return Csla.DataPortal.Fetch<AllPumpDeaeration>(new Criteria(DataObjectType.AllPumpDeaeration));
        }

        private AllPumpDeaeration() { /*require use of factory method */ }

        protected override void FillObject()
        {
            // Direct cast, so a data object of another type throws InvalidCastException.
            var serverStatus = (ServerStatus) DataObject;

            PumpDeaerationCurrentRuntime = serverStatus.PumpDeaerationCurrentRuntime;
            PumpDeaerationTotalRuntime = serverStatus.PumpDeaerationTotalRuntime;

            // Run mode 1 sets only the all-pump flag and 2 only the single-pump flag; any other
            // value clears both.
            AllPumpDeaerationActive = serverStatus.RunmodePumpDeaeration == 1;
            IsSinglePumpDeaerationActive = serverStatus.RunmodePumpDeaeration == 2;

            // Guards the unsigned subtraction: with total 60 and current 45 the remaining time is
            // 15, while current 70 would wrap around, so 0 is stored instead.
            if (PumpDeaerationTotalRuntime >= PumpDeaerationCurrentRuntime)
            {
                RemainingTime = PumpDeaerationTotalRuntime - PumpDeaerationCurrentRuntime;
            }
            else
            {
                RemainingTime = 0;
            }

            // A total runtime of zero marks the times as not usable.
            TimesValid = PumpDeaerationTotalRuntime != 0;

            if (AllPumpDeaerationActive)
            {
                UpdateProgress();
            }
            else
            {
                // Progress is recomputed only while the all-pump run is active. After it stops, a
                // value from 91 to 99 becomes 100, so 95 shows as 100 while 50 keeps showing 50.
                if (Progress < 100 && Progress > 90)
                {
                    Progress = 100;
                }
            }
        }

        private void UpdateProgress()
        {
            // Returns 0 when either runtime is zero, which also keeps the division below from
            // dividing by zero.
            if(PumpDeaerationTotalRuntime == 0 || PumpDeaerationCurrentRuntime == 0)
            {
                Progress = 0;
                return;
            }

            // Integer percentage, rounded down: current 45 of total 60 gives 4500 / 60 = 75.
            uint progress = (PumpDeaerationCurrentRuntime * 100) / PumpDeaerationTotalRuntime;

            // the progress should NEVER be greater than 100
            if (progress > 100)
            {
                // A current runtime above the total gives more than 100, so 70 of 60 gives 116,
                // which is capped.
                progress = 100;
            }

            Progress = progress;
        }

        /// <summary>
        /// Writes 1 for an active run and 0 otherwise, so the value 2, which FillObject reads as
        /// single-pump mode, is never written here. Switching the run off also resets the local
        /// validity flag and progress.
        /// </summary>
        public override void InsertUpdate()
        {
            ((ServerStatus) DataObject).RunmodePumpDeaeration = AllPumpDeaerationActive ? (byte) 1 : (byte) 0;

            if (AllPumpDeaerationActive == false)
            {
                TimesValid = false;
                Progress = 0;
            }
        }

        /// <summary>
        /// Opens a transaction and has the server status build the deaeration command in it.
        /// </summary>
        protected override void BeforeStore()
        {
            ((ServerStatus)DataObject).FillAllPumpDeaerationCmd(Transaction.StartTransaction());
        }
    }
}

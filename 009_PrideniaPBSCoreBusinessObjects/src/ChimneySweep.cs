/*
 * Exposes the chimney-sweep program state held in the server status object: whether the program is
 * active and how long it has run. Get fetches by the ServerStatus type alone, with no key.
 * FillObject copies the flag and the runtime in seconds and derives a text form for display.
 * InsertUpdate writes back only the active flag, so changes to either runtime value are not sent
 * back.
 */
using System;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Enthält alle Properties die das Pellet-Schornsteinreinigungsprogram auf der CU betreffen.
    /// </summary>
    [Serializable]
    public class ChimneySweep : CslaBusinessBase<ChimneySweep>
    {
        #region Properties
        /// <summary>
        /// Gibt an ob das Schornsteinreinigungsprogram aktiv ist oder nicht
        /// </summary>
        private bool _chimneySweepActive;
        /// <summary>
        /// Gibt die gelaufene Zeit in Sekunden an (aktuell gelaufene Zeit)
        /// </summary>
        private uint _currentRuntime;
        /// <summary>
        /// Zur formatierten Ausgabe in der UI
        /// </summary>
        private string _currentRuntimeFormatted;

        public bool ChimneySweepActive
        {
            get
            {
                CanReadProperty("ChimneySweepActive", true);
                return this._chimneySweepActive;
            }
            set
            {
                CanWriteProperty("ChimneySweepActive", true);
                if (value != _chimneySweepActive)
                {
                    this._chimneySweepActive = value;
                    PropertyHasChanged("ChimneySweepActive");
                }
            }
        }

        public uint CurrentRuntime
        {
            get
            {
                CanReadProperty("CurrentRuntime", true);
                return this._currentRuntime;
            }
            set
            {
                CanWriteProperty("CurrentRuntime", true);
                if (value != _currentRuntime)
                {
                    this._currentRuntime = value;
                    PropertyHasChanged("CurrentRuntime");
                }
            }
        }

        public String CurrentRuntimeFormatted
        {
            get
            {
                CanReadProperty("CurrentRuntimeFormatted", true);
                return this._currentRuntimeFormatted;
            }
            set
            {
                CanWriteProperty("CurrentRuntimeFormatted", true);
                if (value != _currentRuntimeFormatted)
                {
                    this._currentRuntimeFormatted = value;
                    PropertyHasChanged("CurrentRuntimeFormatted");
                }
            }
        }
        #endregion

        #region Factory Methods
        public static ChimneySweep Get()
        {
            // No key is given, so the fetch targets the server status object as a whole.
            var criteria = new Criteria(DataObjectType.ServerStatus);
            return DataPortal.Fetch<ChimneySweep>(criteria);
        }

        private ChimneySweep()
        {
            // require use of factory methods
        }
        #endregion

        #region Data Access
        protected override void FillObject()
        {
            var ob = (ServerStatus)this.DataObject;
            this.ChimneySweepActive = ob.ChimneySweepActive;
            this.CurrentRuntime = ob.ChimneySweepCurrentRuntime;
            // The text is derived from the property just set, so after loading it matches the
            // runtime. Setting CurrentRuntime later does not refresh it.
            this.CurrentRuntimeFormatted = this.FormatSecondsToHoursMinutes(this.CurrentRuntime);
        }

        public override void InsertUpdate()
        {
            var ob = (ServerStatus)this.DataObject;
            // Only the active flag is copied back; the runtime values on the data object stay as
            // they were loaded.
            ob.ChimneySweepActive = this.ChimneySweepActive;

        }
        #endregion
        #region Bisiness Rules
        #endregion
        /// <summary>
        /// Integer division drops leftover seconds. For example, 3725 gives 1 hour with remainder
        /// 125, then 2 minutes, so the result is "1:02". Hours are neither padded nor capped, so
        /// 90000 gives "25:00", and minutes always have two digits.
        /// </summary>
        private String FormatSecondsToHoursMinutes(uint runtime)
        {
            uint hours = runtime / 3600;
            runtime %= 3600;
            uint minutes = runtime / 60;
            return string.Format("{0}:{1}", hours.ToString("0"), minutes.ToString("00"));
        }
    }
}

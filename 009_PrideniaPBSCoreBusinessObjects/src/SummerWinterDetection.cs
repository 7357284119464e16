/*
 * Loads and saves the summer/winter switching settings held by a heating-circuit data object. Get
 * fetches the one record with id 1 through the DataPortal, and FillObject copies its mode, switch
 * and temperature threshold into the properties. FillObject also turns the stored month/day pairs
 * into DateTime values in the current or next leap year. InsertUpdate writes the values back as
 * ushort numbers, keeping only month and day of each date. BeforeStore hands a newly started
 * transaction to the data object's FillSummerWinterModeCmd. Each setter checks write access and
 * raises a change notification only when the value differs.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;

    using Csla;

    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.ObjectModel;

    using log4net;

    [Serializable]
    public class SummerWinterDetection : CslaBusinessBase<SummerWinterDetection>
    {
        private SummerWinterSwitch _summerWinterSwitch;

        private SummerWinterMode _summerWinterMode;

        private float _summerWinterTempThreshold;

        private DateTime _summerWinterDate;

        private DateTime _winterSummerDate;

        #region "Properties"

        public SummerWinterSwitch SummerWinterSwitch
        {
            get
            {
                this.CanReadProperty("SummerWinterSwitch", true);
                return this._summerWinterSwitch;
            }

            set
            {
                this.CanWriteProperty("SummerWinterSwitch", true);
                // Equal values return early, so FillObject assigning an unchanged value raises no
                // notification; the other setters follow the same pattern.
                if (value != this._summerWinterSwitch)
                {
                    this._summerWinterSwitch = value;
                    this.PropertyHasChanged("SummerWinterSwitch");
                }
            }
        }

        public SummerWinterMode SummerWinterMode
        {
            get
            {
                this.CanReadProperty("SummerWinterMode", true);
                return this._summerWinterMode;
            }

            set
            {
                this.CanWriteProperty("SummerWinterMode", true);
                if (value != this._summerWinterMode)
                {
                    this._summerWinterMode = value;
                    this.PropertyHasChanged("SummerWinterMode");
                }
            }
        }

        public float SummerWinterTempThreshold
        {
            get
            {
                this.CanReadProperty("SummerWinterTempThreshold", true);
                return this._summerWinterTempThreshold;
            }

            set
            {
                this.CanWriteProperty("SummerWinterTempThreshold", true);
                // The float comparison is exact, so 20.0 then 20.0 raises nothing, while NaN never
                // equals itself and raises a notification on each assignment.
                if (value != this._summerWinterTempThreshold)
                {
                    this._summerWinterTempThreshold = value;
                    this.PropertyHasChanged("SummerWinterTempThreshold");
                }
            }
        }

        /// <summary>
        /// FillObject builds this date from the stored winter month and day, and InsertUpdate
        /// writes it back there; its year has no meaning beyond making the date valid.
        /// </summary>
        public DateTime SummerWinterDate
        {
            get
            {
                this.CanReadProperty("SummerWinterDate", true);
                return this._summerWinterDate;
            }

            set
            {
                this.CanWriteProperty("SummerWinterDate", true);
                if (value != this._summerWinterDate)
                {
                    this._summerWinterDate = value;
                    this.PropertyHasChanged("SummerWinterDate");
                }
            }
        }

        public DateTime WinterSummerDate
        {
            get
            {
                this.CanReadProperty("WinterSummerDate", true);
                return this._winterSummerDate;
            }

            set
            {
                this.CanWriteProperty("WinterSummerDate", true);
                if (value != this._winterSummerDate)
                {
                    this._winterSummerDate = value;
                    this.PropertyHasChanged("WinterSummerDate");
                }
            }
        }

        #endregion

        #region "general operations"

        public static SummerWinterDetection Get()
        {
            // The fixed id 1 together with this data object type selects the single configuration
            // record, so no key is needed.
            return DataPortal.Fetch<SummerWinterDetection>(new Criteria(1, DataObjectType.SummerWinterDetectionConfig));
        }

        #endregion

        #region Constructor

        private SummerWinterDetection()
        {
        }

        #endregion

        #region DataPortal Methods

        protected override void FillObject()
        {
            HCIRC sd = (HCIRC)this.DataObject;
            // The enum casts do no range check, so a stored number with no matching member is kept
            // as an unnamed enum value.
            this.SummerWinterMode = (SummerWinterMode)sd.SummerWinterMode;
            this.SummerWinterSwitch = (SummerWinterSwitch)sd.SummerWinterSwitch;
            this.SummerWinterTempThreshold = sd.SummerWinterTempThreshold;
            int year = DateTime.Now.Year;
            // 29 February exists only in a leap year, so a stored 29 February takes the next leap
            // year; the year is neither shown nor stored.
            if ((sd.WinterMonth == 2 && sd.WinterDay == 29) || (sd.SummerMonth == 2 && sd.SummerDay == 29))
            {
                while (!DateTime.IsLeapYear(year)) year++;
            }

            // Throws ArgumentOutOfRangeException if the stored month or day is not a valid date,
            // such as month 0.
            this.SummerWinterDate = new DateTime(year, sd.WinterMonth, sd.WinterDay);
            // Summer month and day go into WinterSummerDate, the reverse of the name order, and
            // InsertUpdate mirrors this mapping.
            this.WinterSummerDate = new DateTime(year, sd.SummerMonth, sd.SummerDay);
        }

        /// <summary>
        /// A new transaction is started on each store and given to the data object.
        /// </summary>
        protected override void BeforeStore()
        {
            ((HCIRC)this.DataObject).FillSummerWinterModeCmd(Transaction.StartTransaction());
        }

        public override void InsertUpdate()
        {
            HCIRC sd = (HCIRC)this.DataObject;
            sd.SummerWinterMode = (ushort)this.SummerWinterMode;
            sd.SummerWinterSwitch = (ushort)this.SummerWinterSwitch;
            sd.SummerWinterTempThreshold = this.SummerWinterTempThreshold;
            // Only month and day are stored. For example, 29 February loaded in 2023 becomes 29
            // February 2024 and is saved again as month 2, day 29. Swapping the crossed mapping on
            // one side only would exchange the two dates on each save.
            sd.SummerMonth = (ushort)this.WinterSummerDate.Month;
            sd.SummerDay = (ushort)this.WinterSummerDate.Day;
            sd.WinterMonth = (ushort)this.SummerWinterDate.Month;
            sd.WinterDay = (ushort)this.SummerWinterDate.Day;
        }

        #endregion

        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILog _logger = LogManager.GetLogger(typeof(SummerWinterDetection));
    }
}

/*
 * Presents a location's day-end and night-end times and chooses between the inherited pair and the
 * local pair with one flag. FillObject copies the flag and the parent reference from the ILocation
 * data object, then loads the matching pair of times. Toggling InheritActive reloads both times
 * from that same data object. InsertUpdate writes the flag back, and writes the local times only
 * when inheritance is off. BeforeStore asks the data object to fill its command in a new
 * transaction, and validation checks both times with one shared rule.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.Rule;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class DayNightTime : CslaBusinessBase<DayNightTime>
    {
        #region members

        /// <summary>
        /// DayEnd and NightEnd hold whichever pair the flag selects, the inherited one or the local
        /// one, and they are overwritten each time UpdateDayNightEnd runs.
        /// </summary>
        private DateTime _dayEnd;
        private DateTime _nightEnd;
        private bool _inheritActive;

        // parent object the day and night times are inherited from
        private DataObjectType _parentDataObjectType;
        /// <summary>
        /// Copied from the data object's nullable ParentId, with null stored as 0.
        /// </summary>
        private uint _parentComponentId;

        #endregion
        #region properties

        public DateTime DayEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Passing true makes CSLA throw when read access is denied, rather than return
                // false; the other accessors follow the same pattern.
                CanReadProperty("DayEnd", true);
                return _dayEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DayEnd", true);
                if (value != _dayEnd)
                {
                    _dayEnd = value;
                    PropertyHasChanged("DayEnd");
                }
            }
        }

        public DateTime NightEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("NightEnd", true);
                return _nightEnd;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("NightEnd", true);
                if (value != _nightEnd)
                {
                    _nightEnd = value;
                    PropertyHasChanged("NightEnd");
                }
            }
        }

        public bool InheritActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("InheritActive", true);
                return _inheritActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("InheritActive", true);
                if (value != _inheritActive)
                {
                    _inheritActive = value;
                    PropertyHasChanged("InheritActive");
                    // InheritInactive is only the negation of the same field and has no setter, so
                    // its change notice has to be raised here.
                    PropertyHasChanged("InheritInactive");
                    // Reloading replaces any edited times. For example, after DayEnd is edited
                    // with inheritance off, turning inheritance on and off again restores
                    // data.DayEndLocal, because InsertUpdate has not yet written the edit back.
                    UpdateDayNightEnd();
                }
            }
        }

        public bool InheritInactive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("InheritInactive", true);
                return !_inheritActive;
            }
        }

        public DataObjectType ParentDataObjectType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ParentDataObjectType", true);
                return _parentDataObjectType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                CanWriteProperty("ParentDataObjectType", true);
                if (value != _parentDataObjectType)
                {
                    _parentDataObjectType = value;
                    PropertyHasChanged("ParentDataObjectType");
                }
            }
        }

        public uint ParentComponentId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ParentComponentId", true);
                return _parentComponentId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ParentComponentId", true);
                if (value != _parentComponentId)
                {
                    _parentComponentId = value;
                    PropertyHasChanged("ParentComponentId");
                }
            }
        }

        private void UpdateDayNightEnd()
        {
            // DataObject must be an ILocation, or this cast throws; the values come from the data
            // object and not from this object's fields.
            var data = (ILocation)DataObject;

            DayEnd = (InheritActive)? data.DayEndInherit : data.DayEndLocal;
            NightEnd = (InheritActive)? data.NightEndInherit : data.NightEndLocal;
        }

        #endregion
        #region business rules

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            this.ValidationRules.AddRule(Rules.CheckDayNightEnd, new Csla.Validation.RuleArgs("DayEnd"));
            this.ValidationRules.AddRule(Rules.CheckDayNightEnd, new Csla.Validation.RuleArgs("NightEnd"));
            // Makes DayEnd and NightEnd dependent on each other, so a change to either one reruns
            // CheckDayNightEnd on the other as well.
            this.ValidationRules.AddDependantProperty("DayEnd", "NightEnd", true);
        }
        #endregion

        #region factory methods
        
        public static DayNightTime Get(string key)
        {
            return DataPortal.Fetch<DayNightTime>(new Criteria(key));
        }

        /// <summary>
        /// Private, so instances come only from the data portal through Get.
        /// </summary>
        private DayNightTime()
        {
        }

        protected override void FillObject()
        {
            var data = (ILocation)DataObject;

            // The setter reloads the times only when the flag actually changes, so it cannot be
            // relied on here.
            InheritActive = data.IsDayNightInheritActive;
            ParentDataObjectType = data.ParentObjectType;
            ParentComponentId = (data.ParentId.HasValue) ? data.ParentId.Value : 0;

            // Called explicitly so that the times are loaded even when the flag read from the data
            // object equals the current field value and the setter skipped the reload.
            UpdateDayNightEnd();
        }

        public override void InsertUpdate()
        {
            var data = (ILocation)DataObject;
            // set the inherit flag
            data.IsDayNightInheritActive = InheritActive;
            // When inheritance is on, the inherited times are left untouched and only the flag is
            // persisted.
            if (!InheritActive)
            {
                data.DayEndLocal = DayEnd;
                data.NightEndLocal = NightEnd;
            }
        }

        protected override void BeforeStore()
        {
            var data = (ILocation)DataObject;
            data.FillDayNightTimeCmd(Transaction.StartTransaction());
        }


        #endregion
    }
}

/*
 * Switches the eligible pumps on or off in one step. The object holds only the AllOff flag and
 * loads nothing on fetch. On save it pushes the flag into each CAN pump without an assignment and
 * each pump whose IsTeachedIn is set, saving both lists.
 */
using System;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class AllPumpsOff : Csla.BusinessBase<AllPumpsOff>, IDisposable
    {
        private bool _AllOff;

        public bool AllOff
        {
            get
            {
                CanReadProperty("AllOff", true);
                return _AllOff;
            }
            set
            {
                CanWriteProperty("AllOff", true);
                if (value == _AllOff) return;
                _AllOff = value;
                PropertyHasChanged("AllOff");
            }
        }


        public static AllPumpsOff Get()
        {
            // Null criteria: DataPortal_Fetch reads nothing, so AllOff starts false.
            return Csla.DataPortal.Fetch<AllPumpsOff>(null);
        }

        private AllPumpsOff() { }


        [Csla.RunLocalAttribute]
        protected override void DataPortal_Fetch(object criteria)
        {
            Validate();
            MarkOld();
        }


        /// <summary>
        /// Runs the rules first and throws a ValidationException whose message holds the error
        /// count and one line per error; only an object that passes has its edit applied and is
        /// saved.
        /// </summary>
        public override AllPumpsOff Save()
        {
            ValidationRules.CheckRules(); // starts validating

            if (BrokenRulesCollection.ErrorCount > 0)
            {
                var errorMessages = string.Format("Fehler Anzahl = {0}\r\n", BrokenRulesCollection.ErrorCount);
                var errorArray = BrokenRulesCollection.ToArray(RuleSeverity.Error);
                for (var i = 0; i < errorArray.Length; i++)
                {
                    errorMessages = string.Format("{0} {1}\r\n", errorMessages, errorArray[i]);
                }

                throw new ValidationException(errorMessages);
            }

            ApplyEdit();

            return base.Save();
        }


        public void Validate()
        {
            ValidationRules.CheckRules(); // starts validating
        }


        [Csla.RunLocalAttribute]
        protected override void DataPortal_Update()
        {
            // Nothing is written unless there are changes and the rules pass.
            if (!IsDirty || !IsValid)
                return;

            Store();
        }


        /// <summary>
        /// CAN pumps take the flag only when IsAssigned is false, and pumps only when IsTeachedIn
        /// is true; each list is saved before the next is loaded.
        /// </summary>
        public void Store()
        {
            var canPumps = CanPumps.Get();
            canPumps.Dispose();
            canPumps.BeginEdit();
            foreach (var obj in canPumps)
            {
                if (obj.IsAssigned == false)
                {
                    obj.PumpOff = _AllOff;
                }
            }
            canPumps.ApplyEdit();
            canPumps.Save();

            var pumps = Pumps.Get();
            pumps.Dispose();
            pumps.BeginEdit();

            foreach (var obj in pumps)
            {
                if(obj.IsTeachedIn)
                {
                    obj.PumpOff = _AllOff;
                }
            }
            pumps.ApplyEdit();
            pumps.Save();

            // Marks this object clean once both lists are saved.
            MarkOld();
        }


        /// <summary>
        /// Constant id, as this object has no key of its own.
        /// </summary>
        protected override object GetIdValue()
        {
            return 0;
        }

        /// <summary>
        /// Pending edit levels are applied, not undone; Reset then inverts AllOff and marks the
        /// object clean.
        /// </summary>
        public void CancelEdit()
        {
            if (EditLevel > 0)
            {
                ApplyEdit();
            }

            Reset();

            MarkOld();
        }

        public void SetAllPumpOff(bool pumpsOff)
        {
            AllOff = pumpsOff;
            // The setter does not mark the object dirty when the value is unchanged, and
            // DataPortal_Update skips a clean object, so this makes Save store the flag even when
            // it already has the requested value.
            MarkDirty();
            Save();
        }

        private void Reset()
        {
            AllOff = !AllOff;
              MarkOld();
        }

        public void Dispose()
        {
        }
    }
}

/*
 * Represents one sensor as a CSLA business object, holding its active state, current temperature,
 * measurement-error flag and the INameInfo naming data. Get turns a key into fetch criteria and
 * loads the object through the CSLA DataPortal. FillObject copies the values from the INtcSensor
 * data object through the property setters. InsertUpdate is empty, so nothing is written back from
 * this class.
 */
using System;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Csla;


namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Lets CSLA serialize the object when it crosses the data portal and when it takes undo
    /// snapshots.
    /// </summary>
    [Serializable]
    public class NtcSensor : CslaBusinessBase<NtcSensor>, INameInfo, IBODataReader
    {
        #region Member
        private bool _Active;
        private float _CurrentTemp;
        private bool _hasMeasurementError;

        // INameInfo
        private string _name;
        private string _fullName;
        private bool _isTeachedIn;
        private string _parentKey;
        #endregion

        #region Properties

        /// <summary>
        /// Get/set sensor state (Is sensor used on controller --> temp values will be displayed?)
        /// </summary>
        public bool Active
        {
            // Every accessor in this class follows one pattern. CanReadProperty and
            // CanWriteProperty check authorization for the named property, and passing true makes
            // a denial throw instead of returning false. The setter calls PropertyHasChanged only
            // when the value differs, so assigning an equal value neither marks the object dirty
            // nor raises PropertyChanged.
            get
            {
                CanReadProperty("Active", true);
                return _Active;
            }
            set
            {
                CanWriteProperty("Active", true);
                if (value != _Active)
                {
                    _Active = value;
                    PropertyHasChanged("Active");
                }
            }
        }

        /// <summary>
        /// Get current measured temp from sensor
        /// </summary>
        public float CurrentTemp
        {
            get
            {
                CanReadProperty("CurrentTemp", true);
                return _CurrentTemp;
            }
            set
            {
                CanWriteProperty("CurrentTemp", true);
                // Exact float comparison: 21.5 and 21.500001 count as different and mark the
                // object changed.
                if (value != _CurrentTemp)
                {
                    _CurrentTemp = value;
                    PropertyHasChanged("CurrentTemp");
                }
            }
        }

        /// <summary>
        /// Check if any problem is occured during temp measurement (wire breakage etc.)
        /// </summary>
        public bool HasMeasurementError
        {
            get
            {
                CanReadProperty("HasMeasurementError", true);
                return _hasMeasurementError;
            }
            set
            {
                CanWriteProperty("HasMeasurementError", true);
                if (value != _hasMeasurementError)
                {
                    _hasMeasurementError = value;
                    PropertyHasChanged("HasMeasurementError");
                }
            }
        }

        #region INameInfo
        /// <summary>
		/// Property (INameInfo)
		/// </summary>
        public string Name
        {
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            set
            {
                CanWriteProperty("Name", true);
                // String inequality compares content, so a new string with the same text is no
                // change, while null to "" is a change.
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

		/// <summary>
		/// Property (INameInfo)
		/// </summary>
        public string FullName
        {
            get
            {
                CanReadProperty("FullName", true);
                return _fullName;
            }
            set
            {
                CanWriteProperty("FullName", true);
                if (value != _fullName)
                {
                    _fullName = value;
                    PropertyHasChanged("FullName");
                }
            }
        }

		/// <summary>
		/// Property (INameInfo)
		/// </summary>
        public bool IsTeachedIn
        {
            get
            {
                CanReadProperty("IsTeachedIn", true);
                return _isTeachedIn;
            }
            set
            {
                CanWriteProperty("IsTeachedIn", true);
                if (value != _isTeachedIn)
                {
                    _isTeachedIn = value;
                    PropertyHasChanged("IsTeachedIn");
                }
            }
        }

		/// <summary>
		/// Property (INameInfo)
		/// </summary>
        public string ParentKey
        {
            get
            {
                CanReadProperty("ParentKey", true);
                return _parentKey;
            }
            set
            {
                CanWriteProperty("ParentKey", true);
                if (value != _parentKey)
                {
                    _parentKey = value;
                    PropertyHasChanged("ParentKey");
                }
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// The key is first parsed into a Criteria, then a second Criteria is built from its
        /// component id and object type, and only that second one is passed to the DataPortal
        /// fetch.
        /// </summary>
        public static NtcSensor Get(string key)
        {
            Criteria crit = new Criteria(key);
            return DataPortal.Fetch<NtcSensor>(new Criteria(crit.ComponentID, GetDataObjectType(crit)));
        }

        /// <summary>
        /// The switch has only a default branch, so the type passes through unchanged.
        /// </summary>
        private static DataObjectType GetDataObjectType(Criteria crit)
        {
            DataObjectType ret;
            switch (crit.DataObjectType)
            {
                default:
                    ret = crit.DataObjectType;
                    break;
            }
            return ret;
        }

        #region Factory Methods
        /// <summary>
        /// CSLA's DataPortal can still create the object through this non-public constructor.
        /// </summary>
        private NtcSensor()
        {
            /* require use of factory method */
        }
        #endregion

        protected override void FillObject()
        {
            // The cast throws InvalidCastException if the fetched data object is not an
            // INtcSensor. Because the values go through the setters, each one that differs from
            // the field's default triggers PropertyHasChanged during the fill.
            INtcSensor Data = (INtcSensor)DataObject;
            this.Active = Data.Active;
            this.CurrentTemp = Data.CurrentTemp;
            this.HasMeasurementError = Data.HasMeasurementError;
            // INameInfo
            this.Name = Data.Name;
            // Unlike the other fields, FullName is computed from the whole data object by
            // Functions.GetFullName rather than copied.
            this.FullName = Functions.GetFullName(Data);
            this.IsTeachedIn = Data.IsTeachedIn;
            // ParentKey is a string built by Key.Get from the parent's object type and id.
            this.ParentKey = BusinessObjects.Key.Get(Data.ParentObjectType, Data.ParentId.Value);
        }

        /// <summary>
        /// Empty override, so a save that reaches this method sends nothing from this object to the
        /// data layer.
        /// </summary>
        public override void InsertUpdate()
        {
            // Currently not used
        }
    }
}

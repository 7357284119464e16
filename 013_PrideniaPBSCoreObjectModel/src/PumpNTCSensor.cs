/*
 * Provides the shared state of a temperature sensor attached to a pump, for concrete sensor types
 * given as T. The sensor names the pump as its parent by returning its own ComponentId, and it
 * returns fixed values for its error, name and count members. SameValue and the protected Clone
 * cover the same settable properties, and derived classes call Clone to copy them into a new
 * instance.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;
using System;

namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract class PumpNTCSensor<T> : ObjectBase<T>, ITreeObjectInfo, INtcSensor where T : ObjectBase, new()
    {
        /// <summary>
        /// Liefert, ob der Sensor aktiv ist
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Aktuelle Temperatur am Messpunkt
        /// </summary>
        public float CurrentTemp { get; set; }

        /// <summary>
        /// Liefert, ob ein Messfehler vorliegt
        /// </summary>
        public bool HasMeasurementError
        {
            // Always false. ErrorText below always returns an empty string and discards assigned
            // values, so HasError is always false too.
            get { return false; }
        }

        protected PumpNTCSensor(DataObjectType Type)
            : base(Type)
        {
        }

        #region ITreeObjectInfo

        /// <summary>
        /// Name des Objektes
        /// </summary>
        public string Name { get; set; }

        public uint? ParentId
        {
            // Returns the sensor's own ComponentId, with ParentObjectType Pump, so the sensor and
            // its pump share one id.
            get { return ComponentId; }
        }

        public DataObjectType ParentObjectType
        {
            get { return DataObjectType.Pump; }
        }

        public ulong? SerialNumber { get; set; }

        public int SortOrder
        {
            // The uint id is cast to int. In an unchecked context, ids above 2147483647 become
            // negative; for example, 4294967295 gives -1.
            get { return (int)ComponentId; }
        }

        /// <summary>
        /// Liefert, ob das Objekt eingelernt wurde
        /// </summary>
        public bool IsTeachedIn { get; set; }

        public string ErrorText
        {
            get { return string.Empty; }
            set { }
        }

        public bool HasError
        {
            get { return !string.IsNullOrEmpty(ErrorText); }
        }

        public ModeIcons ModeIcon
        {
            get { return ModeIcons.NtcSensor; }
        }

        public bool HasName
        {
            get { return false; }
        }

        public string ParentName { get; set; }

        public string TypeName
        {
            get { return Resources.NTCSensorTypeName; }
        }

        public int? ComponentCount
        {
            get { return null; }
        }

        public int? NotTeachedComponentCount
        {
            get { return null; }
        }

        #endregion ITreeObjectInfo

        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                PumpNTCSensor<T> o = (PumpNTCSensor<T>)Src;

                // SerialNumber is ulong?, so two null values count as equal. CurrentTemp is
                // compared with float ==.
                return o.Active == Active && o.Name == Name && o.CurrentTemp == CurrentTemp &&
                    o.SerialNumber == SerialNumber && o.IsTeachedIn == IsTeachedIn && o.ParentName == ParentName;
            }

            return false;
        }

        protected void Clone(PumpNTCSensor<T> Dest)
        {
            Dest.ComponentId = ComponentId;
            // _RefCount and FirstReadIn are copied even though SameValue does not compare them.
            Dest._RefCount = _RefCount;
            Dest.FirstReadIn = FirstReadIn;
            Dest.Active = Active;
            Dest.CurrentTemp = CurrentTemp;
            Dest.Name = Name;
            Dest.ParentName = ParentName;
            Dest.SerialNumber = SerialNumber;
            Dest.IsTeachedIn = IsTeachedIn;
        }
    }
}

/*
 * Abstract base for NTC temperature sensors that belong to a pump. It holds the sensor's active
 * flag, temperature, name, serial number and taught-in state. It also implements comparison,
 * copying and fixed tree and location answers for its subclasses.
 */
using System;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract class PumpNTCSensor<T> : ObjectBase<T>, ITreeObjectInfo, INtcSensor
        where T : ObjectBase, new()
    {
        protected PumpNTCSensor(DataObjectType Type)
            : base(Type)
        { }
        #region IDataObject-Members
        /// <summary>
        /// Equal only if the base check passes and all six sensor fields match. CurrentTemp is
        /// compared exactly.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
                return false;
            // A direct cast, so a Src of another type that passes the base check would throw
            // InvalidCastException.
            PumpNTCSensor<T> a = (PumpNTCSensor<T>)Src;
            return (a.Active == Active)
                && (a.Name == Name)
                && (a.CurrentTemp == CurrentTemp)
                && (a.SerialNumber == SerialNumber)
                && (a.IsTeachedIn == IsTeachedIn)
                && (a.ParentName == ParentName);
        }

        /// <summary>
        /// Subclasses call this from their own Clone to copy the shared state. It includes
        /// ComponentId, _RefCount and FirstReadIn, which SameValue does not compare.
        /// </summary>
        protected void Clone(PumpNTCSensor<T> Dest)
        {
            Dest.ComponentId = ComponentId;
            Dest._RefCount = _RefCount;
            Dest.FirstReadIn = FirstReadIn;
            Dest.Active = Active;
            Dest.CurrentTemp = CurrentTemp;
            Dest.Name = Name;
            Dest.ParentName = ParentName;
            Dest.SerialNumber = SerialNumber;
            Dest.IsTeachedIn = IsTeachedIn;
        }
        #endregion
        #region INtcSensor-Interface
        public bool Active { get; set; }
        public float CurrentTemp { get; set; }
        #endregion
        #region ISortable-Interface
        public string Name { get; set; }
        #endregion
        #region ILocation-Interface
        /// <summary>
        /// The sensor's own ComponentId is reported as the id of its parent pump.
        /// </summary>
        public uint? ParentId
        {
            get { return ComponentId; }
        }
        public DataObjectType ParentObjectType
        {
              get { return DataObjectType.Pump; }
        }
        public ulong? SerialNumber { get; set; }
        /// <summary>
        /// The uint ComponentId is cast to int. In an unchecked context, ids above int.MaxValue
        /// become negative.
        /// </summary>
        public int SortOrder
        {
            get { return (int)ComponentId; }
        }

        public bool IsTeachedIn { get; set; }
        #endregion
        #region ITreeObjectInfo-Interface
        /// <summary>
        /// ErrorText always returns empty and the setter discards its value, so HasError is always
        /// false.
        /// </summary>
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
            get { return ModeIcons.None; }
        }

        public bool HasName
        {
            get { return false; }
        }

        public string ParentName
        {
            get;
            set;
        }

        public string TypeName { get { return Properties.Resources.NTCSensorTypeName; } }

        public int? ComponentCount
        {
            get { return null; }
        }

        public int? NotTeachedComponentCount
        {
            get { return null; }
        }

        #endregion

        public bool HasMeasurementError
        {
            get { return false; }
        }
    }
}

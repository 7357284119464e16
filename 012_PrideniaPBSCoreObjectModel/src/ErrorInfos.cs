/*
 * Holds the server's current events. The raw byte block from GLB_FKT_CurrentEvents lands in
 * SrvEvents, and the change time lands in LastUpdate, whose setter keeps the previous value.
 * CreateErrorInfoList decodes the byte block into ErrorInfo records. A separate list filled by Add
 * backs enumeration, indexing, Count and ContainsEventId. Clone copies the bytes, the list and
 * both timestamps, and SameValue compares the same pieces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.Errors)]
    public class ErrorInfos : ObjectBase<ErrorInfos>, IEnumerable<ErrorInfo>
    {
        static ErrorInfos()
        {
            AddReadOnlyDataPointToDictionary("SrvEvents", "GLB_FKT_CurrentEvents", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("LastUpdate", "GLB_CurrentEventsLastChange", TargetInfo.RegistrationMode.High);
        }

        private List<ErrorInfo> _list = new List<ErrorInfo>();
        /// <summary>
        /// Starts as an empty array, and the setter rejects null, so the byte block is never null.
        /// </summary>
        private byte[] _SrvEvents = new byte[0];

        public DateTime LastUpdatePrev
        {
            get;
            private set;
        }

        private DateTime _LastUpdate;
        /// <summary>
        /// Each assignment moves the old value into LastUpdatePrev. For example, after updates at
        /// t1 and then t2, LastUpdatePrev is t1.
        /// </summary>
        public DateTime LastUpdate
        {
            get { return _LastUpdate; }
            set
            {
                LastUpdatePrev = _LastUpdate;
                _LastUpdate = value;
            }
        }

        public byte[] SrvEvents
        {
            get
            {
                return _SrvEvents;
            }
            set
            {
                // A null value is dropped, and the previous bytes stay.
                if (value != null)
                {
                    _SrvEvents = value; // Copy not necessary, because der values always new gets assigned in the GDV update of "GLB_FKT_CurrentEvents"
                }
            }
        }

        public ErrorInfos()
            : base(DataObjectType.Errors)
        { }

        public void Add(ErrorInfo item)
        {
            _list.Add(item);
        }

        public void Clear()
        {
            _list.Clear();
        }

        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public ErrorInfo this[int index]
        {
            get
            {
                return _list[index];
            }
        }

        public override IDataObject Clone()
        {
            // Bytes are copied one by one so the clone gets its own array. List entries are
            // structs and are copied by value.
            ErrorInfos o = Create(ComponentId);
            o._SrvEvents = new byte[this._SrvEvents.Length];
            for (int bi = 0; bi < this._SrvEvents.Length; bi++)
            {
                o._SrvEvents[bi] = this._SrvEvents[bi];
            }
            o.FirstReadIn = this.FirstReadIn;
            o.LastUpdatePrev = this.LastUpdatePrev;
            o._LastUpdate = this._LastUpdate;
            foreach (ErrorInfo ei in _list)
            {
                o.Add(ei);
            }
            return o;
        }

        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                ErrorInfos o = (ErrorInfos)Src;
                // Compares the byte blocks in length and content first. It then compares the lists
                // entry by entry with ErrorInfo's == operator, and finally both timestamps.
                if (o._SrvEvents.Length != this._SrvEvents.Length)
                {
                    return false;
                }
                for (int bi = 0; bi < o._SrvEvents.Length; bi++)
                {
                    if (this._SrvEvents[bi] != o._SrvEvents[bi])
                    {
                        return false;
                    }
                }
                if (this._list.Count != o.Count)
                {
                    return false;
                }
                for (int ei = 0; ei < this._list.Count; ei++)
                {
                    if (this._list[ei] != o[ei])
                    {
                        return false;
                    }
                }
                return o.LastUpdate == this.LastUpdate && o.LastUpdatePrev == this.LastUpdatePrev;
            }
            return false;
        }

        /// <summary>
        /// Anhand der gelesenen Fehlercodebytes wird eine Liste von Tupel erstellt
        /// </summary>
        public ErrorInfo[] CreateErrorInfoList()
        {
            List<ErrorInfo> lst = new List<ErrorInfo>();
            byte[] arrData = this.SrvEvents;
            // Each record is 6 bytes: a 4-byte event id read by BitConverter in machine byte
            // order, then one byte each for component type and component id. For example, 13 bytes
            // give 2 records and the last byte is ignored, while fewer than 6 bytes give none.
            int count = arrData.Length / 6;
            int index = 0;
            ErrorInfo[] t = new ErrorInfo[count];
            for (int i = 0; i < count; i++)
            {
                ErrorInfo newEntity = new ErrorInfo();
                newEntity.EventID = BitConverter.ToUInt32(arrData, index);
                index += sizeof(uint);
                newEntity.ComponentType = arrData[index];
                index += sizeof(byte);
                newEntity.ComponentID = arrData[index];
                index += sizeof(byte);
                t[i] = newEntity;
                // Only event ids of 10000 and above end up in the result; lower ids are decoded
                // but dropped.
                if (newEntity.EventID >= 10000)
                {
                    lst.Add(newEntity);
                }
            }
            // Copies the current timestamp into LastUpdatePrev, so the two are equal until the
            // next LastUpdate assignment.
            LastUpdatePrev = LastUpdate;
            return lst.ToArray();
        }

        /// <summary>
        /// Searches the list filled by Add, not the SrvEvents bytes; an empty list gives false.
        /// </summary>
        public bool ContainsEventId(uint eventId)
        {
            return this.Any(LocalError =>
                LocalError.EventID == eventId);
        }

        #region IEnumerable<ErrorInfo> Members

        public IEnumerator<ErrorInfo> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion
    }
}

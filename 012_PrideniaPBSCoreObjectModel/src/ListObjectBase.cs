/*
 * Generic base for list-shaped data objects. It holds child objects of type U, an activity flag
 * per slot from 0 to maxListCount, and a mark of the highest component id whose data points are
 * registered. The mark starts at the smaller of maxListCount and
 * ObjectAmountManager.FirstListRegCount and grows by one id per RegisterNextDataPoint call, up to
 * maxListCount. DataPointIDs lists every dictionary data point for each registered id. Clone
 * copies the children and flags, SameValue compares the mark, flags and children, and FirstReadIn
 * turns true only once every child has been read in.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;

namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract class ListObjectBase<T, U> : ObjectBase<T>, IListObject<U>
        where T : ObjectBase, new()
        where U : IDataObject
    {
        protected List<U> _list = new List<U>();

        /// <summary>
        /// Holds one flag per slot, indexed directly by component id. The array has maxListCount +
        /// 1 entries, so index maxListCount is valid.
        /// </summary>
        protected bool[] _Activity;

        protected uint _maxListCount;

        /// <summary>
        /// Highest component id whose data points are registered; ids 1 up to this value are
        /// covered.
        /// </summary>
        private uint _latestRegisteredComponentId;

        protected ListObjectBase(DataObjectType type, uint maxListCount)
            : base(type, 1)
        {
            _maxListCount = maxListCount;
            // Example: with maxListCount 4 and a larger FirstListRegCount, the mark starts at 4.
            // Every slot is then covered at once, and RegisterNextDataPoint has nothing left to
            // add.
            _latestRegisteredComponentId = maxListCount < ObjectAmountManager.FirstListRegCount
                ? maxListCount
                : ObjectAmountManager.FirstListRegCount;
            _Activity = new bool[maxListCount + 1];
        }
        
        #region IListObject Members

        public DataObjectType ChildDataObjectType
        {
            get
            {
                // Reads the PluginInfo of U, the child type. It throws if the attribute is missing,
                // as for lists of interfaces.
                return ((PluginInfo)(typeof(U).GetCustomAttribute(typeof(PluginInfo)))).type;
            }
        }

        public override IDataObject Clone()
        {
            T o = Create(ComponentId);
            // Create returns T, which is only known to be an ObjectBase, so the cast goes through
            // object to reach the list fields.
            ListObjectBase<T, U> clone = (ListObjectBase<T, U>)(object)o;
            clone._RefCount = this._RefCount;
            // Empties whatever the new instance holds, so the clone ends up with exactly this
            // list's entries.
            clone._list.Clear();
            clone.FirstReadIn = this.FirstReadIn;
            clone._latestRegisteredComponentId = _latestRegisteredComponentId;
            for (int i = 0; i < this._list.Count; i++)
            {
                // Null entries stay null, and every other entry is replaced by the result of its
                // own Clone.
                if (this._list[i] == null)
                {
                    clone._list.Add(this._list[i]);
                }
                else
                {
                    clone._list.Add((U)this._list[i].Clone());
                }
            }
            // Array.Clone copies the bools, so changing a flag on one object leaves the other
            // unchanged.
            clone._Activity = (bool[])_Activity.Clone();
            return o;
        }

        public U[] ToArray()
        {
            return _list.ToArray();
        }

        public void Add(IDataObject component)
        {
            // The cast throws if component is not a U. FirstReadIn is recomputed after every add.
            _list.Add((U)component);
            CheckForFirstReadIn(string.Empty);
        }

        override protected void CheckForFirstReadIn(string dataPointName)
        {
            // An empty list gives false. Otherwise any null entry, or any child not yet read in,
            // makes it false. The data point name is not used.
            bool firstReadIn = _list.Count > 0;
            foreach (U item in _list)
            {
                if (item == null || !item.FirstReadIn)
                {
                    firstReadIn = false;
                    break;
                }
            }
            FirstReadIn = firstReadIn;
        }

        public void AddRange(U[] objects)
        {
            foreach (U item in objects)
            {
                Add(item);
            }
        }

        public U this[int index]
        {
            get
            {
                return _list[index];
            }
        }

        public void Clear()
        {
            // Only the children are dropped; the activity flags and the registered id mark are
            // kept.
            _list.Clear();
            FirstReadIn = false;
        }

        public virtual bool IsActive(uint i)
        {
            return _Activity[i];
        }

        /// <summary>
        /// Reads and writes the slot at this object's own ComponentId.
        /// </summary>
        public virtual bool Active
        {
            get
            {
                return _Activity[ComponentId];
            }

            set
            {
                _Activity[ComponentId] = value;
            }
        }

        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public uint MaxListCount
        {
            get { return _maxListCount; }
        }

        public virtual IEnumerator<U> GetEnumerator()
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

        #region IDataObject Members

        public override bool SameValue(IDataObject Src)
        {
            // The type check comes first, so the cast below is reached only for the matching
            // object type.
            if (Src.InstObjectType != _ObjectType)
            {
                return false;
            }
            ListObjectBase<T, U> other = (ListObjectBase<T, U>)Src;

            if (other._latestRegisteredComponentId != this._latestRegisteredComponentId)
            {
                return false;
            }

            // Runs to maxListCount inclusive, matching the array size of maxListCount + 1.
            for (int i = 0; i <= _maxListCount; i++)
            {
                if (this._Activity[i] != other._Activity[i])
                {
                    return false;
                }
            }

            if (this.Count != other.Count)
            {
                return false;
            }

            for (int i = 0; i < other.Count; i++)
            {
                // A null on the other side requires a null here. Otherwise the other side's child
                // is asked, through its SameValue, about this child.
                if (other[i] == null)
                {
                    if (this[i] != null)
                    {
                        return false;
                    }
                }
                else
                {
                    if (!other[i].SameValue(this[i]))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public override List<DataPointID> DataPointIDs
        {
            get
            {
                List<DataPointID> dpIDs = new List<DataPointID>();
                Dictionary<string, TargetInfo> dict = GetDict;

                // Example: with a mark of 3 and two dictionary entries, this gives six ids. They
                // are ordered by component id and then by dictionary enumeration order, and each
                // carries GetUpdateRate().
                for (uint id = 1; id <= _latestRegisteredComponentId; id++)
                {
                    foreach (string dp in dict.Keys)
                    {
                        dpIDs.Add(new DataPointID(dp, id, dict[dp].flags, GetUpdateRate()));
                    }
                }

                return dpIDs;
            }
        }

        public virtual void RegisterNextDataPoint(IGDVAPI gdvapi, ValueUpdateHandler updateMethod)
        {
            // Once the mark reaches maxListCount, further calls do nothing. For example, with a
            // mark of 8 and a maximum of 10, two calls register ids 9 and 10, and the third
            // returns at once.
            if (_latestRegisteredComponentId >= _maxListCount)
            {
                return;
            }

            // The mark moves before registering, so it already counts the new id. Every dictionary
            // data point for that id is registered with UpdateRate.Normal.
            _latestRegisteredComponentId++;

            foreach (string dp in GetDict.Keys)
            {
                gdvapi.RegisterDataPoint(dp, _latestRegisteredComponentId, UpdateRate.Normal, updateMethod);
            }
        }
        
        /// <summary>
        /// Subclasses can block unregistering by overriding IsDataPointUnregisterPossible; the
        /// default allows it.
        /// </summary>
        public override void UnRegisterDataPointIfPossible(IGDVAPI gdvapi, string dataPointName, uint componentId)
        {
            if (IsDataPointUnregisterPossible())
            {
                gdvapi.UnRegisterDataPoint(dataPointName, componentId);
            }
        }

        protected virtual bool IsDataPointUnregisterPossible()
        {
            return true;
        }

        /// <summary>
        /// Sets the rate attached to the ids listed by DataPointIDs; RegisterNextDataPoint always
        /// uses UpdateRate.Normal instead.
        /// </summary>
        protected virtual UpdateRate GetUpdateRate()
        {
            return UpdateRate.Undefined;
        }
        #endregion
    }
}

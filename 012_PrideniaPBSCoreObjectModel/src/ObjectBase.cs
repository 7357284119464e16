/*
 * Non-generic base of every data object. It holds the object's ID (type plus component), a manual
 * ref count, the FirstReadIn state and an optional PreObject snapshot. The per-type TargetInfo
 * table from GetDict is turned into DataPointIDs. Only readable points are registered with GDV, as
 * one group, and only readable points are unregistered, one at a time. WriteValue applies incoming
 * values by reflection to the property each table entry names and tracks when every readable point
 * has reported.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract class ObjectBase : IDataObject
    {
        /// <summary>
        /// Component used by the one-argument constructors and by placeholder objects.
        /// </summary>
        public const uint DEFAULT_COMPONENTID = 1;
        /// <summary>
        /// ComponentId's setter writes into this DataObjectID instance, and InstObjectType returns
        /// the same reference, so holders of that reference see the change.
        /// </summary>
        protected DataObjectID _ObjectType;
        /// <summary>
        /// Only counted by AddRef and Release. Nothing here acts when it reaches zero, and Release
        /// has no lower bound.
        /// </summary>
        protected int _RefCount = 0;
        private static readonly TimingLogger _timinglogger = new TimingLogger(typeof(ObjectBase));

        ObjectBase _preObject;
        /// <summary>
        /// PreObject stays null until this is called. How deep the snapshot goes depends on the
        /// derived Clone.
        /// </summary>
        public void CreatePreObject()
        {
            _preObject = (ObjectBase)this.Clone();
        }
        public ObjectBase PreObject
        {
            get { return _preObject; }
        }

        public uint ComponentId
        {
            get { return _ObjectType.ComponentId; }
            set { _ObjectType.ComponentId = value;  }
        }

        /*
         * It indicates, if it was the first time, that all values arrived.
         * FirstReadIn will be set to true, if the object has got values from all registered DPs. 
        */
        public bool FirstReadIn { get; set; }

        protected ObjectBase(DataObjectType TypeId , uint ComponentId )
        {
            _ObjectType = new DataObjectID( TypeId, ComponentId );
            _RefCount = 0;
            FirstReadIn = false;
        }
        protected ObjectBase(DataObjectType TypeId) 
            : this(TypeId, ObjectBase.DEFAULT_COMPONENTID) { }

        public int AddRef()
        {
            return ++_RefCount;
        }

        public int Release()
        {
            return --_RefCount;
        }

        public DataObjectID InstObjectType
        {
            get { return _ObjectType; }
        }

        public abstract IDataObject Clone();

        /// <summary>
        /// Builds a new list on each access, one entry per table key. Every entry carries this
        /// object's component, with its flags and update rate taken from the TargetInfo.
        /// </summary>
        public virtual List<DataPointID> DataPointIDs
        {
            get 
            {
                List<DataPointID> _DataPoints = new List<DataPointID>();
                
                foreach(string key in this.GetDict.Keys)
                {
                    _DataPoints.Add( new DataPointID( key, this.InstObjectType.ComponentId,
                        this.GetDict[key].flags, this.GetDict[key].GetUpdateRate() ) );
                }
                return _DataPoints;
            }
        }

        private readonly static Dictionary<string, TargetInfo> _emptyDictionary = new Dictionary<string, TargetInfo>();
        public virtual Dictionary<string, TargetInfo> GetDict
        {
            get
            {
                return _emptyDictionary ;
            }
        }

        /// <summary>
        /// Matches on both type and component through DataObjectID's value equality.
        /// </summary>
        public bool ValidDataObject(DataObjectID Filter)
        {
            return Filter == _ObjectType;
        }

        /// <summary>
        /// Checks only the ID and FirstReadIn. Derived types call this first and then compare their
        /// own fields.
        /// </summary>
        public virtual bool SameValue(IDataObject Src)
        {
            return ( ( Src.InstObjectType == this._ObjectType ) && ( Src.FirstReadIn == this.FirstReadIn ) );
        }

        public abstract void ObjectBrowse(ICacheBrowse Browse);

        public void RegisterDataPoints(IGDVAPI gdvapi, ValueUpdateHandler updateMethod)
        {
            ObjectRegistrationAllAtOnce(gdvapi, updateMethod);
        }

        public void UnRegisterDataPoints(IGDVAPI gdvapi)
        {
            ObjectRegistration(gdvapi, false, null);
        }

        /// <summary>
        /// Only points carrying the Read flag are sent to GDV, so write-only points are never
        /// registered. Timing is measured only while the logger is enabled.
        /// </summary>
        private void ObjectRegistrationAllAtOnce(IGDVAPI gdvapi, ValueUpdateHandler updateMethod)
        {
            var dataPointIds = this.DataPointIDs;
            var gdvDataPointIds = new List<IDatapointId>();
            foreach (var dataPointId in dataPointIds)
            {
                if ((dataPointId.AllowedOperations & TargetInfo.Operation.Read) == TargetInfo.Operation.Read)
                {
                    gdvDataPointIds.Add(dataPointId);
                }
            }
            if (_timinglogger.IsEnabled)
            {
                _timinglogger.Start();
            }
            GDVHelper.RegisterDataPointGroup(gdvapi, gdvDataPointIds, updateMethod);
            if (_timinglogger.IsEnabled)
            {
                var id = string.Format("Bulk Register DataPoints for {0}, CompontId: {1}, Count: {2}", this, this.ComponentId, dataPointIds.Count);
                _timinglogger.EndRegisterDp(id, dataPointIds.Count);
            }
        }


        private void ObjectRegistration(IGDVAPI gdvapi, bool register, ValueUpdateHandler updateMethod)
        {
            var dataPointIds = this.DataPointIDs;
            // Iterates an array copy of the freshly built list.
            foreach (DataPointID DP in dataPointIds.ToArray())
            {
                if ((DP.AllowedOperations & TargetInfo.Operation.Read) == TargetInfo.Operation.Read)
                {
                    if (register)
                    {
                        GDVHelper.RegisterDataPoint(gdvapi, DP.Name, DP.ComponentID, DP.UpdateRate, updateMethod);
                    }
                    else
                    {
                        GDVHelper.UnRegisterDataPoint(gdvapi, DP.Name, DP.ComponentID);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on names in this type's table that are marked IsReadOnce. Other points stay
        /// registered, and unknown names are ignored.
        /// </summary>
        public virtual void UnRegisterDataPointIfPossible(IGDVAPI gdvapi,string dataPointName, UInt32 componentId)
        {
            if (GetDict.ContainsKey(dataPointName))
            {

                if (GetDict[dataPointName].IsReadOnce == true)
                {
                    if (_timinglogger.IsEnabled)
                    {
                        _timinglogger.Start();
                    }

                    GDVHelper.UnRegisterDataPoint(gdvapi, dataPointName, componentId);

                    if (_timinglogger.IsEnabled)
                    {
                        var id = string.Format("Unregister readonce Datapoint of {0}, ComponentID: {1}, DataPointName {2}", this, ComponentId, dataPointName);
                        _timinglogger.End(id);
                    }
                }
            }
        }

        /// <summary>
        /// The point is recorded for first-read-in before any check, so it counts as read even when
        /// the write is then dropped. The name must be in the table or the lookup throws, and value
        /// must not be null. The type must match exactly: an int arriving for a uint property is
        /// dropped, not converted. The setter runs only when the stored value is null or differs.
        /// </summary>
        public void WriteValue( string dataPointName, object value )
        {
            CheckForFirstReadIn(dataPointName);

            TargetInfo target = GetDict[dataPointName];

            PropertyInfo propInfo = target.PropInfo;
            if ( propInfo == null )
                return;

            object objValue = propInfo.GetValue(this, null);

            if (value.GetType() != propInfo.PropertyType)
                return;

            if ( null == objValue || !objValue.Equals(value) )
                propInfo.SetValue(this, value, null);
        }


        /// <summary>
        /// Names seen so far. They are consulted only until FirstReadIn becomes true and are never
        /// cleared here.
        /// </summary>
        protected readonly List<string> _readedDataPoints = new List<string>();

        /// <summary>
        /// For TimeOfDay, the first write to GLB_CurrentTime_TimeOfDay sets FirstReadIn, because
        /// its write-only SetTime point is not awaited. Once true, it is not reset by this method.
        /// </summary>
        protected virtual void CheckForFirstReadIn(string dataPointName)
        {
            if (FirstReadIn)
                return;

            {
                if (!_readedDataPoints.Contains(dataPointName))
                {
                    _readedDataPoints.Add(dataPointName);
                }
            }

            // Only entries in GetDict that carry the Read flag are awaited, so FirstReadIn turns
            // true once every registered data point has reported.
            bool allRead = true;
            foreach (KeyValuePair<string, TargetInfo> entry in GetDict)
            {
                if ((entry.Value.flags & TargetInfo.Operation.Read) == TargetInfo.Operation.Read
                    && !_readedDataPoints.Contains(entry.Key))
                {
                    allRead = false;
                    break;
                }
            }
            if (allRead)
            {
                FirstReadIn = true;
            }
        }

    }
}

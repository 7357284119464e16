/*
 * Typed layer under every concrete data object. A derived type T registers its data points in its
 * static constructor through the AddXxxDataPointToDictionary helpers. These fill a TargetInfo
 * table keyed by data point name and stored per typeof(T). GetDict then returns that table for
 * ObjectBase to register, read and write values. Create builds and AddRefs instances for
 * ObjectFactory. ObjectBrowse dispatches to the ICacheBrowse overload that matches the runtime
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{  
    /*
     * ObjectBase is the base interface for all existing DataObjects. Dataobjects are objects with defined states,
     * which have to be synchronized with existing (eg. Gdv value entries). 
     * 
     * ObjectBase defines a interface, which provides the appropriate methods.
     * 
     * Required inices of a class, which inherits from ObjectBase:
     * - It has to implement the IDataObject interface, and especially clones itself (function: Clone()
     * 
     * 
    */
    public abstract class ObjectBase<T> : ObjectBase where T : ObjectBase, new()
    {
        protected ObjectBase(DataObjectType TypeId)
            : base(TypeId)
        { }

        protected ObjectBase(DataObjectType TypeId, uint componentId)
            : base(TypeId, componentId)
        { }



        /// <summary>
        /// Returned when T registered no data points, so callers get an empty table rather than a
        /// missing key.
        /// </summary>
        private static Dictionary<string, TargetInfo> _emptyDictionary = new Dictionary<string, TargetInfo>();
        /// <summary>
        /// Sealed, so no type below this one can replace the per-type table lookup.
        /// </summary>
        public sealed override Dictionary<string, TargetInfo> GetDict
        {
            get
            {
                if (!ObjectBase<T>.ReadWriteDataDicts.ContainsKey(typeof(T)))
                    return _emptyDictionary;

                return ObjectBase<T>.ReadWriteDataDicts[typeof(T)];
            }
        }

        /// <summary>
        /// Static in a generic class, so each closed ObjectBase&lt;T&gt; has its own map, and that
        /// map only ever holds the key typeof(T). It is filled by static constructors, which run
        /// once per type.
        /// </summary>
        private static Dictionary<Type, Dictionary<string, TargetInfo>> ReadWriteDataDicts = new Dictionary<Type, Dictionary<string, TargetInfo>>();

        /// <summary>
        /// Relies on the new() constraint's parameterless constructor, then replaces its default
        /// component. For example, Create(5) yields ComponentId 5 with a ref count of 1.
        /// </summary>
        public static T Create(uint componentId)
        {
            T obj = new T();
            obj.ComponentId = componentId;
            obj.AddRef();
            return obj;
        }

        /// <summary>
        /// Looks for a Browse overload whose one parameter is exactly the runtime type; a TimeOfDay
        /// calls Browse(TimeOfDay). Every concrete type that is browsed needs such an overload on
        /// ICacheBrowse.
        /// </summary>
        public override void ObjectBrowse( ICacheBrowse Browse )
        {
            MethodInfo browseMethod = typeof(ICacheBrowse).GetMethod("Browse", new Type[] { this.GetType() });
            browseMethod.Invoke(Browse, new object[] { this });
        }



        private static void AddDataPoint(Dictionary<string, TargetInfo> Dict, Type ObjectType, string PropName, string DataPointName, bool CanRead, bool CanWrite, TargetInfo.RegistrationMode regMode)
        {
            ObjectBase<T>.AddDataPoint(Dict, ObjectType, PropName, DataPointName, CanRead, CanWrite, false, regMode);
        }

        /// <summary>
        /// The property lookup includes non-public instance properties. If no property has that
        /// name, PropInfo stays null and WriteValue drops values for this point. The flags are ORed
        /// together, so read-write-freeze gives Read|Write|Freeze. Dictionary.Add throws if the
        /// same data point name is registered twice.
        /// </summary>
        private static void AddDataPoint(Dictionary<string, TargetInfo> Dict, Type ObjectType, string PropName, string DataPointName, 
            bool CanRead, bool CanWrite, bool FreezeWrite, TargetInfo.RegistrationMode regMode)
        {
            TargetInfo ObjectAttribute = new TargetInfo();
            ObjectAttribute.PropInfo = ObjectType.GetProperty(PropName, 
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            /* direction of DataPoint */
            ObjectAttribute.flags = (TargetInfo.Operation.None | 
                    (CanRead ? TargetInfo.Operation.Read : TargetInfo.Operation.None)  |
                    (CanWrite ? TargetInfo.Operation.Write : TargetInfo.Operation.None) |
                    (FreezeWrite ? TargetInfo.Operation.Freeze : TargetInfo.Operation.None));

            ObjectAttribute.RegMode = regMode;

            Dict.Add(DataPointName, ObjectAttribute);
        }

        /// <summary>
        /// Creates the type's table on first use and adds the point with only the Read flag.
        /// </summary>
        protected static void AddReadOnlyDataPointToDictionary(string propName, string dataPointName, TargetInfo.RegistrationMode regMode)
        {
            Type objectType = typeof(T);
            if (!ObjectBase<T>.ReadWriteDataDicts.ContainsKey(objectType))
            {
                ObjectBase<T>.ReadWriteDataDicts.Add(objectType, new Dictionary<string, TargetInfo>());
            }
            /* Add datapoint */
            ObjectBase<T>.AddDataPoint(ObjectBase<T>.ReadWriteDataDicts[objectType], objectType, propName, dataPointName, true, false, regMode);
        }

        /// <summary>
        /// Same as the read-only case, but the point gets Read|Write.
        /// </summary>
        protected static void AddReadWriteDataPointToDictionary(string propName, string dataPointName, TargetInfo.RegistrationMode regMode)
        {
            Type objectType = typeof(T);
            if (!ObjectBase<T>.ReadWriteDataDicts.ContainsKey(objectType))
            {
                ObjectBase<T>.ReadWriteDataDicts.Add(objectType, new Dictionary<string, TargetInfo>());
            }
            /* Add datapoint */
            ObjectBase<T>.AddDataPoint(ObjectBase<T>.ReadWriteDataDicts[objectType], objectType, propName, dataPointName, true, true, regMode);
        }

        /// <summary>
        /// Same as read-write, with Freeze added to the flags.
        /// </summary>
        protected static void AddReadWriteFreezeDataPointToDictionary(string propName, string dataPointName, TargetInfo.RegistrationMode regMode)
        {
            Type objectType = typeof(T);
            if (!ObjectBase<T>.ReadWriteDataDicts.ContainsKey(objectType))
            {
                ObjectBase<T>.ReadWriteDataDicts.Add(objectType, new Dictionary<string, TargetInfo>());
            }
            /* Add datapoint */
            ObjectBase<T>.AddDataPoint(ObjectBase<T>.ReadWriteDataDicts[objectType], objectType, propName, dataPointName, true, true, true, regMode);
        }

        /// <summary>
        /// Without the Read flag, ObjectBase never registers this point with GDV, and first-read-in
        /// tracking never waits for it.
        /// </summary>
        protected static void AddWriteOnlyDataPointToDictionary(string propName, string dataPointName, TargetInfo.RegistrationMode regMode)
        {
            Type objectType = typeof(T);
            if (!ObjectBase<T>.ReadWriteDataDicts.ContainsKey(objectType))
            {
                ObjectBase<T>.ReadWriteDataDicts.Add(objectType, new Dictionary<string, TargetInfo>());
            }
            /* Add datapoint */
            ObjectBase<T>.AddDataPoint(ObjectBase<T>.ReadWriteDataDicts[objectType], objectType, propName, dataPointName, false, true, regMode);
        }


        /// <summary>
        /// These short overloads default the registration mode to High.
        /// </summary>
        protected static void AddReadOnlyDataPointToDictionary(string key, string DataPoint)
        {
            ObjectBase<T>.AddReadOnlyDataPointToDictionary(key, DataPoint, TargetInfo.RegistrationMode.High);
        }
        protected static void AddReadWriteDataPointToDictionary(string key, string DataPoint)
        {
            ObjectBase<T>.AddReadWriteDataPointToDictionary(key, DataPoint, TargetInfo.RegistrationMode.High);
        }
        protected static void AddWriteOnlyDataPointToDictionary(string key, string DataPoint)
        {
            ObjectBase<T>.AddWriteOnlyDataPointToDictionary(key, DataPoint, TargetInfo.RegistrationMode.High);
        }
    }
}

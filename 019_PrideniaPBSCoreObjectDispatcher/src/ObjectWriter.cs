/*
 * Pushes changed property values of object-model instances to the GDV value layer as data points.
 * It acts as a visitor: most Browse overloads are empty, while those for single data objects such
 * as rooms, pumps, gateways and users call WriteValues. WriteValues walks the object's GetDict
 * table and keeps the entries flagged Write. It compares each of those properties against the
 * PreObject snapshot and writes only the differing values, under the entry key and the object's
 * ComponentId. Each pass then writes two global timeout data points when the controller holds a
 * ServerStatus, and the shared timing logger times passes that wrote something.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.PBS.Core.ObjectModel;
using System;
using System.Collections.Generic;

namespace Pridenia.PBS.Core.ObjectDispatcher
{
    /// <summary>
    /// Write the values of the objects to GDV Cache.
    /// </summary>
    public class ObjectWriter : ICacheBrowse
    {
        /// <summary>
        /// Static, so every ObjectWriter instance shares one logger; its Start and End are only
        /// called while IsEnabled is true.
        /// </summary>
        private static readonly TimingLogger _timinglogger = new TimingLogger(typeof(ObjectWriter));
        /// <summary>
        /// Target of all data point writes; the constructor stores it without a null check.
        /// </summary>
        private IGDVAPI _gdvapi;
        /// <summary>
        /// Queried on every WriteValues pass that gets past its null checks, to find out whether a
        /// ServerStatus object exists.
        /// </summary>
        private IObjectModelController _controller;

        /// <summary>
        /// Construktor
        /// </summary>
        /// <param name="api">API to write Datapoint values to GDV</param>
        /// <param name="controller">Object Controller in order to get ServerStatus Object</param>
        public ObjectWriter(IGDVAPI api, IObjectModelController controller)
        {
            _gdvapi = api;
            _controller = controller;
        }

        /// <summary>
        /// This overload and every one down to ServerIO is empty, so visiting those types writes
        /// nothing; only overloads that call WriteValues produce writes.
        /// </summary>
        public void Browse(Pridenia.PBS.Core.ObjectModel.NoObject Object)
        {
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.TimeOfDay Object)
        {
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.Component Object)
        {
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.Components Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.Rooms Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.RoomGroups Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.Pumps Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.Heater Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.RUIs Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.Gateways Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.GatewayGroup Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.TreeObjects Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.CANPumps Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.CANRuis Object)
        {
            // not needed 
        }
        public void Browse(Pridenia.PBS.Core.ObjectModel.CANGateways Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.HCIRCs Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.HeaterCircuitControls Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.WindowContactPump Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.WindowContactRUI Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.PumpNTCSensorFP Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.PumpNTCSensorRP Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.GSD Object)
        {
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.Locations Object)
        {
            // not needed 
        }

        public void Browse(ErrorInfos Object)
        {
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.CANRuiGroup Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.CANRtsGroup Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.CANZbgGroup Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.CANRootGroup Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.CANPumpGroup group)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.CANGatewayGroup group)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.WindowContacts Object)
        {
            // not needed 
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.Users Object)
        {
        }


        public void Browse(Pridenia.PBS.Core.ObjectModel.ServerIO Object)
        {
            // not needed 
        }

        /// <summary>
        /// Each overload from here to User forwards to WriteValues, so each visit costs one diff
        /// against PreObject plus the two timeout writes.
        /// </summary>
        public void Browse(Pridenia.PBS.Core.ObjectModel.ObjectInfo Object)
        {
            WriteValues(Object);
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.Room Object)
        {
            WriteValues(Object);
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.RoomGroup Object)
        {
            WriteValues(Object);
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.Pump Object)
        {
            WriteValues(Object);
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.Gateway Object)
        {
            WriteValues(Object);
        }

        /// <summary>
        /// The ServerStatus object is diffed like any other; the two timeout data points written
        /// afterwards come from constants, not from this object.
        /// </summary>
        public void Browse(Pridenia.PBS.Core.ObjectModel.ServerStatus Object)
        {
            WriteValues(Object);
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.RUI Object)
        {
            WriteValues(Object);
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.CANPump Object)
        {
            WriteValues(Object);
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.CANGateway Object)
        {
            WriteValues(Object);
        }

        /// <summary>
        /// Write the values of the HCIRC Object to GDV cache
        /// </summary>
        /// <param name="Object"></param>
        public void Browse(Pridenia.PBS.Core.ObjectModel.HCIRC Object)
        {
            WriteValues(Object);
        }

        /// <summary>
        /// Write the values of the HeaterCircuitControl Object to GDV cache
        /// </summary>
        /// <param name="Object"></param>
        public void Browse(Pridenia.PBS.Core.ObjectModel.HeaterCircuitControl Object)
        {
            WriteValues(Object);
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.CANRui Object)
        {
            WriteValues(Object);
        }

        public void Browse(Pridenia.PBS.Core.ObjectModel.User Object)
        {
            WriteValues(Object);
        }

        #region private
        /// <summary>
        /// Reads the component id and the data point table from the object itself, so every entry
        /// of that table is written under the same component id.
        /// </summary>
        private void WriteValues(ObjectBase ObjectType)
        {
            WriteValues(ObjectType, ObjectType.ComponentId, ObjectType.GetDict);
        }

        /// <summary>
        /// Returns early on a null object or table, and in that case SetServiceTimeOut is skipped
        /// as well.
        /// </summary>
        private void WriteValues(ObjectBase ObjectType, uint ComponentID, Dictionary<string, TargetInfo> dict)
        {
            if (ObjectType == null || dict == null)
                return;

            // Start is paired with End below only when at least one value was written.
            if (_timinglogger.IsEnabled) { _timinglogger.Start(); }

            TargetInfo t;
            // loop Datapointtable
            int count=0;
            foreach (string key in dict.Keys)
            {
                t = dict[key];
                // Only entries the value layer accepts writes for are written; read-only ones are
                // skipped.
                if ((t.flags & TargetInfo.Operation.Write) == TargetInfo.Operation.Write)
                {
                    // Writable entries whose property equals the PreObject value are skipped, so
                    // an unchanged object produces no value writes.
                    if (HasPropertyChanged(ObjectType, t.PropInfo)) // changed ?
                    {
                        count++;
                        // The dictionary key is used directly as the data point name.
                        WriteValue(key, ComponentID, ObjectType, t.PropInfo); // write Datapoint value 
                    }
                }
            }
            // With nothing written, End is not called and no timing entry is logged for this pass.
            if (count > 0 && _timinglogger.IsEnabled)
            {
                String logMessage = String.Format("Write Datapoints to GDV of Object {0}, ComponentId: {1}, Count: {2}",
                    ObjectType.ToString(), ObjectType.ComponentId, count);
                _timinglogger.End(logMessage);
            }

            // Runs after every completed pass, changed or not, so the timeout data points are
            // rewritten on each visit of a data object.
            SetServiceTimeOut();   
        }

        /// <summary>
        /// Write the Service Mode and the FastUpdate-Treshold to GDV
        /// </summary>
        private void SetServiceTimeOut()
        {
            // GetData is asked for the ServerStatus data object; if it returns anything else,
            // including null, neither timeout is written. Both writes use component id 1.
            if (_controller.GetData(new DataObjectID(Contract.DataObjectType.ServerStatus), false) is ServerStatus)
            {
                // write service mode Timeout
                this.WriteDataPointValue("GLB_PBS_ServiceModeTimeout", 1, ServerStatus.DEFAULT_PBS_SERVICE_MODE_TIMEOUT);
                // write fast update Timeout
                this.WriteDataPointValue("GLB_FastUpdateCycleTimeout", 1, ServerStatus.DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT);
            }
        }

        /// <summary>
        /// Returns true when there is no PreObject snapshot or no property info, so a first write
        /// sends every writable entry.
        /// </summary>
        private bool HasPropertyChanged(ObjectBase ObjectType, System.Reflection.PropertyInfo PropInfo)
        {
            if (ObjectType.PreObject == null || PropInfo == null)
                return true;
            var val = PropInfo.GetValue(ObjectType, null);
            var preVal = PropInfo.GetValue(ObjectType.PreObject, null);
            // Both null counts as unchanged; exactly one null counts as changed, e.g. null now and
            // "on" before.
            if (val == null && preVal == null)
                return false;
            if (val == null && preVal != null)
                return true;
            if (preVal == null && val != null)
                return true;
            // Arrays go through CoreFunctions.EqualsArray because Equals on two array instances
            // compares references only.
            if (PropInfo.PropertyType.IsArray)
                return !CoreFunctions.EqualsArray((Array)val, (Array)preVal);
            // Equals runs on the boxed values, so an int 5 against an int 5 is unchanged, while an
            // int 5 against a long 5 counts as changed.
            return !val.Equals(preVal);

        }
        /// <summary>
        /// With no property info the whole object is sent as the value; otherwise the property's
        /// current value is read.
        /// </summary>
        private void WriteValue(string key, uint ComponentID, object ObjectType, System.Reflection.PropertyInfo PropInfo)
        {
            if (PropInfo == null)
            {
                WriteDataPointValue(key, ComponentID, ObjectType);
                return;
            }
            var val = PropInfo.GetValue(ObjectType, null);
            // A null string property is sent as an empty string; null values of other types are
            // passed on as null.
            if (val == null && PropInfo.PropertyType==typeof(string)) 
            {
                val = String.Empty;
            }
            WriteDataPointValue(key, ComponentID, val);
        }

        private void WriteDataPointValue(string DataPointName, uint ComponentID, object Value)
        {
            // The cast is unchecked by default, so a ComponentID above int.MaxValue wraps, e.g.
            // 4294967295 becomes -1.
            var dp = new Pridenia.Gdv.Core.DataPoint(DataPointName, (int)ComponentID);
            _gdvapi.WriteDataPointValue(dp, Value);
        }

        #endregion

    }
}

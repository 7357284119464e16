/*
 * Holds one component's I/O state: live input and output values plus per-channel manual test
 * modes, values and durations, projection flags, recorded original values and sensor measurement
 * errors. Most per-channel state sits in string-keyed dictionaries, and the many named properties
 * are thin wrappers that pass a fixed channel key such as "AnalogOutMixer1" to shared getters and
 * setters, where a missing key reads as the type default. Input setters record an original value
 * only while that channel has no test mode set. The static constructor pairs property names with
 * data point names, Clone and SameValue copy and compare the state, and FillServerIoTestCmd turns
 * one channel's test settings into command parameters and triggers.
 */
using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;

// ReSharper disable once CheckNamespace
namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Each channel is addressed by one key string shared across the mode, value, duration,
    /// projected, original-value and error maps, and the public wrapper names are that key plus a
    /// suffix; FillServerIoTestCmd depends on this naming to find a channel's properties.
    /// </summary>
    [PluginInfo(type = DataObjectType.MeasurementServer)]
    public class ServerIO : ObjectBase<ServerIO>
    {
        /// <summary>
        /// Written only by the MeasurementError setters and by Clone. A key absent here reads as
        /// false, but assigning false still creates an entry, which matters because SameValue
        /// compares entry counts.
        /// </summary>
        private Dictionary<string, bool> _MeasurementErrors = new Dictionary<string, bool>();
        /// <summary>
        /// Missing keys read false. The constructor seeds two entries with true, and
        /// HeaterProjected uses its own "HeaterProjected" key, separate from the per-channel keys.
        /// </summary>
        private Dictionary<string, bool> _Projected = new Dictionary<string, bool>();

        /// <summary>
        /// Recomputed by every SetTestMode call as whether any nonzero mode remains; its public
        /// setter and Clone write it directly without that recount.
        /// </summary>
        public bool GlobalIoTestRunning { get; set; }

        /// <summary>
        /// Returns false for a key that was never set, so an unknown key cannot be told apart from
        /// a channel without an error.
        /// </summary>
        public bool GetMeasurementErrorStatus(string key) {
            return _MeasurementErrors.ContainsKey(key) ? _MeasurementErrors[key] : false;
        }

        public bool GetProjectedStatus(string key)
        {
            return _Projected.ContainsKey(key) ? _Projected[key] : false;
        }

        /// <summary>
        /// Private, so projection flags change only through the _Projected properties below.
        /// </summary>
        private void SetProjectedStatus(string key, bool projected) {
            _Projected[key] = projected;
        }

        /// <summary>
        /// Counts channels with a nonzero mode. Because SetTestMode removes a key when its mode
        /// becomes 0, every stored mode is nonzero and the result equals TestModes.Count; e.g.
        /// modes set to 2, 0 and 1 on three keys leave two entries and return 2.
        /// </summary>
        public int GetTestActiveCount()
        {
            int activeTestCount = 0;

            foreach( byte mode in TestModes.Values)
            {
                if (mode > 0)
                    activeTestCount++;
            }

            return activeTestCount;
        }

        /// <summary>
        /// Holds only channels under test: zero is never stored here, so the presence of a key
        /// means that channel has an active mode.
        /// </summary>
        private Dictionary<string, byte> TestModes = new Dictionary<string, byte>();
        public  byte GetTestMode(string key)
        {
            return TestModes.ContainsKey(key) ? TestModes[key] : (byte)0;
        }
        /// <summary>
        /// Setting 0 removes the entry instead of storing it, which keeps TestModes limited to
        /// active channels and lets SameValue compare modes by count plus per-key reads.
        /// GlobalIoTestRunning is then refreshed from what remains, e.g. clearing the last active
        /// channel sets it to false.
        /// </summary>
        public void SetTestMode(string key, byte value)
        {
            if (value == 0)
            {
                TestModes.Remove(key);
            }
            else
            {
                TestModes[key] = value;
            }

            GlobalIoTestRunning = TestModes.Count > 0;
        }

        /// <summary>
        /// Each ManualMode property reads and writes the test mode of the channel in its key, so
        /// setting one to a nonzero value also sets GlobalIoTestRunning and stops original-value
        /// recording for the input channel with the same key.
        /// </summary>
        public byte AnalogOutHeaterManualMode { get { return GetTestMode("AnalogOutHeater"); } set { SetTestMode("AnalogOutHeater", value); } }
        public byte AnalogOutMixer2ManualMode { get { return GetTestMode("AnalogOutMixer2"); } set { SetTestMode("AnalogOutMixer2", value); } }
        public byte AnalogOutMixer1ManualMode { get { return GetTestMode("AnalogOutMixer1"); } set { SetTestMode("AnalogOutMixer1", value); } }
        public byte DigitalOutHeaterManualMode { get { return GetTestMode("DigitalOutHeater"); } set { SetTestMode("DigitalOutHeater", value); } }
        public byte MalfunctionContactManualMode { get { return GetTestMode("MalfunctionContact"); } set { SetTestMode("MalfunctionContact", value); } }
        public byte SecondaryRPTempSensorManualMode { get { return GetTestMode("SecondaryRPTempSensor"); } set { SetTestMode("SecondaryRPTempSensor", value); } }
        public byte SecondaryFPTempSensorManualMode { get { return GetTestMode("SecondaryFPTempSensor"); } set { SetTestMode("SecondaryFPTempSensor", value); } }
        public byte PrimaryRPTempSensorManualMode { get { return GetTestMode("PrimaryRPTempSensor"); } set { SetTestMode("PrimaryRPTempSensor", value); } }
        public byte PrimaryFPTempSensorManualMode { get { return GetTestMode("PrimaryFPTempSensor"); } set { SetTestMode("PrimaryFPTempSensor", value); } }
        public byte OutDoorTempSensorManualMode { get { return GetTestMode("OutDoorTempSensor"); } set { SetTestMode("OutDoorTempSensor", value); } }
        public byte DigitalInCoolingManualMode { get { return GetTestMode("DigitalInCooling"); } set { SetTestMode("DigitalInCooling", value); } }
        public byte DigitalInHeatingManualMode { get { return GetTestMode("DigitalInHeating"); } set { SetTestMode("DigitalInHeating", value); } }

        /// <summary>
        /// Holds boxed values of mixed types per channel. Unlike TestModes, entries are never
        /// removed, and setting a value leaves the channel's mode unchanged.
        /// </summary>
        private Dictionary<string, object> TestValues = new Dictionary<string, object>();
        /// <summary>
        /// The cast unboxes, so T must match the stored type exactly: a value stored as float and
        /// read as bool or as double throws InvalidCastException. A missing key returns default(T),
        /// that is 0 or false.
        /// </summary>
        public T GetTestValue<T>(string key)
        {
            return TestValues.ContainsKey(key) ? (T)(TestValues[key]) : default(T);
        }
        public void SetTestValue<T>(string key, T value)
        {
            TestValues[key] = value;
        }

        /// <summary>
        /// Analog outputs and temperature sensors keep float manual values, while the digital
        /// channels and the malfunction contact keep bool, and each key must always be read with
        /// the type it was written with.
        /// </summary>
        public float AnalogOutHeaterManualValue { get { return GetTestValue<float>("AnalogOutHeater"); } set { SetTestValue<float>("AnalogOutHeater", value); } }
        public float AnalogOutMixer2ManualValue { get { return GetTestValue<float>("AnalogOutMixer2"); } set { SetTestValue<float>("AnalogOutMixer2", value); } }
        public float AnalogOutMixer1ManualValue { get { return GetTestValue<float>("AnalogOutMixer1"); } set { SetTestValue<float>("AnalogOutMixer1", value); } }
        public bool DigitalOutHeaterManualValue { get { return GetTestValue<bool>("DigitalOutHeater"); } set { SetTestValue<bool>("DigitalOutHeater", value); } }
        public bool MalfunctionContactManualValue { get { return GetTestValue<bool>("MalfunctionContact"); } set { SetTestValue<bool>("MalfunctionContact", value); } }
        public float SecondaryRPTempSensorManualValue { get { return GetTestValue<float>("SecondaryRPTempSensor"); } set { SetTestValue<float>("SecondaryRPTempSensor", value); } }
        public float SecondaryFPTempSensorManualValue { get { return GetTestValue<float>("SecondaryFPTempSensor"); } set { SetTestValue<float>("SecondaryFPTempSensor", value); } }
        public float PrimaryRPTempSensorManualValue { get { return GetTestValue<float>("PrimaryRPTempSensor"); } set { SetTestValue<float>("PrimaryRPTempSensor", value); } }
        public float PrimaryFPTempSensorManualValue { get { return GetTestValue<float>("PrimaryFPTempSensor"); } set { SetTestValue<float>("PrimaryFPTempSensor", value); } }
        public float OutDoorTempSensorManualValue { get { return GetTestValue<float>("OutDoorTempSensor"); } set { SetTestValue<float>("OutDoorTempSensor", value); } }
        public bool DigitalInCoolingManualValue { get { return GetTestValue<bool>("DigitalInCooling"); } set { SetTestValue<bool>("DigitalInCooling", value); } }
        public bool DigitalInHeatingManualValue { get { return GetTestValue<bool>("DigitalInHeating"); } set { SetTestValue<bool>("DigitalInHeating", value); } }

        /// <summary>
        /// Durations are ushort, 0 to 65535, and unlike modes they are stored even when 0, so a
        /// zero duration still adds a key.
        /// </summary>
        private Dictionary<string, ushort> TestDurations = new Dictionary<string, ushort>();
        public ushort GetTestDuration(string key)
        {
            return TestDurations.ContainsKey(key) ? TestDurations[key] : (ushort)0;
        }
        public void SetTestDuration(string key, ushort value)
        {
            TestDurations[key] = value;
        }

        /// <summary>
        /// These store durations independently of the mode; clearing a mode leaves the channel's
        /// duration in place.
        /// </summary>
        public ushort AnalogOutHeaterManualDuration { get { return GetTestDuration("AnalogOutHeater"); } set { SetTestDuration("AnalogOutHeater", value); } }
        public ushort AnalogOutMixer2ManualDuration { get { return GetTestDuration("AnalogOutMixer2"); } set { SetTestDuration("AnalogOutMixer2", value); } }
        public ushort AnalogOutMixer1ManualDuration { get { return GetTestDuration("AnalogOutMixer1"); } set { SetTestDuration("AnalogOutMixer1", value); } }
        public ushort DigitalOutHeaterManualDuration { get { return GetTestDuration("DigitalOutHeater"); } set { SetTestDuration("DigitalOutHeater", value); } }
        public ushort MalfunctionContactManualDuration { get { return GetTestDuration("MalfunctionContact"); } set { SetTestDuration("MalfunctionContact", value); } }
        public ushort SecondaryRPTempSensorManualDuration { get { return GetTestDuration("SecondaryRPTempSensor"); } set { SetTestDuration("SecondaryRPTempSensor", value); } }
        public ushort SecondaryFPTempSensorManualDuration { get { return GetTestDuration("SecondaryFPTempSensor"); } set { SetTestDuration("SecondaryFPTempSensor", value); } }
        public ushort PrimaryRPTempSensorManualDuration { get { return GetTestDuration("PrimaryRPTempSensor"); } set { SetTestDuration("PrimaryRPTempSensor", value); } }
        public ushort PrimaryFPTempSensorManualDuration { get { return GetTestDuration("PrimaryFPTempSensor"); } set { SetTestDuration("PrimaryFPTempSensor", value); } }
        public ushort OutDoorTempSensorManualDuration { get { return GetTestDuration("OutDoorTempSensor"); } set { SetTestDuration("OutDoorTempSensor", value); } }
        public ushort DigitalInCoolingManualDuration { get { return GetTestDuration("DigitalInCooling"); } set { SetTestDuration("DigitalInCooling", value); } }
        public ushort DigitalInHeatingManualDuration { get { return GetTestDuration("DigitalInHeating"); } set { SetTestDuration("DigitalInHeating", value); } }

        /// <summary>
        /// Reads only its own "HeaterProjected" entry, while its setter also sets
        /// DigitalOutHeater_Projected to the same value. A later write to
        /// DigitalOutHeater_Projected alone leaves HeaterProjected unchanged, so the two flags can
        /// differ.
        /// </summary>
        public bool HeaterProjected
        {
            get { return GetProjectedStatus("HeaterProjected"); }
            set { SetProjectedStatus("HeaterProjected", value); DigitalOutHeater_Projected = value;}
        }

        /// <summary>
        /// Each flag here is stored under the channel key that the test maps use, not under the
        /// property name.
        /// </summary>
        public bool DigitalInHeating_Projected { get { return GetProjectedStatus("DigitalInHeating"); } set { SetProjectedStatus("DigitalInHeating", value); } }
        public bool DigitalInCooling_Projected { get { return GetProjectedStatus("DigitalInCooling"); } set { SetProjectedStatus("DigitalInCooling", value); } }
        public bool OutDoorTempSensorValue_Projected { get { return GetProjectedStatus("OutDoorTempSensor"); } set { SetProjectedStatus("OutDoorTempSensor", value); } }
        public bool PrimaryFPTempSensorValue_Projected { get { return GetProjectedStatus("PrimaryFPTempSensor"); } set { SetProjectedStatus("PrimaryFPTempSensor", value); } }
        public bool PrimaryRPTempSensorValue_Projected { get { return GetProjectedStatus("PrimaryRPTempSensor"); } set { SetProjectedStatus("PrimaryRPTempSensor", value); } }
        public bool SecondaryFPTempSensorValue_Projected { get { return GetProjectedStatus("SecondaryFPTempSensor"); } set { SetProjectedStatus("SecondaryFPTempSensor", value); } }
        public bool SecondaryRPTempSensorValue_Projected { get { return GetProjectedStatus("SecondaryRPTempSensor"); } set { SetProjectedStatus("SecondaryRPTempSensor", value); } }

        public bool DigitalOutHeater_Projected { get { return GetProjectedStatus("DigitalOutHeater"); } set { SetProjectedStatus("DigitalOutHeater", value); } }
        public bool AnalogOutHeater_Projected { get { return GetProjectedStatus("AnalogOutHeater"); } set { SetProjectedStatus("AnalogOutHeater", value); } }
        public bool AnalogOutMixer1_Projected { get { return GetProjectedStatus("AnalogOutMixer1"); } set { SetProjectedStatus("AnalogOutMixer1", value); } }
        public bool AnalogOutMixer2_Projected { get { return GetProjectedStatus("AnalogOutMixer2"); } set { SetProjectedStatus("AnalogOutMixer2", value); } }
        public bool MalfunctionContact_Projected { get { return GetProjectedStatus("MalfunctionContact"); } set { SetProjectedStatus("MalfunctionContact", value); } }

        /// <summary>
        /// Keyed by channel: inputs fill it from their setters when no test mode is active, and
        /// outputs fill it only through the OrigVal properties.
        /// </summary>
        private Dictionary<string, object> _OrigValues = new Dictionary<string, object>();
        /// <summary>
        /// Sensor and digital input entries have no typed wrapper and are read as
        /// GetOrigValue&lt;float&gt; or GetOrigValue&lt;bool&gt; with the channel key; the same
        /// exact-type unboxing rule as GetTestValue applies.
        /// </summary>
        public T GetOrigValue<T>(string key)
        {
            return _OrigValues.ContainsKey(key) ? (T)(_OrigValues[key]) : default(T);
        }
        /// <summary>
        /// Skips recording while the channel's mode is nonzero, so the last value seen before a
        /// test started stays stored. Example: with PrimaryFPTempSensorValue last set to 20.5,
        /// setting PrimaryFPTempSensorManualMode to 1 and then the value to 99 keeps 20.5 recorded,
        /// while the property itself returns 99.
        /// </summary>
        private void SetOrigValueIfNotInTestMode<T>(string key, T value)
        {
            if (GetTestMode(key) > 0)
                return;
            SetOrigValue(key, value);
        }
        private void SetOrigValue<T>(string key, T value)
        {
            _OrigValues[key] = value;
        }

        /// <summary>
        /// Output original values bypass the test-mode check and are stored whenever assigned.
        /// </summary>
        public float AnalogOutHeaterOrigVal { get { return GetOrigValue<float>("AnalogOutHeater"); } set { SetOrigValue<float>("AnalogOutHeater", value); } }
        public float AnalogOutMixer2OrigVal { get { return GetOrigValue<float>("AnalogOutMixer2"); } set { SetOrigValue<float>("AnalogOutMixer2", value); } }
        public float AnalogOutMixer1OrigVal { get { return GetOrigValue<float>("AnalogOutMixer1"); } set { SetOrigValue<float>("AnalogOutMixer1", value); } }
        public bool DigitalOutHeaterOrigVal { get { return GetOrigValue<bool>("DigitalOutHeater"); } set { SetOrigValue<bool>("DigitalOutHeater", value); } }
        public bool MalfunctionContactOrigVal { get { return GetOrigValue<bool>("MalfunctionContact"); } set { SetOrigValue<bool>("MalfunctionContact", value); } }

        /// <summary>
        /// Outputs are plain auto-properties with no original-value recording, unlike the inputs
        /// below, whose setters also feed _OrigValues.
        /// </summary>
        [IOInfo("AnalogOutHeater", IsOutput = true)]
        public float AnalogOutHeater { get; set; }

        [IOInfo("AnalogOutMixer2", IsOutput = true)]
        public float AnalogOutMixer2 { get; set; }

        [IOInfo("AnalogOutMixer1", IsOutput = true)]
        public float AnalogOutMixer1 { get; set; }

        [IOInfo("DigitalOutHeater", IsOutput = true, IsPotentialFree = true)]
        public bool DigitalOutHeater { get; set; }

        [IOInfo("MalfunctionContact", IsOutput = true, IsPotentialFree = true)]
        public bool MalfunctionContact { get; set; }

        /// <summary>
        /// The setter writes the backing field first and then records the value as original unless
        /// the channel is under test; Clone writes the backing field directly to skip that
        /// recording.
        /// </summary>
        [IOInfo("SecondaryRPTempSensor", IsTempSensor = true)]
        public float SecondaryRPTempSensorValue 
        {
            get { return _SecondaryRPTempSensorValue;}
            set
            {
                _SecondaryRPTempSensorValue = value;
                SetOrigValueIfNotInTestMode("SecondaryRPTempSensor", value);
            }
        }
        private float _SecondaryRPTempSensorValue;

        [IOInfo("SecondaryFPTempSensor", IsTempSensor = true)]
        public float SecondaryFPTempSensorValue
        {
            get { return _SecondaryFPTempSensorValue; }
            set
            {
                _SecondaryFPTempSensorValue = value;
                SetOrigValueIfNotInTestMode("SecondaryFPTempSensor", value);
            }
        }
        private float _SecondaryFPTempSensorValue;

        [IOInfo("PrimaryRPTempSensor", IsTempSensor = true)]
        public float PrimaryRPTempSensorValue
        {
            get { return _PrimaryRPTempSensorValue; }
            set
            {
                _PrimaryRPTempSensorValue = value;
                SetOrigValueIfNotInTestMode("PrimaryRPTempSensor", value);
            }
        }
        private float _PrimaryRPTempSensorValue;

        [IOInfo("PrimaryFPTempSensor", IsTempSensor = true)]
        public float PrimaryFPTempSensorValue
        {
            get { return _PrimaryFPTempSensorValue; }
            set
            {
                _PrimaryFPTempSensorValue = value;
                SetOrigValueIfNotInTestMode("PrimaryFPTempSensor", value);
            }
        }
        private float _PrimaryFPTempSensorValue;

        [IOInfo("OutDoorTempSensor", IsTempSensor = true)]
        public float OutDoorTempSensorValue
        {
            get { return _OutDoorTempSensorValue; }
            set
            {
                _OutDoorTempSensorValue = value;
                SetOrigValueIfNotInTestMode("OutDoorTempSensor", value);
            }
        }
        private float _OutDoorTempSensorValue;

        [IOInfo("DigitalInCooling", IsPotentialFree = true)]
        public bool DigitalInCooling
        {
            get { return _DigitalInCooling; }
            set
            {
                _DigitalInCooling = value;
                SetOrigValueIfNotInTestMode("DigitalInCooling", value);
            }
        }
        private bool _DigitalInCooling;

        [IOInfo("DigitalInHeating", IsPotentialFree = true)]
        public bool DigitalInHeating 
        {
            get { return _DigitalInHeating; }
            set
            {
                _DigitalInHeating = value;
                SetOrigValueIfNotInTestMode("DigitalInHeating", value);
            }
        }
        private bool _DigitalInHeating;

        /// <summary>
        /// Setters write straight into _MeasurementErrors, so assigning false still adds an entry.
        /// The outdoor property's name differs in casing from the "OutDoorTempSensor" key it uses.
        /// </summary>
        public bool OutdoorTempSensorMeasurementError { get { return GetMeasurementErrorStatus("OutDoorTempSensor"); } set { _MeasurementErrors["OutDoorTempSensor"] = value; } }
        public bool PrimaryFPTempSensorMeasurementError { get { return GetMeasurementErrorStatus("PrimaryFPTempSensor"); } set { _MeasurementErrors["PrimaryFPTempSensor"] = value; } }
        public bool PrimaryRPTempSensorMeasurementError { get { return GetMeasurementErrorStatus("PrimaryRPTempSensor"); } set { _MeasurementErrors["PrimaryRPTempSensor"] = value; } }
        public bool SecondaryFPTempSensorMeasurementError { get { return GetMeasurementErrorStatus("SecondaryFPTempSensor"); } set { _MeasurementErrors["SecondaryFPTempSensor"] = value; } }
        public bool SecondaryRPTempSensorMeasurementError { get { return GetMeasurementErrorStatus("SecondaryRPTempSensor"); } set { _MeasurementErrors["SecondaryRPTempSensor"] = value; } }
        /// <summary>
        /// Private ushort views of the five error flags, named in the static constructor's
        /// registrations: the getter yields 1 or 0, and the setter treats only exactly 1 as an
        /// error, so 2 or 65535 clear the flag.
        /// </summary>
        private ushort SensorK01Error { get { return OutdoorTempSensorMeasurementError ? (ushort)1 : (ushort)0; } set { OutdoorTempSensorMeasurementError = value==1; } }
        private ushort SensorK02Error { get { return PrimaryFPTempSensorMeasurementError ? (ushort)1 : (ushort)0; } set { PrimaryFPTempSensorMeasurementError = value == 1; } }
        private ushort SensorK03Error { get { return PrimaryRPTempSensorMeasurementError ? (ushort)1 : (ushort)0; } set { PrimaryRPTempSensorMeasurementError = value == 1; } }
        private ushort SensorK04Error { get { return SecondaryFPTempSensorMeasurementError ? (ushort)1 : (ushort)0; } set { SecondaryFPTempSensorMeasurementError = value == 1; } }
        private ushort SensorK05Error { get { return SecondaryRPTempSensorMeasurementError ? (ushort)1 : (ushort)0; } set { SecondaryRPTempSensorMeasurementError = value == 1; } }

        /// <summary>
        /// Read by nothing in this class except Clone and SameValue.
        /// </summary>
        public bool DigitalOutHeaterSignaleInverted { get; set; }

        /// <summary>
        /// Runs once per type before first use, pairing each property name of this class, private
        /// ones such as SensorK01Error included, with a data point name through the base class
        /// helper. Only the two digital heater output entries pass
        /// TargetInfo.RegistrationMode.High; the rest use the helper's default.
        /// </summary>
        static ServerIO()
        {
            AddReadOnlyDataPointToDictionary("OutDoorTempSensorManualMode", "GLB_PT1000_OutdoorTemp_ManualCtrl");
            AddReadOnlyDataPointToDictionary("OutDoorTempSensorManualValue", "GLB_PT1000_OutdoorTemp_ManualValue");
            AddReadOnlyDataPointToDictionary("OutDoorTempSensorManualDuration", "GLB_PT1000_OutdoorTemp_ManualDuration");
            AddReadOnlyDataPointToDictionary("OutDoorTempSensorValue", "GLB_PT1000_OutdoorTemp");
            AddReadOnlyDataPointToDictionary("OutDoorTempSensorValue_Projected", "GLB_PT1000_OutdoorTemp_Active");
            AddReadOnlyDataPointToDictionary("SensorK01Error", "GLB_SensorK01Error");
            AddReadOnlyDataPointToDictionary("DigitalInHeatingManualMode", "GLB_DigitalIn_230V_Heating_ManualCtrl");
            AddReadOnlyDataPointToDictionary("DigitalInHeatingManualValue", "GLB_DigitalIn_230V_Heating_ManualValue");
            AddReadOnlyDataPointToDictionary("DigitalInHeatingManualDuration", "GLB_DigitalIn_230V_Heating_ManualDuration");
            AddReadOnlyDataPointToDictionary("DigitalInHeating", "GLB_DigitalIn_230V_Heating");
            AddReadOnlyDataPointToDictionary("DigitalInCoolingManualMode", "GLB_DigitalIn_230V_Cooling_ManualCtrl");
            AddReadOnlyDataPointToDictionary("DigitalInCoolingManualValue", "GLB_DigitalIn_230V_Cooling_ManualValue");
            AddReadOnlyDataPointToDictionary("DigitalInCoolingManualDuration", "GLB_DigitalIn_230V_Cooling_ManualDuration");
            AddReadOnlyDataPointToDictionary("DigitalInCooling", "GLB_DigitalIn_230V_Cooling");
            AddReadOnlyDataPointToDictionary("PrimaryFPTempSensorManualMode", "GLB_PT1000_2_ManualCtrl");
            AddReadOnlyDataPointToDictionary("PrimaryFPTempSensorManualValue", "GLB_PT1000_2_ManualValue");
            AddReadOnlyDataPointToDictionary("PrimaryFPTempSensorManualDuration", "GLB_PT1000_2_ManualDuration");
            AddReadOnlyDataPointToDictionary("PrimaryFPTempSensorValue", "GLB_PT1000_2");
            AddReadOnlyDataPointToDictionary("PrimaryFPTempSensorValue_Projected", "GLB_PT1000_2_Active");
            AddReadOnlyDataPointToDictionary("SensorK02Error", "GLB_SensorK02Error");
            AddReadOnlyDataPointToDictionary("PrimaryRPTempSensorManualMode", "GLB_PT1000_3_ManualCtrl");
            AddReadOnlyDataPointToDictionary("PrimaryRPTempSensorManualValue", "GLB_PT1000_3_ManualValue");
            AddReadOnlyDataPointToDictionary("PrimaryRPTempSensorManualDuration", "GLB_PT1000_3_ManualDuration");
            AddReadOnlyDataPointToDictionary("PrimaryRPTempSensorValue", "GLB_PT1000_3");
            AddReadOnlyDataPointToDictionary("PrimaryRPTempSensorValue_Projected", "GLB_PT1000_3_Active");
            AddReadOnlyDataPointToDictionary("SensorK03Error", "GLB_SensorK03Error");
            AddReadOnlyDataPointToDictionary("SecondaryFPTempSensorManualMode", "GLB_PT1000_4_ManualCtrl");
            AddReadOnlyDataPointToDictionary("SecondaryFPTempSensorManualValue", "GLB_PT1000_4_ManualValue");
            AddReadOnlyDataPointToDictionary("SecondaryFPTempSensorManualDuration", "GLB_PT1000_4_ManualDuration");
            AddReadOnlyDataPointToDictionary("SecondaryFPTempSensorValue", "GLB_PT1000_4");
            AddReadOnlyDataPointToDictionary("SecondaryFPTempSensorValue_Projected", "GLB_PT1000_4_Active");
            AddReadOnlyDataPointToDictionary("SensorK04Error", "GLB_SensorK04Error");
            AddReadOnlyDataPointToDictionary("SecondaryRPTempSensorManualMode", "GLB_PT1000_5_ManualCtrl");
            AddReadOnlyDataPointToDictionary("SecondaryRPTempSensorManualValue", "GLB_PT1000_5_ManualValue");
            AddReadOnlyDataPointToDictionary("SecondaryRPTempSensorManualDuration", "GLB_PT1000_5_ManualDuration");
            AddReadOnlyDataPointToDictionary("SecondaryRPTempSensorValue", "GLB_PT1000_5");
            AddReadOnlyDataPointToDictionary("SecondaryRPTempSensorValue_Projected", "GLB_PT1000_5_Active");
            AddReadOnlyDataPointToDictionary("SensorK05Error", "GLB_SensorK05Error");
            AddReadOnlyDataPointToDictionary("MalfunctionContactManualMode", "GLB_MalfunctionOrCooling_ManualCtrl");
            AddReadOnlyDataPointToDictionary("MalfunctionContactManualValue", "GLB_MalfunctionOrCooling_ManualValue");
            AddReadOnlyDataPointToDictionary("MalfunctionContactManualDuration", "GLB_MalfunctionOrCooling_ManualDuration");
            AddReadOnlyDataPointToDictionary("MalfunctionContact", "GLB_OutputSignal_MalfunctionOrCooling");
            AddReadOnlyDataPointToDictionary("MalfunctionContactOrigVal", "GLB_MalfunctionOrCooling");
            AddReadOnlyDataPointToDictionary("DigitalOutHeaterManualMode", "GLB_DigitalOut_Heater_ManualCtrl");
            AddReadOnlyDataPointToDictionary("DigitalOutHeaterManualValue", "GLB_DigitalOut_Heater_ManualValue");
            AddReadOnlyDataPointToDictionary("DigitalOutHeaterManualDuration", "GLB_DigitalOut_Heater_ManualDuration");
            AddReadOnlyDataPointToDictionary("DigitalOutHeater", "GLB_OutputSignal_DigitalOut_Heater", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("DigitalOutHeaterOrigVal", "GLB_DigitalOut_Heater", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("AnalogOutMixer1ManualMode", "GLB_AnalogOut_Valve1_ManualCtrl");
            AddReadOnlyDataPointToDictionary("AnalogOutMixer1ManualValue", "GLB_AnalogOut_Valve1_ManualValue");
            AddReadOnlyDataPointToDictionary("AnalogOutMixer1ManualDuration", "GLB_AnalogOut_Valve1_ManualDuration");
            AddReadOnlyDataPointToDictionary("AnalogOutMixer1", "GLB_OutputSignal_AnalogOut_Valve1");
            AddReadOnlyDataPointToDictionary("AnalogOutMixer1OrigVal", "GLB_AnalogOut_Valve1");
            AddReadOnlyDataPointToDictionary("AnalogOutMixer2ManualDuration", "GLB_AnalogOut_Valve2_ManualDuration");
            AddReadOnlyDataPointToDictionary("AnalogOutMixer2ManualMode", "GLB_AnalogOut_Valve2_ManualCtrl");
            AddReadOnlyDataPointToDictionary("AnalogOutMixer2ManualValue", "GLB_AnalogOut_Valve2_ManualValue");
            AddReadOnlyDataPointToDictionary("AnalogOutMixer2", "GLB_OutputSignal_AnalogOut_Valve2");
            AddReadOnlyDataPointToDictionary("AnalogOutMixer2OrigVal", "GLB_AnalogOut_Valve2");
            AddReadOnlyDataPointToDictionary("AnalogOutHeaterManualMode", "GLB_AnalogOut_Heater_ManualCtrl");
            AddReadOnlyDataPointToDictionary("AnalogOutHeaterManualValue", "GLB_AnalogOut_Heater_ManualValue");
            AddReadOnlyDataPointToDictionary("AnalogOutHeaterManualDuration", "GLB_AnalogOut_Heater_ManualDuration");
            AddReadOnlyDataPointToDictionary("AnalogOutHeater", "GLB_OutputSignal_AnalogOut_Heater");
            AddReadOnlyDataPointToDictionary("AnalogOutHeaterOrigVal", "GLB_AnalogOut_Heater");
        }

        /// <summary>
        /// Only the malfunction contact and the digital heater output start projected; every other
        /// flag, HeaterProjected included, reads false until set.
        /// </summary>
        public ServerIO() : base(DataObjectType.MeasurementServer)
        {
            MalfunctionContact_Projected = true;
            DigitalOutHeater_Projected = true;
        }

        /// <summary>
        /// Builds a new instance through Create with the same ComponentId and copies the state
        /// member by member.
        /// </summary>
        public override IDataObject Clone()
        {
            ServerIO dest = Create(ComponentId);
            dest.FirstReadIn = FirstReadIn;

            // Input values go to the backing fields so the setters' original-value recording does
            // not run; the source's _OrigValues are copied below instead.
            dest._DigitalInHeating = _DigitalInHeating;
            dest._DigitalInCooling = _DigitalInCooling;
            dest._OutDoorTempSensorValue = _OutDoorTempSensorValue;
            dest._PrimaryFPTempSensorValue = _PrimaryFPTempSensorValue;
            dest._PrimaryRPTempSensorValue = _PrimaryRPTempSensorValue;
            dest._SecondaryFPTempSensorValue = _SecondaryFPTempSensorValue;
            dest._SecondaryRPTempSensorValue = _SecondaryRPTempSensorValue;


            // Outputs are auto-properties, so assigning through them has no side effects.
            dest.MalfunctionContact = MalfunctionContact;
            dest.DigitalOutHeater = DigitalOutHeater;
            dest.AnalogOutMixer1 = AnalogOutMixer1;
            dest.AnalogOutMixer2 = AnalogOutMixer2;
            dest.AnalogOutHeater = AnalogOutHeater;
            
            // Writing each flag through its setter also replaces the true defaults that the new
            // instance's constructor set.
            dest.DigitalInHeating_Projected = DigitalInHeating_Projected;
            dest.DigitalInCooling_Projected = DigitalInCooling_Projected;
            dest.OutDoorTempSensorValue_Projected = OutDoorTempSensorValue_Projected;
            dest.PrimaryFPTempSensorValue_Projected = PrimaryFPTempSensorValue_Projected;
            dest.PrimaryRPTempSensorValue_Projected = PrimaryRPTempSensorValue_Projected;
            dest.SecondaryFPTempSensorValue_Projected = SecondaryFPTempSensorValue_Projected;
            dest.SecondaryRPTempSensorValue_Projected = SecondaryRPTempSensorValue_Projected;
            // This assignment runs before DigitalOutHeater_Projected is copied, because the linked
            // setter also writes that flag. Reordering these lines changes the
            // copied value of that flag.
            dest.HeaterProjected = HeaterProjected;
            dest.DigitalOutHeater_Projected = DigitalOutHeater_Projected;
            dest.AnalogOutHeater_Projected = AnalogOutHeater_Projected;
            dest.MalfunctionContact_Projected = MalfunctionContact_Projected;
            dest.AnalogOutMixer1_Projected = AnalogOutMixer1_Projected;
            dest.AnalogOutMixer2_Projected = AnalogOutMixer2_Projected;

            // Copied as is rather than rederived from the copied TestModes.
            dest.GlobalIoTestRunning = GlobalIoTestRunning;
            
            dest.DigitalOutHeaterSignaleInverted = DigitalOutHeaterSignaleInverted;

            // The test maps are copied with the indexer, so any entries already present in dest
            // are overwritten rather than rejected.
            foreach (string key in this.TestModes.Keys)
            {
                dest.TestModes[key] = this.TestModes[key];
            }
            foreach (string key in this.TestDurations.Keys)
            {
                dest.TestDurations[key] = this.TestDurations[key];
            }
            foreach (string key in this.TestValues.Keys)
            {
                dest.TestValues[key] = this.TestValues[key];
            }
            // Add throws ArgumentException on a duplicate key, so these two loops need dest to
            // start without original values or error entries.
            foreach (string key in this._OrigValues.Keys)
            {
                dest._OrigValues.Add(key, _OrigValues[key]);
            }
            foreach (string key in this._MeasurementErrors.Keys)
            {
                // Every enumerated key exists, so GetMeasurementErrorStatus returns the stored
                // flag here.
                dest._MeasurementErrors.Add(key, GetMeasurementErrorStatus(key));
            }  
            return dest;
        }

        /// <summary>
        /// Returns false as soon as the base comparison fails; otherwise it compares the keyed maps
        /// first and then the individual properties, stopping at the first difference.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if( base.SameValue(Src) )
            {
                // The direct cast throws InvalidCastException for any Src that passes the base
                // check but is not a ServerIO.
                ServerIO srcValue = (ServerIO)Src;

                // Counts are compared first because the loops only walk this object's keys. With
                // equal counts, a key missing from src reads as 0 and, since stored modes are
                // never 0, shows up as a difference.
                if (srcValue.TestModes.Count != this.TestModes.Count)
                {
                    return false;
                }

                foreach (string key in TestModes.Keys)
                {
                    if(srcValue.GetTestMode(key)!= GetTestMode(key))
                    {
                        return false;
                    }
                }

                // Zero durations are stored and a missing key also reads 0, so with equal counts a
                // map {A:0} here and {B:0} in src compare equal.
                if (srcValue.TestDurations.Count != this.TestDurations.Count)
                {
                    return false;
                }

                foreach (string key in TestDurations.Keys)
                {
                    if (srcValue.GetTestDuration(key) != GetTestDuration(key))
                    {
                        return false;
                    }
                }

                // TestValues is checked by count only here; its contents are compared through the
                // twelve ManualValue properties in the final expression, each of which reads one
                // named channel key.
                if (srcValue.TestValues.Count != this.TestValues.Count)
                {
                    return false;
                }

                // Since clearing an error to false still leaves a key, an object whose error was
                // cleared and one where it was never set differ here by count.
                if (srcValue._MeasurementErrors.Count != this._MeasurementErrors.Count)
                {
                    return false;
                }
                foreach (string key in _MeasurementErrors.Keys)
                {
                    if(srcValue.GetMeasurementErrorStatus(key) != GetMeasurementErrorStatus(key))
                    {
                        return false;
                    }
                }

                // Floats are compared with ==, so they must be exactly equal, with 0 and -0
                // counting as equal and NaN unequal to everything; a NaN sensor value makes every
                // comparison involving that object return false.
                return  srcValue.DigitalInHeating == DigitalInHeating 
                        &&srcValue.DigitalInCooling==DigitalInCooling
                        &&srcValue.OutDoorTempSensorValue==OutDoorTempSensorValue
                        &&srcValue.PrimaryFPTempSensorValue == PrimaryFPTempSensorValue
                        && srcValue.PrimaryRPTempSensorValue == PrimaryRPTempSensorValue
                        && srcValue.SecondaryFPTempSensorValue == SecondaryFPTempSensorValue
                        && srcValue.SecondaryRPTempSensorValue == SecondaryRPTempSensorValue
                        && srcValue.MalfunctionContact==MalfunctionContact
                        && srcValue.DigitalOutHeater==DigitalOutHeater
                        && srcValue.AnalogOutMixer1 == AnalogOutMixer1
                        && srcValue.AnalogOutMixer2 == AnalogOutMixer2
                        && srcValue.AnalogOutHeater == AnalogOutHeater
                        && srcValue.DigitalInHeating_Projected == DigitalInHeating_Projected
                        && srcValue.DigitalInCooling_Projected == DigitalInCooling_Projected
                        && srcValue.OutDoorTempSensorValue_Projected == OutDoorTempSensorValue_Projected
                        && srcValue.PrimaryFPTempSensorValue_Projected == PrimaryFPTempSensorValue_Projected
                        && srcValue.PrimaryRPTempSensorValue_Projected == PrimaryRPTempSensorValue_Projected
                        && srcValue.SecondaryFPTempSensorValue_Projected == SecondaryFPTempSensorValue_Projected
                        && srcValue.SecondaryRPTempSensorValue_Projected == SecondaryRPTempSensorValue_Projected
                        && srcValue.DigitalOutHeater_Projected == DigitalOutHeater_Projected
                        && srcValue.AnalogOutHeater_Projected == AnalogOutHeater_Projected
                        && srcValue.HeaterProjected == HeaterProjected
                        && srcValue.AnalogOutMixer1_Projected == AnalogOutMixer1_Projected
                        && srcValue.AnalogOutMixer2_Projected == AnalogOutMixer2_Projected
                        && srcValue.GlobalIoTestRunning == GlobalIoTestRunning
                        && srcValue.AnalogOutHeaterManualValue == AnalogOutHeaterManualValue
                        && srcValue.AnalogOutMixer2ManualValue == AnalogOutMixer2ManualValue
                        && srcValue.AnalogOutMixer1ManualValue == AnalogOutMixer1ManualValue
                        && srcValue.DigitalOutHeaterManualValue == DigitalOutHeaterManualValue
                        && srcValue.MalfunctionContactManualValue == MalfunctionContactManualValue
                        && srcValue.SecondaryRPTempSensorManualValue == SecondaryRPTempSensorManualValue
                        && srcValue.SecondaryFPTempSensorManualValue == SecondaryFPTempSensorManualValue
                        && srcValue.PrimaryRPTempSensorManualValue == PrimaryRPTempSensorManualValue
                        && srcValue.PrimaryFPTempSensorManualValue == PrimaryFPTempSensorManualValue
                        && srcValue.OutDoorTempSensorManualValue == OutDoorTempSensorManualValue
                        && srcValue.DigitalInCoolingManualValue == DigitalInCoolingManualValue
                        && srcValue.DigitalInHeatingManualValue == DigitalInHeatingManualValue
                        && srcValue.DigitalOutHeaterSignaleInverted == DigitalOutHeaterSignaleInverted;
            }
            return false;
        }

        /// <summary>
        /// Appends one channel's manual settings to cmd. propertyName is the channel key, e.g.
        /// "AnalogOutMixer1", and adding ManualValue, ManualMode and ManualDuration gives the
        /// property names looked for among GetDict's entries, whose keys are sent as parameter or
        /// trigger names. Additions follow GetDict's enumeration order, not the order of the checks
        /// below.
        /// </summary>
        public void FillServerIoTestCmd(TransactionCommand cmd, string propertyName, bool dontDeactivateFastUpdate)
        {
            string valuePropertyName = propertyName + "ManualValue";
            string modePropertyName = propertyName + "ManualMode";
            string durationPropertyName = propertyName + "ManualDuration";

            // All three names are tested against every entry, so an unknown propertyName adds
            // nothing to cmd.
            foreach (var kv in GetDict)
            {
                if (kv.Value.PropInfo.Name == valuePropertyName)
                {
                    object value;
                    // The value is read with the property's declared type; any property that is
                    // not float is read as bool, which matches the channel properties above.
                    if (kv.Value.PropInfo.PropertyType == typeof(float))
                    {
                        value = GetTestValue<float>(propertyName);
                    }
                    else
                    {
                        value = GetTestValue<bool>(propertyName);
                    }
                    cmd.AddParameter(kv.Key, ComponentId, value);
                }

                if (kv.Value.PropInfo.Name == durationPropertyName)
                {
                    // An unset duration is sent as 0.
                    ushort duration = GetTestDuration(propertyName);
                    cmd.AddParameter(kv.Key, ComponentId, duration);
                }

                if (kv.Value.PropInfo.Name == modePropertyName)
                {
                    // A nonzero mode first adds the fast-update timeout parameter and two triggers
                    // on the default component; a zero mode adds only the deactivating trigger,
                    // and only when dontDeactivateFastUpdate is false.
                    byte value = GetTestMode(propertyName);
                    if (value > 0)
                    {
                        cmd.AddParameter("GLB_FastUpdateCycleTimeout", DEFAULT_COMPONENTID, ServerStatus.DEFAULT_PBS_FAST_UPDATE_CYCLE_TIMEOUT);
                        cmd.AddTrigger("GLB_FastUpdateCycleActive", DEFAULT_COMPONENTID, true);
                        cmd.AddTrigger("GLB_CMD_ExecuteFunctions", DEFAULT_COMPONENTID, (byte)3);
                    }
                    else
                    {
                        if (!dontDeactivateFastUpdate)
                            cmd.AddTrigger("GLB_FastUpdateCycleActive", DEFAULT_COMPONENTID, false);
                    }

                    // In both cases the mode itself is sent last as a trigger on this component,
                    // including a mode of 0.
                    cmd.AddTrigger(kv.Key, ComponentId, value);
                }
            }
        }
    }
}

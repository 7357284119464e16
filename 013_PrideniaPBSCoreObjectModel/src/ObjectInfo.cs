/*
 * Holds the state of the whole installation as a location object: counters, the serial number, and
 * customer and installer details that are set from outside and not computed here, plus inherited
 * temperature, schedule and presence settings. The static constructor links property names to GLB
 * data point ids, each with a registration mode. The Add...Parameter overrides later write those
 * same ids into a TransactionCommand, keyed by this ComponentId. SameValue and Clone each call the
 * base class first and then go through every property declared here, so the two lists have to be
 * kept in step. In the tree it reports that it has no parent.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;
using System;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Stellt die Daten für ein Objekt bereit
    /// </summary>
    [PluginInfo(type = DataObjectType.Object)]
    public class ObjectInfo : LocationBase<ObjectInfo>, ITreeObjectInfo
    {
        /// <summary>
        /// Anzahl von eingelernten Komponenten, deren CAN Gerät fehlt
        /// </summary>
        public int CanDeviceMissingOfTeachedInComponentCount { get; set; }
        /// <summary>
        /// Gibt die Seriennummer des Servers zurück
        /// </summary>
        public ulong ServerSerialNumber { get; set; }
        /// <summary>
        /// Die Anzahl von Pumpen deren Status Kritisch ist
        /// </summary>
        public int PumpsCriticalCount { get; set; }
        /// <summary>
        /// Icory Komponenten die noch nicht eingelernt wurden
        /// </summary>
        public int NotTeachtedInComponentCount { get; set; }
        /// <summary>
        /// Anzahl von Pumpen die sich im manualen Betrieb befinden
        /// </summary>
        public int PumpsManualModeActiveCount { get; set; }
        /// <summary>
        /// Anzahl von Komponenten die gestört sind
        /// </summary>
        public int ComponentWithErrorCount { get; set; }
        /// <summary>
        /// Anzahl von Fehlern
        /// </summary>
        public int ErrorCount { get; set; }
        /// <summary>
        /// Anzahl von Raumgruppen die nicht des globalen Status mit einbeziehen
        /// </summary>
        public byte RoomGroupCountExcludeFromGlobal { get; set; }
        /// <summary>
        /// Anzahl von Räumen die sind im Raumstatebetrieb nicht mit einbeziehen
        /// </summary>
        public byte RoomCountExcludeFromGlobal { get; set; }
        /// <summary>
        /// Anzahl von Räumen die in Abweichung sind
        /// </summary>
        public byte RoomCountException { get; set; }
        /// <summary>
        /// Anzahl von Räumen die in Abwesenheit sind
        /// </summary>
        public byte RoomCountAbsent { get; set; }
        /// <summary>
        /// Anzahl von Räumen die in Anwesenheit sind
        /// </summary>
        public byte RoomCountPresent { get; set; }
        /// <summary>
        /// Anzahl von Räumen mit Zeitprogrammen
        /// </summary>
        public byte RoomCountSchedule { get; set; }
        /// <summary>
        /// Gibt die Gesamtanzahl der Räume zurück
        /// </summary>
        public int RoomCount { get; set; }
        /// <summary>
        /// Gibt die Gesamtanzahl der RaumGruppen zurück
        /// </summary>
        public int RoomGroupCount { get; set; }
        /// <summary>
        /// Dient nur zu internen zwecken
        /// </summary>
        public byte ErrorState { get; set; }
        /// <summary>
        /// Gibt die Auftragsnummer zurück
        /// </summary>
        public string OrderNumber { get; set; }
        /// <summary>
        /// Gibt die Maschinennummer zurück
        /// </summary>
        public string EquipmentNumber { get; set; }
        /// <summary>
        /// Der Name des Kunden
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// Name des Seiteninstalateurs 
        /// </summary>
        public string InstallateurName { get; set; }
        /// <summary>
        /// Die Addresse des Seiteninstalateurs
        /// </summary>
        public string InstallateurAddress { get; set; }
        /// <summary>
        /// Telefonnumern des Instalateurs
        /// </summary>
        public string InstallateurPhoneOffice { get; set; }
        /// <summary>
        /// Handynummer des Seiteninstalateur
        /// </summary>
        public string InstallateurPhoneMobile { get; set; }
        /// <summary>
        /// Aktuelle Außentemperatur
        /// </summary>
        public float OutdoorTemp { get; set; }
        /// <summary>
        /// Anzahl von offenen Fenstern
        /// </summary>
        public int WindowContactCount { get; set; }
        /// <summary>
        /// Anzahl von Räumen mit aktiver Heizung
        /// </summary>
        public int RoomHeatingCount { get; set; }
        /// <summary>
        /// Anzahl von Räumen die eine Schnellaufheizung machen
        /// </summary>
        public int RoomQuickHeatingUpCount { get; set; }
        /// <summary>
        /// Anzahl von nicht zugewiesenen CAN Pumpen
        /// </summary>
        public int NotAssignedCanPumpCount { get; set; }
        /// <summary>
        /// Anzahl von nicht zugewiesenen CAN RUI
        /// </summary>
        public int NotAssignedCanRuiCount { get; set; }

        /// <summary>
        /// Erstellt ein neues ObjectInfo Objekt
        /// </summary>
        public ObjectInfo()
            : base(DataObjectType.Object)
        {
            // Sets all seven text properties to empty strings rather than null. SameValue compares
            // them with ==, so a null string would not match an empty one. Callers can read these
            // values without a null check until a setter assigns null.
            Customer = string.Empty;
            EquipmentNumber = string.Empty;
            OrderNumber = string.Empty;
            InstallateurName = string.Empty;
            InstallateurAddress = string.Empty;
            InstallateurPhoneOffice = string.Empty;
            InstallateurPhoneMobile = string.Empty;
        }

        /// <summary>
        /// Runs once for the type, before the first instance is created or a static member is used,
        /// so these registrations exist before any ObjectInfo is read or written. Each call pairs a
        /// property name with a data point id. The name is a plain string the compiler does not
        /// check against the class, so renaming a property means changing the string here too.
        /// </summary>
        static ObjectInfo()
        {
            AddReadWriteDataPointToDictionary("Name", "GLB_ObjectName");
            AddReadWriteDataPointToDictionary("Description", "GLB_ObjectDescription");
            AddReadWriteDataPointToDictionary("InstallateurName", "GLB_InstallateurName");
            AddReadWriteDataPointToDictionary("InstallateurAddress", "GLB_InstallateurAddress");
            AddReadWriteDataPointToDictionary("InstallateurPhoneOffice", "GLB_InstallateurPhoneOffice");
            AddReadWriteDataPointToDictionary("InstallateurPhoneMobile", "GLB_InstallateurPhoneMobile");

            AddReadWriteDataPointToDictionary("EquipmentNumber", "GLB_EquipementNumber");
            AddReadWriteDataPointToDictionary("Customer", "GLB_Customer");
            AddReadWriteDataPointToDictionary("OrderNumber", "GLB_OrderNo");

            // Except for OutdoorTemp, the properties registered from here on are not declared in
            // this class; the Add...Parameter overrides below read them from this instance, so
            // they are inherited. The third argument picks a TargetInfo.RegistrationMode, and the
            // entries above pass none, so they get whatever the two-argument overload applies.
            AddReadWriteDataPointToDictionary("MinTempLocal", "GLB_Min_Temp", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("MaxTempLocal", "GLB_Max_Temp", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("AntiFreezeTempLocal", "GLB_FP_Temp", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("EcoTempLocal", "GLB_Economy_Temp", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("ComfortTempLocal", "GLB_Comfort_Temp", TargetInfo.RegistrationMode.Middle);

            // The Preset entries mirror the local temperature levels above under their own
            // GLB_Preset ids, using ReadOnce instead of Middle.
            AddReadWriteDataPointToDictionary("PresetMinTemp", "GLB_Preset_Min_Temp", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetMaxTemp", "GLB_Preset_Max_Temp", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetAntiFreezeTemp", "GLB_Preset_FP_Temp", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetEcoTemp", "GLB_Preset_Economy_Temp", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetComfortTemp", "GLB_Preset_Comfort_Temp", TargetInfo.RegistrationMode.ReadOnce);

            AddReadWriteDataPointToDictionary("PresentDayTemp", "GLB_Present_Day_Temp", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentDayEnd", "GLB_Present_Day_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentNightTemp", "GLB_Present_Night_Temp", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentNightEnd", "GLB_Present_Night_End", TargetInfo.RegistrationMode.High);

            AddReadWriteDataPointToDictionary("PresentActive", "GLB_Present_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentEnd", "GLB_Present_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresentStart", "GLB_Present_Start", TargetInfo.RegistrationMode.High);

            AddReadWriteDataPointToDictionary("AbsentActive", "GLB_Absent_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentEnd", "GLB_Absent_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentStart", "GLB_Absent_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentTemp", "GLB_Absent_Temp", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("AbsentWithRoomSettings", "GLB_Absent_UseRoomTemp", TargetInfo.RegistrationMode.High);
            // The id here is worded differently from the property name, which shows that this
            // pairing, not naming, decides which data point a property follows.
            AddReadWriteDataPointToDictionary("PresentWithRoomSettings", "GLB_Present_UseRoomShiftAndTemp", TargetInfo.RegistrationMode.High);

            AddReadWriteDataPointToDictionary("OverdriveActive", "GLB_Exception_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OverdriveTemp", "GLB_Exception_Temp", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OverdriveStart", "GLB_Exception_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("OverdriveEnd", "GLB_Exception_End", TargetInfo.RegistrationMode.High);
            // IsOverdriveRelative is the only write-only registration. AddOverdriveParameter sends
            // it together with the other exception values, and it has no read mapping here.
            AddWriteOnlyDataPointToDictionary("IsOverdriveRelative", "GLB_Exception_IsRelative");

            AddReadWriteDataPointToDictionary("DayEndLocal", "GLB_Day_End", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("NightEndLocal", "GLB_Night_End", TargetInfo.RegistrationMode.Middle);

            // PresetDayEnd and PresetNightEnd are read-only, unlike the other Preset entries,
            // which are registered read-write.
            AddReadOnlyDataPointToDictionary("PresetDayEnd", "GLB_Preset_Day_End", TargetInfo.RegistrationMode.ReadOnce);
            AddReadOnlyDataPointToDictionary("PresetNightEnd", "GLB_Preset_Night_End", TargetInfo.RegistrationMode.ReadOnce);

            AddReadWriteDataPointToDictionary("ScheduleActive", "GLB_Schedule_Active", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleTimeRangeLocal", "GLB_Schedule_TimeRangeActive", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleStartTimeLocal", "GLB_Schedule_Time_Start", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleEndTimeLocal", "GLB_Schedule_Time_End", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("ScheduleTempLocal", "GLB_Schedule_Temperature", TargetInfo.RegistrationMode.High);
            AddReadWriteDataPointToDictionary("PresetTimeRangeActive", "GLB_Preset_Schedule_TimeRangeActive", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetStartTime", "GLB_Preset_Schedule_Time_Start", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetEndTime", "GLB_Preset_Schedule_Time_End", TargetInfo.RegistrationMode.ReadOnce);
            AddReadWriteDataPointToDictionary("PresetTemp", "GLB_Preset_Schedule_Temperature", TargetInfo.RegistrationMode.ReadOnce);

            AddReadWriteDataPointToDictionary("HeatOffOptStatusLocal", "GLB_OptiHeatOff_Active", TargetInfo.RegistrationMode.Middle);
            AddReadWriteDataPointToDictionary("HeatOptStatusLocal", "GLB_OptiHeatOn_Active", TargetInfo.RegistrationMode.Middle);

            // These last three entries are read-only in High mode. Of them, only OutdoorTemp is
            // declared in this class, so its value comes from GLB_CtrlOutdoorTempCur, and no
            // Add...Parameter method writes it back.
            AddReadOnlyDataPointToDictionary("SetTemperature", "GLB_SetTemperature", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("NextScheduleTime", "GLB_NextScheduleTime", TargetInfo.RegistrationMode.High);
            AddReadOnlyDataPointToDictionary("OutdoorTemp", "GLB_CtrlOutdoorTempCur", TargetInfo.RegistrationMode.High);
        }

        /// <summary>
        /// Returns true only when the base comparison holds and every property declared here
        /// matches. The base check runs first, so the cast below is reached only after it has
        /// passed.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                // The direct cast throws InvalidCastException if Src is not an ObjectInfo, so both
                // objects are expected to be of this type.
                ObjectInfo s = (ObjectInfo)Src;

                // OutdoorTemp is a float compared with ==, so a NaN in both objects counts as
                // different, and 21.5 against 21.50001 also differs. Strings compare by value.
                // _RefCount and FirstReadIn are copied by Clone but are not part of this
                // comparison.
                return ErrorState == s.ErrorState && RoomCount == s.RoomCount && RoomGroupCount == s.RoomGroupCount && Customer == s.Customer &&
                    EquipmentNumber == s.EquipmentNumber && OrderNumber == s.OrderNumber && InstallateurAddress == s.InstallateurAddress &&
                    InstallateurName == s.InstallateurName && InstallateurPhoneMobile == s.InstallateurPhoneMobile && InstallateurPhoneOffice == s.InstallateurPhoneOffice &&
                    RoomCountSchedule == s.RoomCountSchedule && RoomCountPresent == s.RoomCountPresent && RoomCountAbsent == s.RoomCountAbsent && RoomCountException == s.RoomCountException && RoomCountExcludeFromGlobal == s.RoomCountExcludeFromGlobal &&
                    RoomGroupCountExcludeFromGlobal == s.RoomGroupCountExcludeFromGlobal && ComponentWithErrorCount == s.ComponentWithErrorCount &&
                    PumpsManualModeActiveCount == s.PumpsManualModeActiveCount && NotTeachtedInComponentCount == s.NotTeachtedInComponentCount && PumpsCriticalCount == s.PumpsCriticalCount && ErrorCount == s.ErrorCount && ServerSerialNumber == s.ServerSerialNumber
                    && CanDeviceMissingOfTeachedInComponentCount == s.CanDeviceMissingOfTeachedInComponentCount && OutdoorTemp == s.OutdoorTemp && WindowContactCount == s.WindowContactCount && RoomHeatingCount == s.RoomHeatingCount && RoomQuickHeatingUpCount == s.RoomQuickHeatingUpCount
                    && NotAssignedCanPumpCount == s.NotAssignedCanPumpCount && NotAssignedCanRuiCount == s.NotAssignedCanRuiCount;
            }

            // Reached when the base class state differs; the properties declared here are not
            // examined then.
            return false;
        }

        public override IDataObject Clone()
        {
            // Create gets the same ComponentId, and Clone(o) lets the base class copy its own
            // state first. The assignments that follow cover the properties declared here plus
            // _RefCount and FirstReadIn.
            ObjectInfo o = Create(ComponentId);
            Clone(o);
            o._RefCount = _RefCount;
            o.ErrorState = ErrorState;
            o.RoomCount = RoomCount;
            o.RoomGroupCount = RoomGroupCount;
            o.FirstReadIn = FirstReadIn;
            // Strings are immutable, so copying the references gives the clone values that later
            // assignments on this object cannot change.
            o.Customer = Customer;
            o.EquipmentNumber = EquipmentNumber;
            o.OrderNumber = OrderNumber;
            o.InstallateurName = InstallateurName;
            o.InstallateurAddress = InstallateurAddress;
            o.InstallateurPhoneMobile = InstallateurPhoneMobile;
            o.InstallateurPhoneOffice = InstallateurPhoneOffice;
            o.RoomCountSchedule = RoomCountSchedule;
            o.RoomCountPresent = RoomCountPresent;
            o.RoomCountAbsent = RoomCountAbsent;
            o.RoomCountException = RoomCountException;
            o.RoomCountExcludeFromGlobal = RoomCountExcludeFromGlobal;
            o.RoomGroupCountExcludeFromGlobal = RoomGroupCountExcludeFromGlobal;
            o.ComponentWithErrorCount = ComponentWithErrorCount;
            o.PumpsManualModeActiveCount = PumpsManualModeActiveCount;
            o.NotTeachtedInComponentCount = NotTeachtedInComponentCount;
            o.PumpsCriticalCount = PumpsCriticalCount;
            o.ErrorCount = ErrorCount;
            o.ServerSerialNumber = ServerSerialNumber;
            o.CanDeviceMissingOfTeachedInComponentCount = CanDeviceMissingOfTeachedInComponentCount;
            o.OutdoorTemp = OutdoorTemp;
            o.WindowContactCount = WindowContactCount;
            o.RoomHeatingCount = RoomHeatingCount;
            o.RoomQuickHeatingUpCount = RoomQuickHeatingUpCount;
            o.NotAssignedCanPumpCount = NotAssignedCanPumpCount;
            o.NotAssignedCanRuiCount = NotAssignedCanRuiCount;
            // A property added to this class needs a line here and a term in SameValue; otherwise
            // clones lose its value and comparisons ignore it.
            return o;
        }

        #region ITreeObjectInfo implementation

        /// <summary>
        /// ParentId null, together with ParentObjectType.Invalid, marks this object as having no
        /// parent in the tree.
        /// </summary>
        public uint? ParentId
        {
            get { return null; }
        }

        public DataObjectType ParentObjectType
        {
            get { return DataObjectType.Invalid; }
        }

        /// <summary>
        /// Returns -1 through the class and through ITreeObjectInfo, while the explicit
        /// ILocation.SortOrder below returns 10000. The value a caller sees depends on the type it
        /// reads through: info.SortOrder gives -1, and ((ILocation)info).SortOrder gives 10000.
        /// </summary>
        public int SortOrder
        {
            get { return -1; }
        }

        /// <summary>
        /// Reported as taught in regardless of any state.
        /// </summary>
        public bool IsTeachedIn
        {
            get { return true; }
        }

        public string ParentName
        {
            // A fixed dash stands in the parent name, since ParentId is null.
            get { return "-"; }
        }

        public string TypeName
        {
            get { return Resources.ObjectTypeName; }
        }

        int ILocation.SortOrder
        {
            get { return 10000; }
        }

        #endregion ITreeObjectInfo implementation

        /// <summary>
        /// Supplies the GLB command id that the base class uses when it activates a profile for
        /// this object.
        /// </summary>
        protected override string GetActivateCmdProfileString()
        {
            return "GLB_CMD_Activate_Profile";
        }

        /// <summary>
        /// Like the other Add...Parameter overrides, writes the current property values under the
        /// ids the static constructor registered, all keyed by this ComponentId.
        /// </summary>
        protected override void AddAbsentParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_Absent_Start", ComponentId, AbsentStart);
            cmd.AddParameter("GLB_Absent_End", ComponentId, AbsentEnd);
            cmd.AddParameter("GLB_Absent_Temp", ComponentId, AbsentTemp);
            cmd.AddParameter("GLB_Absent_UseRoomTemp", ComponentId, AbsentWithRoomSettings);
        }

        protected override void AddPresentParameter(TransactionCommand cmd, bool preset)
        {
            // With preset true, only the four day and night end times and temperatures go into
            // cmd; the start, the end and the room-settings flag are left out. With preset false,
            // all seven parameters are added.
            if (!preset)
            {
                cmd.AddParameter("GLB_Present_Start", ComponentId, PresentStart);
                cmd.AddParameter("GLB_Present_End", ComponentId, PresentEnd);
                cmd.AddParameter("GLB_Present_UseRoomShiftAndTemp", ComponentId, PresentWithRoomSettings);
            }

            cmd.AddParameter("GLB_Present_Day_End", ComponentId, PresentDayEnd);
            cmd.AddParameter("GLB_Present_Day_Temp", ComponentId, PresentDayTemp);
            cmd.AddParameter("GLB_Present_Night_End", ComponentId, PresentNightEnd);
            cmd.AddParameter("GLB_Present_Night_Temp", ComponentId, PresentNightTemp);
        }

        protected override void AddOverdriveParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_Exception_Start", ComponentId, OverdriveStart);
            cmd.AddParameter("GLB_Exception_End", ComponentId, OverdriveEnd);
            cmd.AddParameter("GLB_Exception_Temp", ComponentId, OverdriveTemp);
            // The relative flag is added with the start, end and temperature, so cmd carries the
            // override values together with how the temperature is to be read.
            cmd.AddParameter("GLB_Exception_IsRelative", ComponentId, IsOverdriveRelative);
        }

        protected override void AddDayNightTimeParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_Day_End", ComponentId, DayEndLocal);
            cmd.AddParameter("GLB_Night_End", ComponentId, NightEndLocal);
        }

        /// <summary>
        /// Writes all five local temperature levels together; no Preset level is sent from here.
        /// </summary>
        protected override void AddTemperaturLevelParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_Min_Temp", ComponentId, MinTempLocal);
            cmd.AddParameter("GLB_Max_Temp", ComponentId, MaxTempLocal);
            cmd.AddParameter("GLB_FP_Temp", ComponentId, AntiFreezeTempLocal);
            cmd.AddParameter("GLB_Economy_Temp", ComponentId, EcoTempLocal);
            cmd.AddParameter("GLB_Comfort_Temp", ComponentId, ComfortTempLocal);
        }

        protected override void AddScheduleParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_Schedule_TimeRangeActive", ComponentId, ScheduleTimeRangeLocal);
            cmd.AddParameter("GLB_Schedule_Time_Start", ComponentId, ScheduleStartTimeLocal);
            cmd.AddParameter("GLB_Schedule_Time_End", ComponentId, ScheduleEndTimeLocal);
            cmd.AddParameter("GLB_Schedule_Temperature", ComponentId, ScheduleTempLocal);
        }

        /// <summary>
        /// Only the heat-on flag is added here. The heat-off flag has its own override below, so
        /// each one can be added to a command without the other.
        /// </summary>
        protected override void AddHeatOptimizationParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_OptiHeatOn_Active", ComponentId, HeatOptStatusLocal);
        }

        protected override void AddHeatOffOptimizationParameter(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_OptiHeatOff_Active", ComponentId, HeatOffOptStatusLocal);
        }

        public void FillResetToPresetCmd(TransactionCommand cmd)
        {
            // Adds a trigger rather than a parameter. The cast makes the value a byte, not an int.
            cmd.AddTrigger("GLB_CMD_ResetToPreset", ComponentId, (byte)1);
        }
    }
}

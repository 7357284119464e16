/*
 * Derives values that no data point carries, with one Browse overload per object type, reading the
 * other objects it needs from the controller's cache. Every lookup goes through Get: an object not
 * yet cached is requested through AddObject and treated as absent, so a value stays empty or
 * unchanged until a later call finds it. Lists are filled from their active ids. Locations
 * (object, room groups, rooms) get counts, inherited values and a heating mode that can fall back
 * to the level above. Components are matched to CAN bus components, and to each other, by serial
 * number. Tree, window contact and sensor objects are built anew on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.ObjectDispatcher
{
    /// <summary>
    /// Fills, once per exchange cycle, the values of an object that are no data points: the
    /// children of lists (from their activity flags), names of parents, counts of rooms and
    /// components, planned and taught figures, values inherited from the level above, heating
    /// modes and the window contacts. Other objects are taken from the cache; one that is not
    /// there yet is asked for and shows up in a later cycle.
    /// </summary>
    public class ObjectReader : ICacheBrowse
    {
        private readonly ValueUpdateHandler _updateMethod;
        private readonly IObjectModelController _controller;

        public ObjectReader(ValueUpdateHandler updateMethod, IObjectModelController controller)
        {
            _updateMethod = updateMethod;
            _controller = controller;
        }

        #region cache access

        /// <summary>
        /// Looks the id up without waiting. A missing object is requested and null is returned for
        /// this call; a cached object of another type than T also gives null through the as cast.
        /// </summary>
        private T Get<T>(DataObjectType type, uint id) where T : class, IDataObject
        {
            var key = new DataObjectID(type, id);
            if (!_controller.ContainsObject(key))
            {
                _controller.AddObject(key);
                return null;
            }
            return _controller.GetData(key, false) as T;
        }

        private List<T> Items<T>(DataObjectType listType)
        {
            // Every list is held under id 1. A missing list gives an empty result, and OfType
            // drops children that are not T.
            var list = Get<IListObject>(listType, 1);
            return list == null ? new List<T>() : list.OfType<T>().ToList();
        }

        private T Find<T>(DataObjectType listType, uint id) where T : IDataObject
        {
            // The first list child with the component id, or default when none matches or the list
            // is missing.
            return Items<T>(listType).FirstOrDefault(i => i.ComponentId == id);
        }

        /// <summary>The active ids of a list become its children (copies of the cached objects).</summary>
        private void FillList(IListObject list, DataObjectType childType)
        {
            var children = new List<IDataObject>();
            // Ids run from 1 to MaxListCount inclusive, and only active ids are looked up, so only
            // those are ever requested. For example, with MaxListCount 3, ids 1 and 3 active and 3
            // not yet cached, the children are a copy of 1, and id 3 is requested for a later
            // call.
            for (uint i = 1; i <= list.MaxListCount; i++)
            {
                var child = list.IsActive(i) ? Get<IDataObject>(childType, i) : null;
                // The type id check drops objects the cache holds under this id but of another
                // type.
                if (child != null && child.InstObjectType.TypeId == childType)
                {
                    // Copies keep the list's children separate from the cached objects.
                    children.Add(child.Clone());
                }
            }
            SetChildren(list, children);
        }

        private static void SetChildren(IListObject list, IEnumerable<IDataObject> children)
        {
            // Replaces the children completely, so a child not found this time disappears from the
            // list.
            list.Clear();
            foreach (IDataObject child in children)
            {
                list.Add(child);
            }
        }

        #endregion

        #region lists

        public void Browse(Rooms Object) { FillList(Object, Object.ChildDataObjectType); }
        public void Browse(RoomGroups Object) { FillList(Object, Object.ChildDataObjectType); }
        public void Browse(Pumps Object) { FillList(Object, Object.ChildDataObjectType); }
        public void Browse(RUIs Object) { FillList(Object, Object.ChildDataObjectType); }
        public void Browse(HCIRCs Object) { FillList(Object, Object.ChildDataObjectType); }
        public void Browse(HeaterCircuitControls Object) { FillList(Object, Object.ChildDataObjectType); }
        public void Browse(Gateways Object) { FillList(Object, Object.ChildDataObjectType); }
        public void Browse(Users Object) { FillList(Object, Object.ChildDataObjectType); }
        public void Browse(Components Object) { FillList(Object, Object.ChildDataObjectType); }

        /// <summary>CAN pumps are the bus components of device type 4.</summary>
        public void Browse(CANPumps Object) { BrowseCan(Object); }

        /// <summary>CAN room units are the bus components of the RGB device types.</summary>
        public void Browse(CANRuis Object) { BrowseCan(Object); }

        /// <summary>CAN gateways are the bus components of device type 7.</summary>
        public void Browse(CANGateways Object) { BrowseCan(Object); }

        /// <summary>A CAN list's children are the bus components whose device type is the list's own.</summary>
        private void BrowseCan(ICANDeviceList list)
        {
            // Device types are reset and then set per bus component. The list's ComponentId is
            // switched to each component's id before its DeviceType is assigned, and restored
            // afterwards so that FillList sees the list's own id.
            list.ResetDeviceTypes();
            uint id = list.ComponentId;
            // Bus components with ids beyond the list's capacity are skipped.
            foreach (Component component in Items<Component>(DataObjectType.CanBus).Where(c => c.ComponentId <= list.MaxListCount))
            {
                list.ComponentId = component.ComponentId;
                list.DeviceType = component.DeviceType;
            }
            list.ComponentId = id;
            FillList(list, list.ChildDataObjectType);
        }

        /// <summary>The object, then its room groups and rooms, in their location order.</summary>
        public void Browse(Locations Object)
        {
            var locations = new List<IDataObject>();
            var objectInfo = Get<ObjectInfo>(DataObjectType.Object, 1);
            // The object info is included only once it is cached. Room groups and rooms follow as
            // copies before Sort reorders them.
            if (objectInfo != null) locations.Add(objectInfo.Clone());
            locations.AddRange(Items<RoomGroup>(DataObjectType.ListRoomGroup).Select(g => g.Clone()));
            locations.AddRange(Items<Room>(DataObjectType.ListRoom).Select(r => r.Clone()));
            SetChildren(Object, locations);
            Object.Sort();
        }

        /// <summary>
        /// Each of these is read at id 1. Lists contribute their tree children and single tree
        /// objects contribute themselves; a source that is neither, or is not cached yet, adds
        /// nothing.
        /// </summary>
        private static readonly DataObjectType[] TreeSources =
        {
            DataObjectType.Object, DataObjectType.ListRoomGroup, DataObjectType.ListRoom, DataObjectType.Pumps,
            DataObjectType.ListRUI, DataObjectType.WindowContact_Base, DataObjectType.Server, DataObjectType.GSD,
            DataObjectType.HCIRCs, DataObjectType.Heater, DataObjectType.GatewayBase, DataObjectType.Gateways,
            DataObjectType.CANRoot, DataObjectType.CANPumpInstances, DataObjectType.CANRuiInstances,
            DataObjectType.CANRtsInstances, DataObjectType.CANZbgInstances, DataObjectType.CanGateways,
            DataObjectType.CANPumps, DataObjectType.CanGatewayList, DataObjectType.CANRuis,
        };

        /// <summary>Every object shown in the tree: single objects and the children of lists.</summary>
        public void Browse(TreeObjects Object)
        {
            var items = new List<IDataObject>();
            foreach (DataObjectType type in TreeSources)
            {
                IDataObject source = Get<IDataObject>(type, 1);
                // List children without tree info are left out.
                if (source is IListObject)
                    items.AddRange(((IListObject)source).OfType<ITreeObjectInfo>().Select(i => i.Clone()));
                else if (source is ITreeObjectInfo)
                    items.Add(source.Clone());
            }
            // The NTC sensors a pump reports active hang below it (they share its id).
            foreach (Pump pump in Items<Pump>(DataObjectType.Pumps))
            {
                // Sensors are created fresh on each call with the pump's id. A pump with both
                // flags set gives two sensors of different types sharing one id, and a pump whose
                // flag clears has no sensor in the next tree.
                if (pump.TempFluidFPExtActive) items.Add(Sensor(ObjectBase<PumpNTCSensorFP>.Create(pump.ComponentId), pump));
                if (pump.TempFluidRPExtActive) items.Add(Sensor(ObjectBase<PumpNTCSensorRP>.Create(pump.ComponentId), pump));
            }
            SetChildren(Object, items);
        }

        private static IDataObject Sensor<T>(PumpNTCSensor<T> sensor, Pump pump) where T : ObjectBase, new()
        {
            // The sensor takes its parent name, teach-in state and read-in state from the pump.
            sensor.ParentName = pump.Name;
            sensor.IsTeachedIn = pump.IsTeachedIn;
            sensor.FirstReadIn = pump.FirstReadIn;
            return sensor;
        }

        /// <summary>A window contact for each pump and each RUI that has a vent detector.</summary>
        public void Browse(WindowContacts Object)
        {
            var contacts = new List<IDataObject>();
            foreach (Pump pump in Items<Pump>(DataObjectType.Pumps).Where(p => p.VentDetector))
            {
                // A contact shares the id of its pump or RUI, so a pump and a RUI with the same id
                // give two contacts of different types.
                var contact = ObjectBase<WindowContactPump>.Create(pump.ComponentId);
                FillContact(contact, pump);
                contacts.Add(contact);
            }
            foreach (RUI rui in Items<RUI>(DataObjectType.ListRUI).Where(r => r.VentDetector))
            {
                var contact = ObjectBase<WindowContactRUI>.Create(rui.ComponentId);
                FillContact(contact, rui);
                contacts.Add(contact);
            }
            SetChildren(Object, contacts);
        }

        #endregion

        #region locations

        public void Browse(ObjectInfo Object)
        {
            // Refreshed on every location browse, because the flag is static and shared by all
            // rooms, room groups and object infos.
            SetCoolingProjected();
            var rooms = Items<Room>(DataObjectType.ListRoom);
            var groups = Items<RoomGroup>(DataObjectType.ListRoomGroup);
            var pumps = Items<Pump>(DataObjectType.Pumps);
            var ruis = Items<RUI>(DataObjectType.ListRUI);
            Object.RoomCount = rooms.Count;
            Object.RoomGroupCount = groups.Count;
            // These counts and the heating mode sums below are narrowed to byte; the other counts
            // stay int.
            Object.RoomCountExcludeFromGlobal = (byte)rooms.Count(r => r.ExcludeFromGlobal);
            Object.RoomGroupCountExcludeFromGlobal = (byte)groups.Count(g => g.ExcludeFromGlobal);
            Object.WindowContactCount = rooms.Count(r => r.WindowContactProjected);
            // Heating counts every room whose state is neither None nor one of the cooling states.
            Object.RoomHeatingCount = rooms.Count(IsHeating);
            Object.RoomCoolingCount = rooms.Count(r => r.HeatingState == HeatingState.Cooling);
            Object.RoomQuickHeatingUpCount = rooms.Count(r => r.QuickHeatingUp);
            // The rooms per heating mode are the sums of the room groups' counts.
            Object.RoomCountSchedule = (byte)groups.Sum(g => g.RoomCountSchedule);
            Object.RoomCountPresent = (byte)groups.Sum(g => g.RoomCountPresent);
            Object.RoomCountAbsent = (byte)groups.Sum(g => g.RoomCountAbsent);
            Object.RoomCountException = (byte)groups.Sum(g => g.RoomCountException);
            Object.PumpsManualModeActiveCount = pumps.Count(p => p.ManualMode);
            // Pumps and RUIs are added together; other component kinds are not counted here.
            Object.NotTeachtedInComponentCount = pumps.Count(p => !p.IsTeachedIn) + ruis.Count(r => !r.IsTeachedIn);
            Object.ComponentWithErrorCount = pumps.Count(p => p.HasError) + ruis.Count(r => r.HasError);
            SetComponentFigures(Object, pumps, ruis);
            // With no parent at plant level, only the plant's own mode flags decide, giving Off
            // when none is set.
            SetHeatingMode(Object, null);
            // The level's set temperature is in force while a mode (its own or a central one) sets it.
            Object.IsSetTemperatureValid = Object.HeatingMode != HeatingModes.Off;
        }

        public void Browse(RoomGroup Object)
        {
            SetCoolingProjected();
            var objectInfo = Get<ObjectInfo>(DataObjectType.Object, 1);
            // The group's rooms are those that refer to its id. Pumps and RUIs are then matched to
            // these rooms by their room reference.
            var rooms = Items<Room>(DataObjectType.ListRoom).Where(r => r.RoomGroupRefId == Object.ComponentId).ToList();
            var roomIds = rooms.Select(r => r.ComponentId).ToList();
            Object.ParentName = objectInfo == null ? string.Empty : objectInfo.Name;
            // Heat-up and heat-off optimisation are offered where the plant has them (GLB_OptiHeatOn_Available).
            Object.HeatOptProjected = objectInfo != null && objectInfo.HeatOptProjected;
            // A room group is always counted as taught in.
            Object.IsTeachedIn = true;
            Object.RoomCount = rooms.Count;
            Object.RoomCountExcludeFromGlobal = (byte)rooms.Count(r => r.ExcludeFromGlobal);
            Object.WindowContactCount = rooms.Count(r => r.WindowContactProjected);
            Object.RoomHeatingCount = rooms.Count(IsHeating);
            Object.RoomCoolingCount = rooms.Count(r => r.HeatingState == HeatingState.Cooling);
            Object.RoomQuickHeatingUpCount = rooms.Count(r => r.QuickHeatingUp);
            SetComponentFigures(Object,
                Items<Pump>(DataObjectType.Pumps).Where(p => roomIds.Contains(p.Room_Ref_ID)).ToList(),
                Items<RUI>(DataObjectType.ListRUI).Where(r => roomIds.Contains(r.RoomRefId)).ToList());
            // Inherits from the object info. While that is not cached, the inherited values keep
            // what they had.
            Inherit(Object, objectInfo);
            SetHeatingMode(Object, objectInfo);
            Object.IsSetTemperatureValid = Object.HeatingMode != HeatingModes.Off;
        }

        public void Browse(Room Object)
        {
            SetCoolingProjected();
            // A group reference of 0 means no group. Otherwise the group must be found in the room
            // group list; if it is not, the parent falls back to the object info for this call.
            var group = Object.RoomGroupRefId == 0 ? null : Find<RoomGroup>(DataObjectType.ListRoomGroup, Object.RoomGroupRefId);
            ILocation parent = group != null ? (ILocation)group : Get<ObjectInfo>(DataObjectType.Object, 1);
            var pumps = Items<Pump>(DataObjectType.Pumps).Where(p => p.Room_Ref_ID == Object.ComponentId).ToList();
            var ruis = Items<RUI>(DataObjectType.ListRUI).Where(r => r.RoomRefId == Object.ComponentId).ToList();
            Object.RoomGroupName = group == null ? string.Empty : group.Name;
            // False while the object info is not cached.
            Object.HeatOptProjected = Get<ObjectInfo>(DataObjectType.Object, 1)?.HeatOptProjected == true;
            Object.RoomGroupExcludeFromGlobal = group != null && group.ExcludeFromGlobal;
            Object.IsRoomGroupScheduleInheritActive = group != null && group.IsScheduleInheritActive;
            Object.IsTeachedIn = true;
            Object.WindowContactProjected = pumps.Any(p => p.VentDetector) || ruis.Any(r => r.VentDetector);
            Object.WindowContactActive = pumps.Any(p => p.VentDetectorActive) || ruis.Any(r => r.VentDetectorActive);
            Object.RoomContainingTowelWarmer = pumps.Any(p => p.PumpIsTowelWarmer);
            // The heater circuit references of the room's pumps, without 0 and without repeats.
            // For example, pumps on circuits 2, 0 and 2 give [2].
            Object.UsedHeaterCircuits = pumps.Select(p => (uint)p.HeaterCircuitRef).Where(h => h != 0).Distinct().ToList();
            SetComponentFigures(Object, pumps, ruis);
            // The room's error text tells the current events of its pumps and room units.
            Object.ErrorText = string.Join(Environment.NewLine, pumps.Select(p => ErrorText(ErrorInfoComponentType.Pump, p.ComponentId))
                .Concat(ruis.Select(r => ErrorText(ErrorInfoComponentType.Rui, r.ComponentId))).Where(t => t.Length > 0));
            // Empty error texts are filtered out above, so HasError is true only when some pump or
            // RUI of the room has a current event.
            Object.HasError = Object.ErrorText.Length > 0;
            // Inherits from, and derives the mode from, the group, or from the object info when
            // there is no group.
            Inherit(Object, parent);
            SetHeatingMode(Object, parent);
        }

        /// <summary>Cooling is projected on the plant once one of its heater circuits has cooling available.</summary>
        private void SetCoolingProjected()
        {
            var circuits = Get<HCIRCs>(DataObjectType.HCIRCs, 1);
            // The flag is static, so one assignment serves all three location classes. It is false
            // while the heater circuits list is not cached.
            Room.CoolingProjectedStatic = RoomGroup.CoolingProjectedStatic = ObjectInfo.CoolingProjectedStatic = circuits != null && circuits.CoolingProjected();
        }

        private static bool IsHeating(Room room)
        {
            // Any state other than None and the cooling states counts as heating, including states
            // not named here.
            var state = room.HeatingState;
            return state != HeatingState.None && state != HeatingState.Cooling
                && state != HeatingState.CoolingDownOpt && state != HeatingState.CoolingDownOptPlus;
        }

        /// <summary>Planned are the components assigned to the location, taught those with a serial number.</summary>
        private static void SetComponentFigures<T>(LocationBase<T> location, List<Pump> pumps, List<RUI> ruis) where T : ObjectBase, new()
        {
            // Planned counts every component passed in, and ComponentCount is the sum of both
            // kinds. For example, 2 pumps and 1 RUI give 3.
            location.PlannedPumps = pumps.Count;
            location.TeachedPumps = pumps.Count(p => p.IsTeachedIn);
            location.PlannedRUIs = ruis.Count;
            location.TeachedRUIs = ruis.Count(r => r.IsTeachedIn);
            location.ComponentCount = pumps.Count + ruis.Count;
        }

        /// <summary>The inherited values are the values in force one level up.</summary>
        private static void Inherit(ILocation location, ILocation parent)
        {
            // Without a parent, the inherited values are left as they were.
            if (parent == null) return;
            location.MinTempInherit = parent.MinTempActive;
            location.MaxTempInherit = parent.MaxTempActive;
            location.AntiFreezeTempInherit = parent.AntiFreezeTempActive;
            location.EcoTempInherit = parent.EcoTempActive;
            location.ComfortTempInherit = parent.ComfortTempActive;
            location.MinTempCoolingInherit = parent.MinTempCoolingActive;
            location.MaxTempCoolingInherit = parent.MaxTempCoolingActive;
            location.EcoTempCoolingInherit = parent.EcoTempCoolingActive;
            location.ComfortTempCoolingInherit = parent.ComfortTempCoolingActive;
            location.DayEndInherit = parent.DayEndActive;
            location.NightEndInherit = parent.NightEndActive;
            // Schedule tables are copied rather than shared, so later changes to the parent's
            // arrays do not reach this location.
            location.ScheduleTimeRangeInherit = Copy(parent.ScheduleTimeRangeActive, location.ScheduleTimeRangeInherit);
            location.ScheduleStartTimeInherit = Copy(parent.ScheduleStartTimeActive, location.ScheduleStartTimeInherit);
            location.ScheduleEndTimeInherit = Copy(parent.ScheduleEndTimeActive, location.ScheduleEndTimeInherit);
            location.ScheduleTempInherit = Copy(parent.ScheduleTempActive, location.ScheduleTempInherit);
            location.ScheduleTempCoolingInherit = Copy(parent.ScheduleTempCoolingActive, location.ScheduleTempCoolingInherit);
            location.HeatOptStatusInherit = parent.HeatOptStatusActive;
            location.HeatOffOptStatusInherit = parent.HeatOffOptStatusActive;
        }

        private static T[,] Copy<T>(T[,] source, T[,] current)
        {
            // A null source keeps the current table instead of clearing it. Array.Clone copies the
            // elements shallowly.
            return source == null ? current : (T[,])source.Clone();
        }

        /// <summary>
        /// The mode set on this level; a room or room group without one of its own shows the mode
        /// of the level above (or the central mode that level shows) as the central mode.
        /// </summary>
        private static void SetHeatingMode<T>(LocationBase<T> location, ILocation parent) where T : ObjectBase, new()
        {
            // The location's own flags take precedence in this order: override, absent, present,
            // schedule. When none is set, the mode is Off.
            HeatingModes mode = location.OverdriveActive ? HeatingModes.PermanentOverride
                : location.AbsentActive ? HeatingModes.PermanentOff
                : location.PresentActive ? HeatingModes.PermanentOn
                : location.ScheduleActive ? HeatingModes.TimeProgram : HeatingModes.Off;
            // Only an Off location falls back, and only to a parent mode in the range TimeProgram
            // to PermanentOverrideCentral.
            if (mode == HeatingModes.Off && parent != null && parent.HeatingMode >= HeatingModes.TimeProgram && parent.HeatingMode <= HeatingModes.PermanentOverrideCentral)
            {
                // A parent mode past PermanentOverride is already central and is taken as it is. A
                // local parent mode is shifted by the distance from TimeProgram to
                // TimeProgramCentral, so a parent on TimeProgram gives TimeProgramCentral. This
                // relies on the local and central modes keeping the same order in the enum.
                mode = parent.HeatingMode > HeatingModes.PermanentOverride ? parent.HeatingMode
                    : parent.HeatingMode + (HeatingModes.TimeProgramCentral - HeatingModes.TimeProgram);
            }
            location.HeatingMode = mode;
        }

        #endregion

        #region components

        public void Browse(Pump Object)
        {
            // Room and room group names stay empty while the room is not found in the room list.
            var room = Find<Room>(DataObjectType.ListRoom, Object.Room_Ref_ID);
            Object.RoomName = room == null ? string.Empty : room.Name;
            Object.RoomGroupName = room == null ? string.Empty : room.RoomGroupName;
            // A circuit reference of 0 means no circuit.
            var circuit = Object.HeaterCircuitRef == 0 ? null : Find<HCIRC>(DataObjectType.HCIRCs, Object.HeaterCircuitRef);
            Object.HeaterCircuitName = circuit == null ? string.Empty : circuit.Name;
            Object.ErrorText = ErrorText(ErrorInfoComponentType.Pump, Object.ComponentId);
            // The pump's CAN id and hardware version are those of the CAN component with its serial number.
            var can = Items<Component>(DataObjectType.CanBus).FirstOrDefault(c => Object.SerialNo != 0 && c.SerialNumber == Object.SerialNo);
            // A serial number of 0 matches no CAN component, so CanId and HwVersion stay 0 until a
            // bus component with the pump's serial number is listed.
            Object.CanId = can == null ? 0 : can.ComponentId;
            Object.HwVersion = can == null ? (ushort)0 : can.HwVersion;
            // Room state is copied only when the room was found; otherwise those values keep their
            // previous ones.
            SetRoomInfos(Object, room);
        }

        public void Browse(RUI Object)
        {
            var room = Find<Room>(DataObjectType.ListRoom, Object.RoomRefId);
            // A missing serial number counts as 0, that is, not taught in.
            Object.IsTeachedIn = Object.SerialNumber.GetValueOrDefault() != 0;
            Object.ErrorText = ErrorText(ErrorInfoComponentType.Rui, Object.ComponentId);
            // The hardware version is that of the CAN component with the RUI's serial number.
            var can = Items<Component>(DataObjectType.CanBus).FirstOrDefault(c => Object.SerialNo != 0 && c.SerialNumber == Object.SerialNo);
            Object.HwVersion = can == null ? (ushort)0 : can.HwVersion;
            Object.RoomName = room == null ? string.Empty : room.Name;
            Object.RoomGroupName = room == null ? string.Empty : room.RoomGroupName;
            // Without a room, the temperatures and schedule time keep their previous values.
            if (room != null)
            {
                Object.RoomCurrentTemperature = room.CurrentTemp;
                Object.RoomSetTemperature = room.SetTemperature;
                Object.RoomNextScheduleTime = room.NextScheduleTime;
            }
            SetRoomInfos(Object, room);
        }

        private static void SetRoomInfos(IRoomInfos infos, Room room)
        {
            if (room == null) return;
            infos.RoomHeatingMode = room.HeatingMode;
            infos.RoomHeatingState = room.HeatingState;
            // Any non-zero WindowOpen value counts as open.
            infos.RoomIsWindowOpen = room.WindowOpen != 0;
            infos.RoomIsFpActive = room.IsFpActive;
        }

        /// <summary>Room, room group and operating hours are those of the pump or room unit taught in with the component's serial number.</summary>
        public void Browse(Component Object)
        {
            // A serial number of 0 matches nothing. When both a pump and a RUI match, the pump's
            // room is used.
            var pump = Items<Pump>(DataObjectType.Pumps).FirstOrDefault(p => Object.SerialNumber != 0 && p.SerialNo == Object.SerialNumber);
            var rui = Items<RUI>(DataObjectType.ListRUI).FirstOrDefault(r => Object.SerialNumber != 0 && r.SerialNo == Object.SerialNumber);
            // Null when no pump matches; a matching RUI does not set it.
            Object.OperatingHours = pump?.OperatingHours;
            (Object.RoomName, Object.RoomGroupName) = RoomNames(pump?.Room_Ref_ID ?? rui?.RoomRefId);
        }

        public void Browse(Gateway Object)
        {
            // Taught in exactly when a serial number is set.
            Object.IsTeachedIn = Object.SerialNo != 0;
            // CanId is 0 while no CAN gateway with the same non-zero serial number is listed.
            var canGateway = Items<CANGateway>(DataObjectType.CanGatewayList).FirstOrDefault(c => c.SerialNo != 0 && c.SerialNo == Object.SerialNo);
            Object.CanId = canGateway == null ? 0 : canGateway.ComponentId;
        }

        public void Browse(CANPump Object)
        {
            // The device data of the pump's CAN slot, as the bus component reports it.
            var component = Find<Component>(DataObjectType.CanBus, Object.ComponentId);
            // Without the bus component, the device data keep their previous values.
            if (component != null)
            {
                Object.SerialNo = component.SerialNumber;
                Object.IsAssigned = component.IsAssigned;
                Object.VersionNumber = component.VersionNumber;
                Object.SwVersion = component.SwVersion;
                Object.HwVersion = component.HwVersion;
            }
            // Matched after the serial number has been copied above, so the bus component's
            // current serial number is used for the match in the same call.
            var pump = Items<Pump>(DataObjectType.Pumps).FirstOrDefault(p => p.SerialNo != 0 && p.SerialNo == Object.SerialNo);
            Object.TeachedName = pump == null ? string.Empty : pump.Name;
            // Shown in the tree: the name of the pump it is taught in as, else its kind and CAN id.
            Object.Name = pump == null ? Object.TypeName + " " + Object.ComponentId : pump.Name;
            (Object.RoomName, Object.RoomGroupName) = RoomNames(pump?.Room_Ref_ID);
        }

        public void Browse(CANGateway Object)
        {
            // Same pattern as CANPump: device data come from the bus component in the same slot,
            // followed by a teach-in match by serial number.
            var component = Find<Component>(DataObjectType.CanBus, Object.ComponentId);
            if (component != null)
            {
                Object.SerialNo = component.SerialNumber;
                Object.DeviceVariant = component.DeviceVariant;
                Object.VersionNumber = component.VersionNumber;
                Object.HwVersion = component.HwVersion;
                Object.BootloaderVersion = component.BootloaderVersion;
            }
            var gateway = Items<Gateway>(DataObjectType.Gateways).FirstOrDefault(g => g.SerialNo != 0 && g.SerialNo == Object.SerialNo);
            Object.IsTeachedIn = gateway != null;
            // Gateways that are not taught in are named by their type name and CAN id; for slot 3
            // that is the type name followed by 3.
            Object.Name = gateway == null ? Object.TypeName + " " + Object.ComponentId : gateway.Name;
        }

        public void Browse(CANRui Object)
        {
            var component = Find<Component>(DataObjectType.CanBus, Object.ComponentId);
            if (component != null)
            {
                // The bus device type is taken directly as a RUIType.
                Object.RuiType = (RUIType)component.DeviceType;
                Object.SerialNo = component.SerialNumber;
                Object.DeviceVariant = component.DeviceVariant;
                Object.VersionNumber = component.VersionNumber;
                Object.SwVersion = component.SwVersion;
                Object.HwVersion = component.HwVersion;
            }
            // RUIs without a serial number are skipped.
            var rui = Items<RUI>(DataObjectType.ListRUI).FirstOrDefault(r => r.SerialNumber.GetValueOrDefault() != 0 && r.SerialNumber == Object.SerialNo);
            Object.IsTeachedIn = rui != null;
            Object.Name = rui == null ? Object.TypeName + " " + Object.ComponentId : rui.Name;
            (Object.RoomName, Object.RoomGroupName) = RoomNames(rui?.RoomRefId);
        }

        /// <summary>The names of the room of the id and of its room group; empty where there is none.</summary>
        private (string Room, string Group) RoomNames(uint? roomId)
        {
            // A null id gives two empty names. A group id of 0, or a group not found, leaves only
            // the group name empty.
            var room = roomId == null ? null : Find<Room>(DataObjectType.ListRoom, roomId.Value);
            var group = room == null || room.RoomGroupRefId == 0 ? null : Find<RoomGroup>(DataObjectType.ListRoomGroup, room.RoomGroupRefId);
            return (room == null ? string.Empty : room.Name, group == null ? string.Empty : group.Name);
        }

        public void Browse(WindowContactPump Object)
        {
            // The contact shares the pump's id. Without that pump, the contact keeps its previous
            // values.
            var pump = Find<Pump>(DataObjectType.Pumps, Object.ComponentId);
            if (pump != null) FillContact(Object, pump);
        }

        public void Browse(WindowContactRUI Object)
        {
            var rui = Find<RUI>(DataObjectType.ListRUI, Object.ComponentId);
            if (rui != null) FillContact(Object, rui);
        }

        private static void FillContact<T>(WindowContact<T> contact, Pump pump) where T : ObjectBase, new()
        {
            // Everything the contact shows comes from its pump, including the room names that
            // Browse(Pump) derives.
            contact.WindowOpen = pump.WindowOpen;
            contact.VentDetector = pump.VentDetector;
            contact.VentDetectorActive = pump.VentDetectorActive;
            contact.SerialNumber = pump.SerialNo;
            contact.IsTeachedIn = pump.IsTeachedIn;
            contact.ParentName = pump.Name;
            contact.RoomName = pump.RoomName;
            contact.RoomGroupName = pump.RoomGroupName;
            contact.FirstReadIn = pump.FirstReadIn;
        }

        private static void FillContact<T>(WindowContact<T> contact, RUI rui) where T : ObjectBase, new()
        {
            // Mirrors the pump overload, using the RUI's fields.
            contact.WindowOpen = rui.WindowOpen;
            contact.VentDetector = rui.VentDetector;
            contact.VentDetectorActive = rui.VentDetectorActive;
            contact.SerialNumber = rui.SerialNumber;
            contact.IsTeachedIn = rui.IsTeachedIn;
            contact.ParentName = rui.Name;
            contact.RoomName = rui.RoomName;
            contact.RoomGroupName = rui.RoomGroupName;
            contact.FirstReadIn = rui.FirstReadIn;
        }

        /// <summary>
        /// A sensor carries the id of its pump, so its component id is used as the pump id.
        /// </summary>
        public void Browse(PumpNTCSensorFP Object) { SetSensorParent(Object, Object.ComponentId); }
        public void Browse(PumpNTCSensorRP Object) { SetSensorParent(Object, Object.ComponentId); }

        private void SetSensorParent<T>(PumpNTCSensor<T> sensor, uint pumpId) where T : ObjectBase, new()
        {
            var pump = Find<Pump>(DataObjectType.Pumps, pumpId);
            sensor.ParentName = pump == null ? string.Empty : pump.Name;
            // Not taught in while the pump is missing.
            sensor.IsTeachedIn = pump != null && pump.IsTeachedIn;
        }

        #endregion

        #region groups and server

        /// <summary>
        /// Counts all bus components, whatever their device type.
        /// </summary>
        public void Browse(CANRootGroup Object) { SetCounts(Object, Items<ITreeObjectInfo>(DataObjectType.CanBus)); }
        public void Browse(CANPumpGroup Object) { SetCounts(Object, Items<ITreeObjectInfo>(DataObjectType.CANPumps)); }
        public void Browse(CANGatewayGroup Object) { SetCounts(Object, Items<ITreeObjectInfo>(DataObjectType.CanGatewayList)); }
        /// <summary>
        /// The RUI group counts the bus components of both RGB device types.
        /// </summary>
        public void Browse(CANRuiGroup Object) { SetCounts(Object, CanComponents(CANDeviceType.RGB_PR, CANDeviceType.RGB_CO)); }
        public void Browse(CANRtsGroup Object) { SetCounts(Object, CanComponents(CANDeviceType.RTS)); }
        public void Browse(CANZbgGroup Object) { SetCounts(Object, CanComponents(CANDeviceType.ZBG_CO)); }

        public void Browse(GatewayGroup Object)
        {
            var gateways = Items<Gateway>(DataObjectType.Gateways);
            Object.ComponentCount = gateways.Count;
            // Gateways count as not taught in when they lack a serial number, as Browse(Gateway)
            // derives IsTeachedIn.
            Object.NotTeachedComponentCount = gateways.Count(g => !g.IsTeachedIn);
            Object.IsTeachedIn = true;
        }

        private List<ITreeObjectInfo> CanComponents(params CANDeviceType[] types)
        {
            // DeviceType is cast to CANDeviceType for the filter, and the components are then
            // counted through their tree info.
            return Items<Component>(DataObjectType.CanBus).Where(c => types.Contains((CANDeviceType)c.DeviceType)).Cast<ITreeObjectInfo>().ToList();
        }

        private static void SetCounts<T>(CANGroupBase<T> group, List<ITreeObjectInfo> members) where T : ObjectBase, new()
        {
            group.ComponentCount = members.Count;
            // HasError is true when any member has an error; an empty group gets zero counts and
            // no error.
            group.NotTeachedComponentCount = members.Count(m => !m.IsTeachedIn);
            group.HasError = members.Any(m => m.HasError);
            // Groups themselves are always counted as taught in.
            group.IsTeachedIn = true;
        }

        public void Browse(ServerStatus Object)
        {
            var objectInfo = Get<ObjectInfo>(DataObjectType.Object, 1);
            Object.ParentName = objectInfo == null ? string.Empty : objectInfo.Name;
            Object.PumpsManualModeActiveCount = Items<Pump>(DataObjectType.Pumps).Count(p => p.ManualMode);
            // Any pump in manual mode switches on the server's manual mode flag.
            Object.ManualModeActive = Object.PumpsManualModeActiveCount > 0;
            // Counts the children of the circuit controls list. FillList puts only active ids
            // there, so this is the number of active controls as of that list's last fill.
            Object.ActiveHeaterCircuitControlCount = Items<HeaterCircuitControl>(DataObjectType.HeaterCircuitControls).Count;
            // The SD card state is the one the GSD object reads from the device.
            var gsd = Get<GSD>(DataObjectType.GSD, 1);
            // Without the GSD object, the SD card flags keep their previous values.
            if (gsd != null)
            {
                Object.SdCardExists = gsd.Exists;
                Object.SdCardReadOnly = gsd.ReadOnly;
            }
        }

        public void Browse(HCIRC Object)
        {
            var objectInfo = Get<ObjectInfo>(DataObjectType.Object, 1);
            Object.ParentName = objectInfo == null ? string.Empty : objectInfo.Name;
            // The circuit's control is the active one that names the circuit's number.
            var hcc = Items<HeaterCircuitControl>(DataObjectType.HeaterCircuitControls).FirstOrDefault(c => c.IsActive && c.HcNumber == Object.ComponentId);
            // 0 when no active control names this circuit.
            Object.AssoziatedHeaterCircuitControlId = hcc == null ? 0 : hcc.ComponentId;
            // The heater temperature is the heater's flow temperature.
            Object.HeaterTemp = Get<Heater>(DataObjectType.Heater, 1)?.FlowTemperature ?? 0;
            // Without a control, the values taken from it keep their previous ones. HeaterTemp
            // above is 0 while the heater is not cached.
            if (hcc == null) return;
            Object.TempPrimary = hcc.TempPrimary;
            Object.ValveStrokePercentage = hcc.ValveStrokePercentage;
            Object.AnalogOutValue = hcc.ValveStrokeSet;
            Object.MinValveStrokeValue = hcc.MinValveStrokeValue;
            Object.HCCManualMode = hcc.ManualModeSwitch;
            Object.HCCSetTemp = hcc.SetTemp;
        }

        /// <summary>A circuit control's analog output is the server's valve output of its number.</summary>
        public void Browse(HeaterCircuitControl Object)
        {
            var status = Get<ServerStatus>(DataObjectType.Server, 1);
            // Ids 1 and 2 take the two mixer outputs and any other id gets 0. Without a cached
            // server status, the value is kept.
            if (status != null) Object.AnalogOutValue = Object.ComponentId == 1 ? status.Mixer1AnalogOutValue : Object.ComponentId == 2 ? status.Mixer2AnalogOutValue : 0;
        }

        public void Browse(Heater Object)
        {
            var objectInfo = Get<ObjectInfo>(DataObjectType.Object, 1);
            Object.ParentName = objectInfo == null ? string.Empty : objectInfo.Name;
            // The heater's analog output is the server's; its control is the first active circuit control (on heater unit 1).
            var status = Get<ServerStatus>(DataObjectType.Server, 1);
            if (status != null) Object.HeaterAnalogOutValue = status.HeaterAnalogOutValue;
            var hcc = Items<HeaterCircuitControl>(DataObjectType.HeaterCircuitControls).FirstOrDefault(c => c.IsActive && c.ParentId == 1);
            // 0 when there is no such control, in which case MinValveStrokeValue is left as it
            // was.
            Object.AssoziatedHeaterCircuitControlId = hcc == null ? 0 : hcc.ComponentId;
            if (hcc != null) Object.MinValveStrokeValue = hcc.MinValveStrokeValue;
        }

        #endregion

        #region only data points

        /// <summary>
        /// Nothing to derive for these types; their values come from data points alone.
        /// </summary>
        public void Browse(NoObject Object) { }
        public void Browse(TimeOfDay Object) { }
        public void Browse(GSD Object) { }
        public void Browse(ServerIO Object) { }
        /// <summary>The device's current events as a list, each named after its component.</summary>
        public void Browse(ErrorInfos Object)
        {
            // The list is rebuilt on each call from CreateErrorInfoList, so entries no longer
            // reported disappear.
            Object.Clear();
            foreach (ErrorInfo info in Object.CreateErrorInfoList())
            {
                ErrorInfo entry = info;
                var type = (ErrorInfoComponentType)entry.ComponentType;
                // Only pump and RUI events get an instance name. Other events, and components not
                // yet listed, get an empty one.
                var component = type == ErrorInfoComponentType.Pump ? Find<ITreeObjectInfo>(DataObjectType.Pumps, entry.ComponentID)
                    : type == ErrorInfoComponentType.Rui ? Find<ITreeObjectInfo>(DataObjectType.ListRUI, entry.ComponentID) : null;
                entry.InstanceName = component == null ? string.Empty : component.Name;
                entry.ComponentTypeText = type.ToString();
                // ErrorText reads the EventText values set here from the cached error list.
                entry.EventText = entry.EventID.ToString();
                Object.Add(entry);
            }
        }

        /// <summary>The current events of one component, one per line; empty when it has none.</summary>
        private string ErrorText(ErrorInfoComponentType type, uint id)
        {
            // Empty while the error list is not cached. Otherwise it joins this component's event
            // texts, one per line.
            var errors = Get<ErrorInfos>(DataObjectType.Errors, 1);
            return errors == null ? string.Empty : string.Join(Environment.NewLine,
                errors.Where(e => e.ComponentType == (byte)type && e.ComponentID == id).Select(e => e.EventText));
        }
        /// <summary>
        /// Users have no derived values.
        /// </summary>
        public void Browse(User Object) { }

        #endregion
    }
}

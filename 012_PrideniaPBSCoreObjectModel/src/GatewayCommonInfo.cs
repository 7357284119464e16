/*
 * Keeps one gateway's state in two forms: scalar and numbered flat properties, and a sixteen-slot
 * table of GatewayRoomInformation entries. The flat properties hold fifteen rooms' worth of group
 * addresses, temperature values, room numbers and names, and FillGatewayRoomInformation copies
 * flat property N into table slot N for N from 1 to 15, leaving slot 0 untouched. Setting a flat
 * property does not update the table by itself, and within this class the fill runs only from
 * Clone, on the copy. Clone and SameValue each list the properties by hand, so a new property is
 * copied or compared only once it is added to that method's list.
 */
using System;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Abstract base for gateway objects. T is passed on to ObjectBase&lt;T&gt; and, by the
    /// constraint, must be an ObjectBase with a parameterless constructor. Because the constructor
    /// and Clone are protected, only derived classes can create instances or start a copy.
    /// </summary>
    public abstract class GatewayCommonInfo<T> : ObjectBase<T> where T : ObjectBase, new()
    {
        /// <summary>
        /// Passes TypeId to the base and builds the room table before anything else. A freshly
        /// built object therefore never hands a null array or a null slot to the
        /// GatewayRoomInformation getter, FillGatewayRoomInformation or SameValue. isCanDevice only
        /// seeds IsCanDevice: the setter stays public, and Clone overwrites the value on its
        /// destination.
        /// </summary>
        protected GatewayCommonInfo(DataObjectType TypeId, bool isCanDevice) : base(TypeId)
        {
            // There are sixteen slots although the flat properties run only from 1 to 15, so slot
            // N lines up with suffix N. Slot 0 is created here, but no method of this class writes
            // or compares it, so it keeps whatever a new GatewayRoomInformation holds.
            _gatewayRoomInformation = new GatewayRoomInformation[16];

            // Each slot gets its own instance. Without this loop the array would hold nulls, and
            // the first member access in FillGatewayRoomInformation or SameValue would throw
            // NullReferenceException.
            for (int i = 0; i < 16; ++i )
            {
                // Entries are not shared between slots or between gateways, so writing to one slot
                // leaves every other slot and every other gateway unchanged.
                _gatewayRoomInformation[i] = new GatewayRoomInformation();
            }

            // Set after the table is built. Nothing else in the constructor reads it, so moving
            // this line does not change the result.
            IsCanDevice = isCanDevice;
        }

        /// <summary>
        /// Returns the table array itself, not a copy. A caller that changes an entry, or replaces
        /// an element, changes this object's table directly. Such edits do not flow back into the
        /// numbered flat properties. Clone rebuilds the copy's table from those flat properties, so
        /// table-only edits are not carried into a clone, yet SameValue still sees them when it
        /// compares slots.
        /// </summary>
        public GatewayRoomInformation[] GatewayRoomInformation
        {
            get
            {
                return _gatewayRoomInformation;
            }
        }

        /// <summary>
        /// Backing storage for the table, held as a private auto-property. Its setter is private,
        /// so besides the constructor only Clone replaces it, and Clone does so on the destination
        /// object, never on the instance it is called on.
        /// </summary>
        private GatewayRoomInformation[] _gatewayRoomInformation { get; set; }

        /// <summary>
        /// Copied by Clone but left out of SameValue, so two gateways that differ only in this flag
        /// still compare as the same.
        /// </summary>
        public bool Commissioning_DeviceCheck { get; set; }

        /// <summary>
        /// Neither copied by Clone nor compared in SameValue. A destination passed to Clone keeps
        /// its own value, and a difference here never makes SameValue return false.
        /// </summary>
        public GatewayType GatewayType { get; set; }

        /// <summary>
        /// Seeded by the constructor argument, then both copied by Clone and compared in SameValue.
        /// A clone therefore reports the source's flag, not the value its own constructor received.
        /// </summary>
        public bool IsCanDevice { get; set; }

        /// <summary>
        /// Compared in SameValue like the other scalars. Nothing in this class treats it as a key,
        /// checks it for zero or rejects duplicates across gateways.
        /// </summary>
        public UInt64 SerialNo { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// Compared with the string == operator, which compares contents ordinally. Two null names
        /// are equal, while a null name and an empty name are not.
        /// </summary>
        public string Name { get; set; }

        public UInt32 SwVersion { get; set; }

        /// <summary>
        /// Part of the SameValue check, so two snapshots of the same gateway compare as different
        /// as soon as this counter differs, even when every other value is equal.
        /// </summary>
        public UInt32 MessageCounter { get; set; }

        public UInt16 Type { get; set; }

        public byte ButtonState { get; set; }

        public UInt16 LEDMode { get; set; }

        /// <summary>
        /// This index and MappingFileUploadIndexDevice are copied and compared independently.
        /// Nothing in this class keeps the two in step or checks one against the other.
        /// </summary>
        public UInt32 MappingFileUploadIndex { get; set; }

        public UInt32 MappingFileUploadIndexDevice { get; set; }

        public bool Connected { get; set; }

        public UInt16 PhysicalAddress { get; set; }

        /// <summary>
        /// Pairs by name with OutdoorTemperatureValue, but neither belongs to the room table. Both
        /// are handled only as scalars in Clone and SameValue.
        /// </summary>
        public UInt16 OutdoorTemperatureGroupAddress { get; set; }

        /// <summary>
        /// Compared with float ==. A NaN here makes SameValue false even against a clone of this
        /// object, while 0.0 and -0.0 count as equal. The same float rule applies to every
        /// temperature value below.
        /// </summary>
        public float OutdoorTemperatureValue { get; set; }

        /// <summary>
        /// Like the outdoor pair, this address and ErrorSignalValue are plain scalars outside the
        /// room table. The bool is compared exactly.
        /// </summary>
        public UInt16 ErrorSignalGroupAddress { get; set; }

        public bool ErrorSignalValue { get; set; }

        /// <summary>
        /// Both copied by Clone and compared in SameValue, unlike HwVersion and BootloaderVersion
        /// below.
        /// </summary>
        public UInt32 Firmwareversion { get; set; }

        /// <summary>
        /// Not copied by Clone and not compared in SameValue, and the same holds for
        /// BootloaderVersion. A destination passed to Clone keeps its own values for both, and
        /// differences here go unnoticed by SameValue.
        /// </summary>
        public UInt16 HwVersion { get; set; }

        public UInt32 BootloaderVersion { get; set; }

        /// <summary>
        /// First of fifteen numbered RoomTemperatureGroupAddress properties. Suffix N feeds slot
        /// N's RoomTemperatureGroupAddress when FillGatewayRoomInformation runs. The same pattern
        /// holds for each numbered group below (room value, change address and value, set address
        /// and value, room number and room name), always with suffixes 1 to 15 mapping to slots 1
        /// to 15.
        /// </summary>
        public UInt16 RoomTemperatureGroupAddress1 { get; set; }

        public UInt16 RoomTemperatureGroupAddress2 { get; set; }

        public UInt16 RoomTemperatureGroupAddress3 { get; set; }

        public UInt16 RoomTemperatureGroupAddress4 { get; set; }

        public UInt16 RoomTemperatureGroupAddress5 { get; set; }

        public UInt16 RoomTemperatureGroupAddress6 { get; set; }

        public UInt16 RoomTemperatureGroupAddress7 { get; set; }

        public UInt16 RoomTemperatureGroupAddress8 { get; set; }

        public UInt16 RoomTemperatureGroupAddress9 { get; set; }

        public UInt16 RoomTemperatureGroupAddress10 { get; set; }

        public UInt16 RoomTemperatureGroupAddress11 { get; set; }

        public UInt16 RoomTemperatureGroupAddress12 { get; set; }

        public UInt16 RoomTemperatureGroupAddress13 { get; set; }

        public UInt16 RoomTemperatureGroupAddress14 { get; set; }

        public UInt16 RoomTemperatureGroupAddress15 { get; set; }

        /// <summary>
        /// FillGatewayRoomInformation copies RoomTemperatureValueN into slot N's
        /// RoomTemperatureValue. SameValue compares the slot and this flat value separately, so a
        /// mismatch in either one gives false.
        /// </summary>
        public float RoomTemperatureValue1 { get; set; }

        public float RoomTemperatureValue2 { get; set; }

        public float RoomTemperatureValue3 { get; set; }

        public float RoomTemperatureValue4 { get; set; }

        public float RoomTemperatureValue5 { get; set; }

        public float RoomTemperatureValue6 { get; set; }

        public float RoomTemperatureValue7 { get; set; }

        public float RoomTemperatureValue8 { get; set; }

        public float RoomTemperatureValue9 { get; set; }

        public float RoomTemperatureValue10 { get; set; }

        public float RoomTemperatureValue11 { get; set; }

        public float RoomTemperatureValue12 { get; set; }

        public float RoomTemperatureValue13 { get; set; }

        public float RoomTemperatureValue14 { get; set; }

        public float RoomTemperatureValue15 { get; set; }

        /// <summary>
        /// Each ChangeTemperatureGroupAddressN goes to slot N's ChangeTemperatureGroupAddress. As
        /// with all numbered groups, writing here leaves the table's copy unchanged until a fill
        /// runs.
        /// </summary>
        public UInt16 ChangeTemperatureGroupAddress1 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress2 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress3 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress4 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress5 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress6 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress7 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress8 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress9 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress10 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress11 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress12 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress13 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress14 { get; set; }

        public UInt16 ChangeTemperatureGroupAddress15 { get; set; }

        /// <summary>
        /// These are copied into slot N's ChangeTemperatureValue and compared with float == in
        /// SameValue.
        /// </summary>
        public float ChangeTemperatureValue1 { get; set; }

        public float ChangeTemperatureValue2 { get; set; }

        public float ChangeTemperatureValue3 { get; set; }

        public float ChangeTemperatureValue4 { get; set; }

        public float ChangeTemperatureValue5 { get; set; }

        public float ChangeTemperatureValue6 { get; set; }

        public float ChangeTemperatureValue7 { get; set; }

        public float ChangeTemperatureValue8 { get; set; }

        public float ChangeTemperatureValue9 { get; set; }

        public float ChangeTemperatureValue10 { get; set; }

        public float ChangeTemperatureValue11 { get; set; }

        public float ChangeTemperatureValue12 { get; set; }

        public float ChangeTemperatureValue13 { get; set; }

        public float ChangeTemperatureValue14 { get; set; }

        public float ChangeTemperatureValue15 { get; set; }

        /// <summary>
        /// Each SetTemperatureGroupAddressN feeds slot N's SetTemperatureGroupAddress. No check in
        /// this class stops two slots from sharing an address.
        /// </summary>
        public UInt16 SetTemperatureGroupAddress1 { get; set; }

        public UInt16 SetTemperatureGroupAddress2 { get; set; }

        public UInt16 SetTemperatureGroupAddress3 { get; set; }

        public UInt16 SetTemperatureGroupAddress4 { get; set; }

        public UInt16 SetTemperatureGroupAddress5 { get; set; }

        public UInt16 SetTemperatureGroupAddress6 { get; set; }

        public UInt16 SetTemperatureGroupAddress7 { get; set; }

        public UInt16 SetTemperatureGroupAddress8 { get; set; }

        public UInt16 SetTemperatureGroupAddress9 { get; set; }

        public UInt16 SetTemperatureGroupAddress10 { get; set; }

        public UInt16 SetTemperatureGroupAddress11 { get; set; }

        public UInt16 SetTemperatureGroupAddress12 { get; set; }

        public UInt16 SetTemperatureGroupAddress13 { get; set; }

        public UInt16 SetTemperatureGroupAddress14 { get; set; }

        public UInt16 SetTemperatureGroupAddress15 { get; set; }

        /// <summary>
        /// These fill slot N's SetTemperatureValue. No range is enforced here, so any float,
        /// including NaN or infinity, is stored and copied as given.
        /// </summary>
        public float SetTemperatureValue1 { get; set; }

        public float SetTemperatureValue2 { get; set; }

        public float SetTemperatureValue3 { get; set; }

        public float SetTemperatureValue4 { get; set; }

        public float SetTemperatureValue5 { get; set; }

        public float SetTemperatureValue6 { get; set; }

        public float SetTemperatureValue7 { get; set; }

        public float SetTemperatureValue8 { get; set; }

        public float SetTemperatureValue9 { get; set; }

        public float SetTemperatureValue10 { get; set; }

        public float SetTemperatureValue11 { get; set; }

        public float SetTemperatureValue12 { get; set; }

        public float SetTemperatureValue13 { get; set; }

        public float SetTemperatureValue14 { get; set; }

        public float SetTemperatureValue15 { get; set; }

        /// <summary>
        /// Copied into slot N's Roomnumber. Nothing in this class ties the stored number to N, so
        /// Roomnumber3 may hold any UInt16, and duplicates across rooms are accepted.
        /// </summary>
        public UInt16 Roomnumber1 { get; set; }

        public UInt16 Roomnumber2 { get; set; }

        public UInt16 Roomnumber3 { get; set; }

        public UInt16 Roomnumber4 { get; set; }

        public UInt16 Roomnumber5 { get; set; }

        public UInt16 Roomnumber6 { get; set; }

        public UInt16 Roomnumber7 { get; set; }

        public UInt16 Roomnumber8 { get; set; }

        public UInt16 Roomnumber9 { get; set; }

        public UInt16 Roomnumber10 { get; set; }

        public UInt16 Roomnumber11 { get; set; }

        public UInt16 Roomnumber12 { get; set; }

        public UInt16 Roomnumber13 { get; set; }

        public UInt16 Roomnumber14 { get; set; }

        public UInt16 Roomnumber15 { get; set; }

        /// <summary>
        /// These land in the table's GatewayRoomname property, the only table field whose name
        /// differs from its flat source. Null is allowed and passes through the fill unchanged.
        /// </summary>
        public string Roomname1 { get; set; }

        public string Roomname2 { get; set; }

        public string Roomname3 { get; set; }

        public string Roomname4 { get; set; }

        public string Roomname5 { get; set; }

        public string Roomname6 { get; set; }

        public string Roomname7 { get; set; }

        public string Roomname8 { get; set; }

        public string Roomname9 { get; set; }

        public string Roomname10 { get; set; }

        public string Roomname11 { get; set; }

        public string Roomname12 { get; set; }

        public string Roomname13 { get; set; }

        public string Roomname14 { get; set; }

        public string Roomname15 { get; set; }

        /// <summary>
        /// Copies this gateway's state into Dest. The first lines give Dest its own room table
        /// array with its own sixteen entries, so a change made through one GatewayRoomInformation
        /// getter does not show in the other object.
        /// </summary>
        protected void Clone(GatewayCommonInfo<T> Dest)
        {
            // This has to come before FillGatewayRoomInformation. The fill then writes Dest's flat
            // room values into Dest's own entries, and since Dest's values were just copied from
            // this instance, those entries end up holding this instance's values.
            Dest._gatewayRoomInformation = new GatewayRoomInformation[16];
            // Each new entry starts blank, so whatever Dest's old table held is dropped, not
            // merged. The fill below overwrites slots 1 to 15, and Dest's slot 0 stays blank
            // whatever slot 0 holds in this instance. A null Dest throws NullReferenceException at
            // the array assignment before anything is copied.
            for (int i = 0; i < 16; ++i) Dest._gatewayRoomInformation[i] = new GatewayRoomInformation();
            // The numbered room values must reach Dest before the fill, because
            // FillGatewayRoomInformation reads Dest's own flat properties. For example, if this
            // gateway has RoomTemperatureValue2 at 21.5 and Dest had 18.0, Dest's slot 2 ends up
            // with 21.5 only because this block ran first; moved below the fill, it would leave
            // slot 2 at 18.0.
            Dest.RoomTemperatureGroupAddress1 = RoomTemperatureGroupAddress1;
            Dest.RoomTemperatureGroupAddress2 = RoomTemperatureGroupAddress2;
            Dest.RoomTemperatureGroupAddress3 = RoomTemperatureGroupAddress3;
            Dest.RoomTemperatureGroupAddress4 = RoomTemperatureGroupAddress4;
            Dest.RoomTemperatureGroupAddress5 = RoomTemperatureGroupAddress5;
            Dest.RoomTemperatureGroupAddress6 = RoomTemperatureGroupAddress6;
            Dest.RoomTemperatureGroupAddress7 = RoomTemperatureGroupAddress7;
            Dest.RoomTemperatureGroupAddress8 = RoomTemperatureGroupAddress8;
            Dest.RoomTemperatureGroupAddress9 = RoomTemperatureGroupAddress9;
            Dest.RoomTemperatureGroupAddress10 = RoomTemperatureGroupAddress10;
            Dest.RoomTemperatureGroupAddress11 = RoomTemperatureGroupAddress11;
            Dest.RoomTemperatureGroupAddress12 = RoomTemperatureGroupAddress12;
            Dest.RoomTemperatureGroupAddress13 = RoomTemperatureGroupAddress13;
            Dest.RoomTemperatureGroupAddress14 = RoomTemperatureGroupAddress14;
            Dest.RoomTemperatureGroupAddress15 = RoomTemperatureGroupAddress15;
            // Float assignment keeps the exact value, NaN included. A copied NaN still makes
            // SameValue report a difference between source and clone.
            Dest.RoomTemperatureValue1 = RoomTemperatureValue1;
            Dest.RoomTemperatureValue2 = RoomTemperatureValue2;
            Dest.RoomTemperatureValue3 = RoomTemperatureValue3;
            Dest.RoomTemperatureValue4 = RoomTemperatureValue4;
            Dest.RoomTemperatureValue5 = RoomTemperatureValue5;
            Dest.RoomTemperatureValue6 = RoomTemperatureValue6;
            Dest.RoomTemperatureValue7 = RoomTemperatureValue7;
            Dest.RoomTemperatureValue8 = RoomTemperatureValue8;
            Dest.RoomTemperatureValue9 = RoomTemperatureValue9;
            Dest.RoomTemperatureValue10 = RoomTemperatureValue10;
            Dest.RoomTemperatureValue11 = RoomTemperatureValue11;
            Dest.RoomTemperatureValue12 = RoomTemperatureValue12;
            Dest.RoomTemperatureValue13 = RoomTemperatureValue13;
            Dest.RoomTemperatureValue14 = RoomTemperatureValue14;
            Dest.RoomTemperatureValue15 = RoomTemperatureValue15;
            // Change-temperature addresses reach Dest's slots only through the fill, so they too
            // must stay above it.
            Dest.ChangeTemperatureGroupAddress1 = ChangeTemperatureGroupAddress1;
            Dest.ChangeTemperatureGroupAddress2 = ChangeTemperatureGroupAddress2;
            Dest.ChangeTemperatureGroupAddress3 = ChangeTemperatureGroupAddress3;
            Dest.ChangeTemperatureGroupAddress4 = ChangeTemperatureGroupAddress4;
            Dest.ChangeTemperatureGroupAddress5 = ChangeTemperatureGroupAddress5;
            Dest.ChangeTemperatureGroupAddress6 = ChangeTemperatureGroupAddress6;
            Dest.ChangeTemperatureGroupAddress7 = ChangeTemperatureGroupAddress7;
            Dest.ChangeTemperatureGroupAddress8 = ChangeTemperatureGroupAddress8;
            Dest.ChangeTemperatureGroupAddress9 = ChangeTemperatureGroupAddress9;
            Dest.ChangeTemperatureGroupAddress10 = ChangeTemperatureGroupAddress10;
            Dest.ChangeTemperatureGroupAddress11 = ChangeTemperatureGroupAddress11;
            Dest.ChangeTemperatureGroupAddress12 = ChangeTemperatureGroupAddress12;
            Dest.ChangeTemperatureGroupAddress13 = ChangeTemperatureGroupAddress13;
            Dest.ChangeTemperatureGroupAddress14 = ChangeTemperatureGroupAddress14;
            Dest.ChangeTemperatureGroupAddress15 = ChangeTemperatureGroupAddress15;
            Dest.ChangeTemperatureValue1 = ChangeTemperatureValue1;
            Dest.ChangeTemperatureValue2 = ChangeTemperatureValue2;
            Dest.ChangeTemperatureValue3 = ChangeTemperatureValue3;
            Dest.ChangeTemperatureValue4 = ChangeTemperatureValue4;
            Dest.ChangeTemperatureValue5 = ChangeTemperatureValue5;
            Dest.ChangeTemperatureValue6 = ChangeTemperatureValue6;
            Dest.ChangeTemperatureValue7 = ChangeTemperatureValue7;
            Dest.ChangeTemperatureValue8 = ChangeTemperatureValue8;
            Dest.ChangeTemperatureValue9 = ChangeTemperatureValue9;
            Dest.ChangeTemperatureValue10 = ChangeTemperatureValue10;
            Dest.ChangeTemperatureValue11 = ChangeTemperatureValue11;
            Dest.ChangeTemperatureValue12 = ChangeTemperatureValue12;
            Dest.ChangeTemperatureValue13 = ChangeTemperatureValue13;
            Dest.ChangeTemperatureValue14 = ChangeTemperatureValue14;
            Dest.ChangeTemperatureValue15 = ChangeTemperatureValue15;
            // Set-temperature addresses and values follow the same rule: they are copied flat
            // first and reach the table in the fill.
            Dest.SetTemperatureGroupAddress1 = SetTemperatureGroupAddress1;
            Dest.SetTemperatureGroupAddress2 = SetTemperatureGroupAddress2;
            Dest.SetTemperatureGroupAddress3 = SetTemperatureGroupAddress3;
            Dest.SetTemperatureGroupAddress4 = SetTemperatureGroupAddress4;
            Dest.SetTemperatureGroupAddress5 = SetTemperatureGroupAddress5;
            Dest.SetTemperatureGroupAddress6 = SetTemperatureGroupAddress6;
            Dest.SetTemperatureGroupAddress7 = SetTemperatureGroupAddress7;
            Dest.SetTemperatureGroupAddress8 = SetTemperatureGroupAddress8;
            Dest.SetTemperatureGroupAddress9 = SetTemperatureGroupAddress9;
            Dest.SetTemperatureGroupAddress10 = SetTemperatureGroupAddress10;
            Dest.SetTemperatureGroupAddress11 = SetTemperatureGroupAddress11;
            Dest.SetTemperatureGroupAddress12 = SetTemperatureGroupAddress12;
            Dest.SetTemperatureGroupAddress13 = SetTemperatureGroupAddress13;
            Dest.SetTemperatureGroupAddress14 = SetTemperatureGroupAddress14;
            Dest.SetTemperatureGroupAddress15 = SetTemperatureGroupAddress15;
            Dest.SetTemperatureValue1 = SetTemperatureValue1;
            Dest.SetTemperatureValue2 = SetTemperatureValue2;
            Dest.SetTemperatureValue3 = SetTemperatureValue3;
            Dest.SetTemperatureValue4 = SetTemperatureValue4;
            Dest.SetTemperatureValue5 = SetTemperatureValue5;
            Dest.SetTemperatureValue6 = SetTemperatureValue6;
            Dest.SetTemperatureValue7 = SetTemperatureValue7;
            Dest.SetTemperatureValue8 = SetTemperatureValue8;
            Dest.SetTemperatureValue9 = SetTemperatureValue9;
            Dest.SetTemperatureValue10 = SetTemperatureValue10;
            Dest.SetTemperatureValue11 = SetTemperatureValue11;
            Dest.SetTemperatureValue12 = SetTemperatureValue12;
            Dest.SetTemperatureValue13 = SetTemperatureValue13;
            Dest.SetTemperatureValue14 = SetTemperatureValue14;
            Dest.SetTemperatureValue15 = SetTemperatureValue15;
            // Room numbers feed each slot's Roomnumber in the fill. Like the groups above, they
            // are read from Dest, not from this instance.
            Dest.Roomnumber1 = Roomnumber1;
            Dest.Roomnumber2 = Roomnumber2;
            Dest.Roomnumber3 = Roomnumber3;
            Dest.Roomnumber4 = Roomnumber4;
            Dest.Roomnumber5 = Roomnumber5;
            Dest.Roomnumber6 = Roomnumber6;
            Dest.Roomnumber7 = Roomnumber7;
            Dest.Roomnumber8 = Roomnumber8;
            Dest.Roomnumber9 = Roomnumber9;
            Dest.Roomnumber10 = Roomnumber10;
            Dest.Roomnumber11 = Roomnumber11;
            Dest.Roomnumber12 = Roomnumber12;
            Dest.Roomnumber13 = Roomnumber13;
            Dest.Roomnumber14 = Roomnumber14;
            Dest.Roomnumber15 = Roomnumber15;
            // Strings are assigned by reference. Since .NET strings are immutable, the two objects
            // can share them, and assigning a new name on one does not change the other.
            Dest.Roomname1 = Roomname1;
            Dest.Roomname2 = Roomname2;
            Dest.Roomname3 = Roomname3;
            Dest.Roomname4 = Roomname4;
            Dest.Roomname5 = Roomname5;
            Dest.Roomname6 = Roomname6;
            Dest.Roomname7 = Roomname7;
            Dest.Roomname8 = Roomname8;
            Dest.Roomname9 = Roomname9;
            Dest.Roomname10 = Roomname10;
            Dest.Roomname11 = Roomname11;
            Dest.Roomname12 = Roomname12;
            Dest.Roomname13 = Roomname13;
            Dest.Roomname14 = Roomname14;
            Dest.Roomname15 = Roomname15;

            // Runs on Dest, not on this instance, so this object's own table is left as it was.
            // Afterwards Dest's slots 1 to 15 reflect the flat values copied above, not this
            // object's table entries. If Dest is this very object, its table is rebuilt from its
            // flat values, and any table-only edits are lost.
            Dest.FillGatewayRoomInformation();

            // The remaining scalars come after the fill because the fill reads none of them. Their
            // order among themselves has no effect on the result.
            Dest.SerialNo = SerialNo;
            Dest.Active = Active;
            Dest.Name = Name;
            Dest.SwVersion = SwVersion;
            Dest.MessageCounter = MessageCounter;
            Dest.Type = Type;
            Dest.ButtonState = ButtonState;
            Dest.LEDMode = LEDMode;
            Dest.MappingFileUploadIndex = MappingFileUploadIndex;
            Dest.MappingFileUploadIndexDevice = MappingFileUploadIndexDevice;
            Dest.Connected = Connected;
            Dest.PhysicalAddress = PhysicalAddress;
            Dest.OutdoorTemperatureGroupAddress = OutdoorTemperatureGroupAddress;
            Dest.OutdoorTemperatureValue = OutdoorTemperatureValue;
            Dest.ErrorSignalGroupAddress = ErrorSignalGroupAddress;
            Dest.ErrorSignalValue = ErrorSignalValue;
            // Overwrites the IsCanDevice that Dest received from its own constructor argument, so
            // a clone reports this gateway's flag whatever its constructor was given.
            Dest.IsCanDevice = IsCanDevice;
            Dest.Commissioning_DeviceCheck = Commissioning_DeviceCheck;
            Dest.Firmwareversion = Firmwareversion;
        }

        /// <summary>
        /// Copies the flat numbered properties into table slots 1 to 15, one property group at a
        /// time. It never reads the table and never writes slot 0. It relies on every slot being
        /// non-null, which the constructor and Clone ensure. For each of the eight table fields
        /// written, the old slot value is replaced, not merged.
        /// </summary>
        private void FillGatewayRoomInformation()
        {
            // Suffix N goes to slot N with no offset: RoomTemperatureGroupAddress1 lands in slot
            // 1, and RoomTemperatureGroupAddress15 lands in slot 15, the array's last index.
            _gatewayRoomInformation[1].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress1;
            _gatewayRoomInformation[2].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress2;
            _gatewayRoomInformation[3].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress3;
            _gatewayRoomInformation[4].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress4;
            _gatewayRoomInformation[5].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress5;
            _gatewayRoomInformation[6].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress6;
            _gatewayRoomInformation[7].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress7;
            _gatewayRoomInformation[8].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress8;
            _gatewayRoomInformation[9].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress9;
            _gatewayRoomInformation[10].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress10;
            _gatewayRoomInformation[11].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress11;
            _gatewayRoomInformation[12].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress12;
            _gatewayRoomInformation[13].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress13;
            _gatewayRoomInformation[14].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress14;
            _gatewayRoomInformation[15].RoomTemperatureGroupAddress = this.RoomTemperatureGroupAddress15;

            // Room values follow the same one-to-one mapping, so slot N reflects
            // RoomTemperatureValueN as it stands at the moment of the fill.
            _gatewayRoomInformation[1].RoomTemperatureValue = this.RoomTemperatureValue1;
            _gatewayRoomInformation[2].RoomTemperatureValue = this.RoomTemperatureValue2;
            _gatewayRoomInformation[3].RoomTemperatureValue = this.RoomTemperatureValue3;
            _gatewayRoomInformation[4].RoomTemperatureValue = this.RoomTemperatureValue4;
            _gatewayRoomInformation[5].RoomTemperatureValue = this.RoomTemperatureValue5;
            _gatewayRoomInformation[6].RoomTemperatureValue = this.RoomTemperatureValue6;
            _gatewayRoomInformation[7].RoomTemperatureValue = this.RoomTemperatureValue7;
            _gatewayRoomInformation[8].RoomTemperatureValue = this.RoomTemperatureValue8;
            _gatewayRoomInformation[9].RoomTemperatureValue = this.RoomTemperatureValue9;
            _gatewayRoomInformation[10].RoomTemperatureValue = this.RoomTemperatureValue10;
            _gatewayRoomInformation[11].RoomTemperatureValue = this.RoomTemperatureValue11;
            _gatewayRoomInformation[12].RoomTemperatureValue = this.RoomTemperatureValue12;
            _gatewayRoomInformation[13].RoomTemperatureValue = this.RoomTemperatureValue13;
            _gatewayRoomInformation[14].RoomTemperatureValue = this.RoomTemperatureValue14;
            _gatewayRoomInformation[15].RoomTemperatureValue = this.RoomTemperatureValue15;

            // Change-temperature addresses. Any later write to the flat property does not reach
            // this slot until the fill runs again.
            _gatewayRoomInformation[1].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress1;
            _gatewayRoomInformation[2].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress2;
            _gatewayRoomInformation[3].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress3;
            _gatewayRoomInformation[4].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress4;
            _gatewayRoomInformation[5].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress5;
            _gatewayRoomInformation[6].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress6;
            _gatewayRoomInformation[7].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress7;
            _gatewayRoomInformation[8].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress8;
            _gatewayRoomInformation[9].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress9;
            _gatewayRoomInformation[10].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress10;
            _gatewayRoomInformation[11].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress11;
            _gatewayRoomInformation[12].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress12;
            _gatewayRoomInformation[13].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress13;
            _gatewayRoomInformation[14].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress14;
            _gatewayRoomInformation[15].ChangeTemperatureGroupAddress = this.ChangeTemperatureGroupAddress15;

            // Change-temperature values, copied in the same order as the addresses above.
            _gatewayRoomInformation[1].ChangeTemperatureValue = this.ChangeTemperatureValue1;
            _gatewayRoomInformation[2].ChangeTemperatureValue = this.ChangeTemperatureValue2;
            _gatewayRoomInformation[3].ChangeTemperatureValue = this.ChangeTemperatureValue3;
            _gatewayRoomInformation[4].ChangeTemperatureValue = this.ChangeTemperatureValue4;
            _gatewayRoomInformation[5].ChangeTemperatureValue = this.ChangeTemperatureValue5;
            _gatewayRoomInformation[6].ChangeTemperatureValue = this.ChangeTemperatureValue6;
            _gatewayRoomInformation[7].ChangeTemperatureValue = this.ChangeTemperatureValue7;
            _gatewayRoomInformation[8].ChangeTemperatureValue = this.ChangeTemperatureValue8;
            _gatewayRoomInformation[9].ChangeTemperatureValue = this.ChangeTemperatureValue9;
            _gatewayRoomInformation[10].ChangeTemperatureValue = this.ChangeTemperatureValue10;
            _gatewayRoomInformation[11].ChangeTemperatureValue = this.ChangeTemperatureValue11;
            _gatewayRoomInformation[12].ChangeTemperatureValue = this.ChangeTemperatureValue12;
            _gatewayRoomInformation[13].ChangeTemperatureValue = this.ChangeTemperatureValue13;
            _gatewayRoomInformation[14].ChangeTemperatureValue = this.ChangeTemperatureValue14;
            _gatewayRoomInformation[15].ChangeTemperatureValue = this.ChangeTemperatureValue15;

            // Set-temperature addresses, one per slot from 1 to 15.
            _gatewayRoomInformation[1].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress1;
            _gatewayRoomInformation[2].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress2;
            _gatewayRoomInformation[3].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress3;
            _gatewayRoomInformation[4].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress4;
            _gatewayRoomInformation[5].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress5;
            _gatewayRoomInformation[6].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress6;
            _gatewayRoomInformation[7].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress7;
            _gatewayRoomInformation[8].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress8;
            _gatewayRoomInformation[9].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress9;
            _gatewayRoomInformation[10].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress10;
            _gatewayRoomInformation[11].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress11;
            _gatewayRoomInformation[12].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress12;
            _gatewayRoomInformation[13].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress13;
            _gatewayRoomInformation[14].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress14;
            _gatewayRoomInformation[15].SetTemperatureGroupAddress = this.SetTemperatureGroupAddress15;

            // Set-temperature values. Their position in the method does not matter, since no group
            // reads what another wrote.
            _gatewayRoomInformation[1].SetTemperatureValue = this.SetTemperatureValue1;
            _gatewayRoomInformation[2].SetTemperatureValue = this.SetTemperatureValue2;
            _gatewayRoomInformation[3].SetTemperatureValue = this.SetTemperatureValue3;
            _gatewayRoomInformation[4].SetTemperatureValue = this.SetTemperatureValue4;
            _gatewayRoomInformation[5].SetTemperatureValue = this.SetTemperatureValue5;
            _gatewayRoomInformation[6].SetTemperatureValue = this.SetTemperatureValue6;
            _gatewayRoomInformation[7].SetTemperatureValue = this.SetTemperatureValue7;
            _gatewayRoomInformation[8].SetTemperatureValue = this.SetTemperatureValue8;
            _gatewayRoomInformation[9].SetTemperatureValue = this.SetTemperatureValue9;
            _gatewayRoomInformation[10].SetTemperatureValue = this.SetTemperatureValue10;
            _gatewayRoomInformation[11].SetTemperatureValue = this.SetTemperatureValue11;
            _gatewayRoomInformation[12].SetTemperatureValue = this.SetTemperatureValue12;
            _gatewayRoomInformation[13].SetTemperatureValue = this.SetTemperatureValue13;
            _gatewayRoomInformation[14].SetTemperatureValue = this.SetTemperatureValue14;
            _gatewayRoomInformation[15].SetTemperatureValue = this.SetTemperatureValue15;

            // Room numbers are copied unchanged, with no check against the slot index.
            _gatewayRoomInformation[1].Roomnumber = this.Roomnumber1;
            _gatewayRoomInformation[2].Roomnumber = this.Roomnumber2;
            _gatewayRoomInformation[3].Roomnumber = this.Roomnumber3;
            _gatewayRoomInformation[4].Roomnumber = this.Roomnumber4;
            _gatewayRoomInformation[5].Roomnumber = this.Roomnumber5;
            _gatewayRoomInformation[6].Roomnumber = this.Roomnumber6;
            _gatewayRoomInformation[7].Roomnumber = this.Roomnumber7;
            _gatewayRoomInformation[8].Roomnumber = this.Roomnumber8;
            _gatewayRoomInformation[9].Roomnumber = this.Roomnumber9;
            _gatewayRoomInformation[10].Roomnumber = this.Roomnumber10;
            _gatewayRoomInformation[11].Roomnumber = this.Roomnumber11;
            _gatewayRoomInformation[12].Roomnumber = this.Roomnumber12;
            _gatewayRoomInformation[13].Roomnumber = this.Roomnumber13;
            _gatewayRoomInformation[14].Roomnumber = this.Roomnumber14;
            _gatewayRoomInformation[15].Roomnumber = this.Roomnumber15;

            // The flat RoomnameN feeds the table's GatewayRoomname. A null name stays null in the
            // slot.
            _gatewayRoomInformation[1].GatewayRoomname = this.Roomname1;
            _gatewayRoomInformation[2].GatewayRoomname = this.Roomname2;
            _gatewayRoomInformation[3].GatewayRoomname = this.Roomname3;
            _gatewayRoomInformation[4].GatewayRoomname = this.Roomname4;
            _gatewayRoomInformation[5].GatewayRoomname = this.Roomname5;
            _gatewayRoomInformation[6].GatewayRoomname = this.Roomname6;
            _gatewayRoomInformation[7].GatewayRoomname = this.Roomname7;
            _gatewayRoomInformation[8].GatewayRoomname = this.Roomname8;
            _gatewayRoomInformation[9].GatewayRoomname = this.Roomname9;
            _gatewayRoomInformation[10].GatewayRoomname = this.Roomname10;
            _gatewayRoomInformation[11].GatewayRoomname = this.Roomname11;
            _gatewayRoomInformation[12].GatewayRoomname = this.Roomname12;
            _gatewayRoomInformation[13].GatewayRoomname = this.Roomname13;
            _gatewayRoomInformation[14].GatewayRoomname = this.Roomname14;
            _gatewayRoomInformation[15].GatewayRoomname = this.Roomname15;
        }

        /// <summary>
        /// Reports whether Src holds the same values. It checks whatever base.SameValue checks,
        /// then table slots 1 to 15, then the flat properties. Tables and flat properties are
        /// stored apart, so both are compared: two objects with equal flat values can still differ
        /// if one table was edited through the getter.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            // Gates on the base comparison. A false from the base ends the method at once, before
            // any cast or slot comparison.
            if (base.SameValue(Src))
            {
                // The cast relies on Src being a GatewayCommonInfo<T>. If the base check passed
                // for some other type, this throws InvalidCastException instead of returning
                // false.
                GatewayCommonInfo<T> other = (GatewayCommonInfo<T>)Src;
                // Starts true and stays true only while every slot matches. Under &=, a false
                // never turns back to true.
                bool gatewayRoomInformationValues = true;

                // Slot 0 is skipped, matching FillGatewayRoomInformation, so differences there
                // never affect the result.
                for (int j = 1; j < 16; ++j)
                {
                    // &= does not short-circuit, so Equals runs for all fifteen slots even after
                    // one of them differs. The result is only true if every slot matches.
                    gatewayRoomInformationValues &= _gatewayRoomInformation[j].Equals(other._gatewayRoomInformation[j]);
                }

                // Short-circuit && stops at the first mismatch, so the order of terms changes only
                // how many comparisons run, not the answer. A slot mismatch found above already
                // makes the whole expression false here. Strings compare by content, and floats
                // with ==.
                return (gatewayRoomInformationValues

                    && other.RoomTemperatureGroupAddress1 == RoomTemperatureGroupAddress1
                    && other.RoomTemperatureGroupAddress2 == RoomTemperatureGroupAddress2
                    && other.RoomTemperatureGroupAddress3 == RoomTemperatureGroupAddress3
                    && other.RoomTemperatureGroupAddress4 == RoomTemperatureGroupAddress4
                    && other.RoomTemperatureGroupAddress5 == RoomTemperatureGroupAddress5
                    && other.RoomTemperatureGroupAddress6 == RoomTemperatureGroupAddress6
                    && other.RoomTemperatureGroupAddress7 == RoomTemperatureGroupAddress7
                    && other.RoomTemperatureGroupAddress8 == RoomTemperatureGroupAddress8
                    && other.RoomTemperatureGroupAddress9 == RoomTemperatureGroupAddress9
                    && other.RoomTemperatureGroupAddress10 == RoomTemperatureGroupAddress10
                    && other.RoomTemperatureGroupAddress11 == RoomTemperatureGroupAddress11
                    && other.RoomTemperatureGroupAddress12 == RoomTemperatureGroupAddress12
                    && other.RoomTemperatureGroupAddress13 == RoomTemperatureGroupAddress13
                    && other.RoomTemperatureGroupAddress14 == RoomTemperatureGroupAddress14
                    && other.RoomTemperatureGroupAddress15 == RoomTemperatureGroupAddress15

                    && other.RoomTemperatureValue1 == RoomTemperatureValue1
                    && other.RoomTemperatureValue2 == RoomTemperatureValue2
                    && other.RoomTemperatureValue3 == RoomTemperatureValue3
                    && other.RoomTemperatureValue4 == RoomTemperatureValue4
                    && other.RoomTemperatureValue5 == RoomTemperatureValue5
                    && other.RoomTemperatureValue6 == RoomTemperatureValue6
                    && other.RoomTemperatureValue7 == RoomTemperatureValue7
                    && other.RoomTemperatureValue8 == RoomTemperatureValue8
                    && other.RoomTemperatureValue9 == RoomTemperatureValue9
                    && other.RoomTemperatureValue10 == RoomTemperatureValue10
                    && other.RoomTemperatureValue11 == RoomTemperatureValue11
                    && other.RoomTemperatureValue12 == RoomTemperatureValue12
                    && other.RoomTemperatureValue13 == RoomTemperatureValue13
                    && other.RoomTemperatureValue14 == RoomTemperatureValue14
                    && other.RoomTemperatureValue15 == RoomTemperatureValue15

                    && other.ChangeTemperatureGroupAddress1 == ChangeTemperatureGroupAddress1
                    && other.ChangeTemperatureGroupAddress2 == ChangeTemperatureGroupAddress2
                    && other.ChangeTemperatureGroupAddress3 == ChangeTemperatureGroupAddress3
                    && other.ChangeTemperatureGroupAddress4 == ChangeTemperatureGroupAddress4
                    && other.ChangeTemperatureGroupAddress5 == ChangeTemperatureGroupAddress5
                    && other.ChangeTemperatureGroupAddress6 == ChangeTemperatureGroupAddress6
                    && other.ChangeTemperatureGroupAddress7 == ChangeTemperatureGroupAddress7
                    && other.ChangeTemperatureGroupAddress8 == ChangeTemperatureGroupAddress8
                    && other.ChangeTemperatureGroupAddress9 == ChangeTemperatureGroupAddress9
                    && other.ChangeTemperatureGroupAddress10 == ChangeTemperatureGroupAddress10
                    && other.ChangeTemperatureGroupAddress11 == ChangeTemperatureGroupAddress11
                    && other.ChangeTemperatureGroupAddress12 == ChangeTemperatureGroupAddress12
                    && other.ChangeTemperatureGroupAddress13 == ChangeTemperatureGroupAddress13
                    && other.ChangeTemperatureGroupAddress14 == ChangeTemperatureGroupAddress14
                    && other.ChangeTemperatureGroupAddress15 == ChangeTemperatureGroupAddress15

                    && other.ChangeTemperatureValue1 == ChangeTemperatureValue1
                    && other.ChangeTemperatureValue2 == ChangeTemperatureValue2
                    && other.ChangeTemperatureValue3 == ChangeTemperatureValue3
                    && other.ChangeTemperatureValue4 == ChangeTemperatureValue4
                    && other.ChangeTemperatureValue5 == ChangeTemperatureValue5
                    && other.ChangeTemperatureValue6 == ChangeTemperatureValue6
                    && other.ChangeTemperatureValue7 == ChangeTemperatureValue7
                    && other.ChangeTemperatureValue8 == ChangeTemperatureValue8
                    && other.ChangeTemperatureValue9 == ChangeTemperatureValue9
                    && other.ChangeTemperatureValue10 == ChangeTemperatureValue10
                    && other.ChangeTemperatureValue11 == ChangeTemperatureValue11
                    && other.ChangeTemperatureValue12 == ChangeTemperatureValue12
                    && other.ChangeTemperatureValue13 == ChangeTemperatureValue13
                    && other.ChangeTemperatureValue14 == ChangeTemperatureValue14
                    && other.ChangeTemperatureValue15 == ChangeTemperatureValue15

                    && other.SetTemperatureGroupAddress1 == SetTemperatureGroupAddress1
                    && other.SetTemperatureGroupAddress2 == SetTemperatureGroupAddress2
                    && other.SetTemperatureGroupAddress3 == SetTemperatureGroupAddress3
                    && other.SetTemperatureGroupAddress4 == SetTemperatureGroupAddress4
                    && other.SetTemperatureGroupAddress5 == SetTemperatureGroupAddress5
                    && other.SetTemperatureGroupAddress6 == SetTemperatureGroupAddress6
                    && other.SetTemperatureGroupAddress7 == SetTemperatureGroupAddress7
                    && other.SetTemperatureGroupAddress8 == SetTemperatureGroupAddress8
                    && other.SetTemperatureGroupAddress9 == SetTemperatureGroupAddress9
                    && other.SetTemperatureGroupAddress10 == SetTemperatureGroupAddress10
                    && other.SetTemperatureGroupAddress11 == SetTemperatureGroupAddress11
                    && other.SetTemperatureGroupAddress12 == SetTemperatureGroupAddress12
                    && other.SetTemperatureGroupAddress13 == SetTemperatureGroupAddress13
                    && other.SetTemperatureGroupAddress14 == SetTemperatureGroupAddress14
                    && other.SetTemperatureGroupAddress15 == SetTemperatureGroupAddress15

                    && other.SetTemperatureValue1 == SetTemperatureValue1
                    && other.SetTemperatureValue2 == SetTemperatureValue2
                    && other.SetTemperatureValue3 == SetTemperatureValue3
                    && other.SetTemperatureValue4 == SetTemperatureValue4
                    && other.SetTemperatureValue5 == SetTemperatureValue5
                    && other.SetTemperatureValue6 == SetTemperatureValue6
                    && other.SetTemperatureValue7 == SetTemperatureValue7
                    && other.SetTemperatureValue8 == SetTemperatureValue8
                    && other.SetTemperatureValue9 == SetTemperatureValue9
                    && other.SetTemperatureValue10 == SetTemperatureValue10
                    && other.SetTemperatureValue11 == SetTemperatureValue11
                    && other.SetTemperatureValue12 == SetTemperatureValue12
                    && other.SetTemperatureValue13 == SetTemperatureValue13
                    && other.SetTemperatureValue14 == SetTemperatureValue14
                    && other.SetTemperatureValue15 == SetTemperatureValue15

                    && other.Roomnumber1 == Roomnumber1
                    && other.Roomnumber2 == Roomnumber2
                    && other.Roomnumber3 == Roomnumber3
                    && other.Roomnumber4 == Roomnumber4
                    && other.Roomnumber5 == Roomnumber5
                    && other.Roomnumber6 == Roomnumber6
                    && other.Roomnumber7 == Roomnumber7
                    && other.Roomnumber8 == Roomnumber8
                    && other.Roomnumber9 == Roomnumber9
                    && other.Roomnumber10 == Roomnumber10
                    && other.Roomnumber11 == Roomnumber11
                    && other.Roomnumber12 == Roomnumber12
                    && other.Roomnumber13 == Roomnumber13
                    && other.Roomnumber14 == Roomnumber14
                    && other.Roomnumber15 == Roomnumber15

                    && other.Roomname1 == Roomname1
                    && other.Roomname2 == Roomname2
                    && other.Roomname3 == Roomname3
                    && other.Roomname4 == Roomname4
                    && other.Roomname5 == Roomname5
                    && other.Roomname6 == Roomname6
                    && other.Roomname7 == Roomname7
                    && other.Roomname8 == Roomname8
                    && other.Roomname9 == Roomname9
                    && other.Roomname10 == Roomname10
                    && other.Roomname11 == Roomname11
                    && other.Roomname12 == Roomname12
                    && other.Roomname13 == Roomname13
                    && other.Roomname14 == Roomname14
                    && other.Roomname15 == Roomname15

                    && other.SerialNo == SerialNo
                    && other.Active == Active
                    && other.Name == Name
                    && other.SwVersion == SwVersion
                    && other.MessageCounter == MessageCounter
                    && other.Type == Type
                    && other.ButtonState == ButtonState
                    && other.LEDMode == LEDMode
                    && other.MappingFileUploadIndex == MappingFileUploadIndex
                    && other.MappingFileUploadIndexDevice == MappingFileUploadIndexDevice
                    && other.Connected == Connected
                    && other.PhysicalAddress == PhysicalAddress
                    && other.OutdoorTemperatureGroupAddress == OutdoorTemperatureGroupAddress
                    && other.OutdoorTemperatureValue == OutdoorTemperatureValue
                    && other.ErrorSignalGroupAddress == ErrorSignalGroupAddress
                    && other.ErrorSignalValue == ErrorSignalValue
                    && other.IsCanDevice == IsCanDevice
                    && other.Firmwareversion == Firmwareversion);

            }
            else
            {
                // Reached only when the base check fails. No field of this class is examined in
                // that case.
                return false;
            }
        }
    }
}

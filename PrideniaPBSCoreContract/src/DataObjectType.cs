/*
 * Numbers every data object and tree item type in one [Flags] enum. Item types are plain small
 * integers. Two high bits, List and TeachInHw, mark derived kinds and are ORed onto an item type.
 * Many names are aliases of one value, so a value can't tell them apart at runtime, and a switch
 * may have a case label for only one name of each group.
 */
using System;

namespace Pridenia.PBS.Core.Contract
{
    /// <summary>
    /// Type id of every data object and tree item. Single objects have small numbers; a list of
    /// them sets the List bit on top of its item type (Users = List | User). Names that callers
    /// spell several ways, or that stand for the same object, are aliases of one value.
    /// </summary>
    [Flags]
    public enum DataObjectType
    {
        /// <summary>
        /// Zero is the no-type value, and every name here, TreeNode included, equals it.
        /// HasFlag(NoObject) is true for any value.
        /// </summary>
        NoObject = 0, UNDEFINED = NoObject, UndefinedDataObjectType = NoObject, Undef = NoObject,
        None = NoObject, NotSet = NoObject, Invalid = NoObject, TreeNode = NoObject,

        /// <summary>
        /// Object, 1, also covers the top-level kinds, so Building, Project, Plant and Root are one
        /// value.
        /// </summary>
        Object = 1, ObjectInfo = Object, MBI = Object, Ext = Object, Building = Object, Root = Object, Plant = Object,
        Project = Object, GsdMaster = Object, InstallationSite = Object,
        Server = 2, ServerStatus = Server, ServerState = Server, AllPumpDeaeration = Server,
        ChildEditDetail = Server, ServerDataTree = Server, System = Server, ProductionRack = Server,
        /// <summary>
        /// TimeOfDay is 3, which holds the bits of Object (1) and Server (2), so
        /// TimeOfDay.HasFlag(Server) is true. Compare item types with ==, and test bits only for
        /// List and TeachInHw.
        /// </summary>
        TimeOfDay = 3,
        GSD = 4, Gsd = GSD, GSDChildDetail = GSD,
        Errors = 5, ErrorInfos = Errors,
        MeasurementServer = 6, ServerIO = MeasurementServer, ServerIo = MeasurementServer, ServerIO08 = MeasurementServer,
        User = 7,
        Heater = 8, HeaterList = Heater,
        HCIRC = 9, PrimaryLoop = HCIRC, SummerWinterDetectionConfig = HCIRC, HeaterCircuitList = HCIRC, HeaterController = HCIRC,
        HeaterCircuitControl = 10, ManualModeHeaterCircuit = HeaterCircuitControl, ManualModeHeaterCircuitControl = HeaterCircuitControl,
        Pump = 11, PUMP = Pump, pump = Pump, RUIPump = Pump, Pump_Component = Pump, SinglePumpManual = Pump,
        GsdPumpUmwPower = Pump, Profibuss = Pump,
        RUI = 12, Rui = RUI, Location_Component = RUI,
        Gateway = 13, GatewayInstance = Gateway, ServerIOGateway_Component = Gateway,
        Room = 14, ROOM = Room, BaseLevelObjectRoom = Room, Location = Room, Present = Room, LocationRuntimeObject = Room,
        RoomGroup = 15, Roomgroup = RoomGroup,
        CanComponent = 16, Distributor = CanComponent, CAN_C2ComponentNotTeached = CanComponent,
        CANPumpInstance = 17, CANPump = CANPumpInstance, CanPump = CANPumpInstance, Pump_C2Component = CANPumpInstance,
        PumpIbnSettings = CANPumpInstance,
        Ruicomponent = 18, CANRui = Ruicomponent, CanRUI = Ruicomponent, LogicLink_C2Component = Ruicomponent,
        CanGateway = 19, CANGateway = CanGateway, CAN_C2Component = CanGateway,
        Pump2_NTC_FP = 20, PDNTCPCB = Pump2_NTC_FP, NtcSensorVorKes = Pump2_NTC_FP,
        Pump2_NTC_RP = 21, PDNTCTS = Pump2_NTC_RP, NtcSensorRetour = Pump2_NTC_RP,
        WindowContactPump = 22, WindowContactWP = WindowContactPump,
        WindowContactRUI = 23, WindowContact = WindowContactRUI, WindowContactSensor = WindowContactRUI,
        CANRoot = 24, CanGroupBase = CANRoot, TreeItemTeachedIn = CANRoot, CAN_RootNotTeached = CANRoot,
        CANPumpInstances = 25, CanPumpParent = CANPumpInstances,
        CANRuiInstances = 26, RGB = CANRuiInstances, RoomTemperatureController = CANRuiInstances,
        CANRtsInstances = 27, CanRUIParent = CANRtsInstances,
        CANZbgInstances = 28, ZBG_CO = CANZbgInstances,
        CanGateways = 29, CanGatewayParent = CanGateways,
        GatewayBase = 30, GatewayGroup = GatewayBase, PumpGroup = GatewayBase, GatewayList = GatewayBase,
        Tree = 31, TreeElementAllObjects = Tree,
        RTS = 32, Rts = RTS,
        NTCSensors = 33, GroupRoot = 34, CentralUnit = 35, CentralOff = 36, HeaterUnit = 37, HeaterUnitCircuit3 = 38,
        RoomAssignment = 39, Location_Overdrive = 41, LocationObject = 42,
        CentralContractPartner = 43, Optional = 44, SiteInfo = 45, ZoneInfo = 46, Cascade = 47, Zone = 48,
        // The copy targets' levels: room groups (heat circles), with their rooms below for a room.
        Heatcircle = RoomGroup, DayNightEnds = Room, HeatingCircuitGroup = 52, WindowArea = 53,
        RemoteTeleswitchUnit = 54, BusDevice = 55, ServerDevice = 56, All = 58,
        Composite = 59, EndDevice = 60, LocationDevice = 61, Group = 62, HKIOSYS = 63,
        AllComponents = 64, ConfigurableComponents = 65, MdtRtsRuiComponents = 66, DataObjectMainHub = 67,
        GAT = 68, MISC = 69, FurnishingElement = 70, AssetModernClim = 71, CanProduct = 72, MixedModule = 73, Overdrive = 74,
        /// <summary>
        /// These names share the values of Object (1), RoomGroup (15) and Room (14), so a 14 reads
        /// as Room just as well as VelneNixScraperControlIgnIndex.
        /// </summary>
        PBSConnectIgnIndex = Object, PBSScraperControlIgnIndex = RoomGroup, VelneNixScraperControlIgnIndex = Room,
        Advocate = 80, Proxy = 81, ProxyOrAdvocate = 82, ProxyOrAdvocateList = 83, Debtor = 84, DebtorList = 85,
        EstateHolderParty = 86, OtherRepresenterParty = 87, Identical = 88, RUIRIATaxableObject = 89,
        RiatProfessionalProxy = 90, Device = 91, DeviceLogical = 92, ProcessSection = 93, TrainwayMaster = 94,
        Trainway = 95, dtDiagram = 96, dtTimetable = 97, dtJournal = 98, AcsInterlacingData = 99,
        SchiffsBilanz = 100, Handling = 101, TrewConfiguration = 102, Definition = 103, HandlingAzimut = 104,
        Motorcontroller = 105, CryostatController = 106, OmsLocationParameter = 107, RotationParameter = 108,

        /// <summary>Flag of teach-in hardware tree items.</summary>
        TeachInHw = 0x01000000,
        /// <summary>
        /// TeachInBusDevice is 0x01000000 | 55 = 0x01000037, and masking with ~TeachInHw gives
        /// BusDevice back.
        /// </summary>
        TeachInBusDevice = TeachInHw | BusDevice, TeachInServerDevice = TeachInHw | ServerDevice,

        /// <summary>Flag of list objects.</summary>
        List = 0x10000000, AMAComponent = List, REventList = List,
        /// <summary>
        /// A list value is the List bit over an item type. For example, Pumps = 0x10000000 | 11 =
        /// 0x1000000B. The expression type &amp; ~List gives back the item type, and (type &amp;
        /// List) != 0 tells a list. AMAComponent and REventList are the bare List bit, with item
        /// type NoObject.
        /// </summary>
        Pumps = List | Pump, PUMPS = Pumps,
        ListRUI = List | RUI, RTSs = ListRUI, HeatingComponents = ListRUI, RUS = ListRUI, DataObjectHubs = ListRUI,
        ListRoom = List | Room, Rooms = ListRoom, RoomCollection = ListRoom, RoomHeating = ListRoom, S0_CO_GROUPOWNER = ListRoom,
        ListRoomGroup = List | RoomGroup, RoomGroupHeating = ListRoomGroup,
        Users = List | User,
        HCIRCs = List | HCIRC,
        HeaterCircuitControls = List | HeaterCircuitControl,
        Gateways = List | Gateway,
        CANPumps = List | CANPumpInstance,
        /// <summary>
        /// CanRUI is an alias of Ruicomponent (18), so CANRuis is 0x10000012.
        /// </summary>
        CANRuis = List | CanRUI,
        CanGatewayList = List | CanGateway,
        /// <summary>
        /// Component is this CAN bus list value, List | 16, not a single item type.
        /// </summary>
        CanBus = List | CanComponent, Component = CanBus,
        /// <summary>
        /// Locations and Whole are List | Object, which is 0x10000001.
        /// </summary>
        Locations = List | Object, Whole = Locations,
        TreeObjects = List | Tree, SettingRoot = TreeObjects, TreeItemTeachedCommissioning = TreeObjects,
        /// <summary>
        /// WindowContactList is 0x10000017, the value the window contact list presenter selects on.
        /// </summary>
        WindowContact_Base = List | WindowContactRUI, WindowContactEModule = WindowContact_Base, WindowContactList = WindowContact_Base,
    }
}

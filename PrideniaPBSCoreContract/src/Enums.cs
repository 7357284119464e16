namespace Pridenia.PBS.Core.Contract
{
    /// <summary>Run state of a room; the *Mode names and the icon names are aliases.</summary>
    public enum HeatingState
    {
        None = 0, Off = None,
        Heating = 1, HeatingMode = Heating, AdditionalHeatingActive = Heating,
        HeatingPlus = 2, PlusHeatingMode = HeatingPlus, AdditionalHeatingWithAutomaticHeatingOn = HeatingPlus,
        QuickHeatingUp = 3, QuickHeatingUpMode = QuickHeatingUp, QuickHeating = QuickHeatingUp, AutomaticHeatingOnFast = QuickHeatingUp,
        QuickHeatingUpPlus = 4, QuickHeatingUpPlusMode = QuickHeatingUpPlus, QuickHeatingPlus = QuickHeatingUpPlus, AdditionalHeatingWithAutomaticHeatingOnFast = QuickHeatingUpPlus,
        Cooling = 5, CoolingMode = Cooling, AutomaticHeatingOnCool = Cooling,
        AdditionalTempControl = 6, AdditionalTempControlMode = AdditionalTempControl, OnlyAdditionalHeatingActive = AdditionalTempControl,
        HeatingUpOpt = 7, HeatingUpOptMode = HeatingUpOpt, AdditionalHeatingOnlyAutomaticHeatingOnHeatingUpActive = HeatingUpOpt,
        HeatingUpOptPlus = 8, HeatingUpOptPlusMode = HeatingUpOptPlus, AdditionalHeatingAndAutomaticHeatingOnHeatingUpActive = HeatingUpOptPlus,
        CoolingDownOpt = 9, CoolingDownOptMode = CoolingDownOpt, AdditionalHeatingOnlyAutomaticHeatingOnHeatingRetardationActive = CoolingDownOpt,
        CoolingDownOptPlus = 10, CoolingDownOptPlusMode = CoolingDownOptPlus, AdditionalHeatingAndAutomaticHeatingOnHeatingRetardationActive = CoolingDownOptPlus,
    }

    /// <summary>Heating mode of a location. ModeIcons shares the numbers 0 to 8.</summary>
    public enum HeatingModes
    {
        Off = 0, Frost = Off,
        TimeProgram = 1, Auto = TimeProgram, Schedule = TimeProgram,
        PermanentOn = 2, Comfort = PermanentOn, Present = PermanentOn,
        PermanentOff = 3, Vacation = PermanentOff, Absent = PermanentOff,
        PermanentOverride = 4, Exception = PermanentOverride,
        TimeProgramCentral = 5, PermanentOnCentral = 6, PermanentOffCentral = 7, PermanentOverrideCentral = 8,
        CentralSchedule = TimeProgramCentral, CentralPresent = PermanentOnCentral, CentralAbsent = PermanentOffCentral, CentralException = PermanentOverrideCentral,
        /// <summary>The mode is not set on this level.</summary>
        NotVisible = 9, InactiveBeforeStart = NotVisible, KaltLuft = NotVisible, HIT_RELEASE = NotVisible, NotFromThisLevel = NotVisible,
        Cooling = 10, Eco = 11, Day = 12,
    }

    /// <summary>Tree icons; 0 to 8 are the icons of the heating modes with the same number.</summary>
    public enum ModeIcons
    {
        None = 0, WeekProfile = 1, Presence = 2, Absence = 3, ManualOperation = 4,
        WeekProfileCentral = 5, PresenceCentral = 6, AbsenceCentral = 7, ManualOperationCentral = 8,
        Standard = 20, Teachin = 21, Teach = Teachin, Flywire = 22, Antenna = 23, AntennaError = 24, DeviceCheck = 25,
        RuiAvailable = 26, Model = 27, Monitoring = 28, Pump = 29, RemoteError = 30, ServerIcon = 31,
        WarningRed = 32, WarningYellow = 33, WindowOpen = 34,
        Schedule = WeekProfile, Present = Presence, Absent = Absence, Exception = ManualOperation, CentralSchedule = WeekProfileCentral,
        CentralPresent = PresenceCentral, CentralAbsent = AbsenceCentral, CentralException = ManualOperationCentral, ComponentBlinks = RemoteError,
    }

    /// <summary>Manual mode of a pump as written to the pump data points (byte).</summary>
    public enum PumpManualModes : byte
    {
        Auto = 0, AUTO = Auto, Off = Auto, None = Auto,
        Speed = 1, Absolut = Speed, PumpSpeedManual = Speed, Manual = Speed,
        Percental = 2,
        /// <summary>Pump switched off (not the same as manual mode off).</summary>
        OFF = 3,
    }

    public enum PumpOperationMode { Auto = 0, Automatic = Auto, Manual = 1, ManualStop = 2 }

    /// <summary>RUI kind; the CAN kinds carry the numbers of the CAN device types.</summary>
    public enum RUIType : byte
    {
        NotSet = 0, NoRui = NotSet,
        RBG_PR = 2, RGBPR = RBG_PR, RBG_CO = 3, RGBCO = RBG_CO,
        RTS = 5, Rts = RTS, RTU = RTS, RUI_RTS = RTS, RtsRui = RTS,
        ZBG_CO = 6, ZGBCO = ZBG_CO,
        RUIL = 10, RUIS = 11, RUIM = 12, RUIO = 13, WALLCONTROLL = 14, Riat = 15,
        HeatControlRepeater = 16, ReceiverSwitch = 17, TransmitterSwitch = 18,
    }

    public enum GatewayType : byte { Dummy = 0, DUMMY_GATEWAY = Dummy, KNX = 1, KNX_GATEWAY = KNX, KnxGateway = KNX }

    /// <summary>Buttons of the server front panel that can be pressed remotely.</summary>
    public enum ServerButton
    {
        Automatik = 0, PUMPS_AUTOMATIC = Automatik, MaxSpeedOff = Automatik,
        Off = 1, PUMPS_OFF = Off,
        On = 2, MaxSpeedOn = On,
        Chimney = 3,
    }

    public enum TeachInResults { OK = 0, NOK = 1, TIMEOUT = 2, ABORTED = 3 }

    /// <summary>State of the SD card of the server; every "usable" name stands for ReadWrite, Initalizing for a card not yet usable.</summary>
    public enum GSDStatus
    {
        NotPresent = 0, Stopped = NotPresent,
        ReadOnly = 1,
        ReadWrite = 2, Online = ReadWrite, Connected = ReadWrite, Open = ReadWrite, Loaded = ReadWrite, Server = ReadWrite,
        GSDExist = ReadWrite, IPMHi = ReadWrite,
        Initalizing = 3,
    }

    public enum SummerWinterMode : byte { Date = 0, OutdoorTemperature = 1 }

    public enum SummerWinterSwitch : byte { Automatic = 0, Summer = 1, Winter = 2 }

    /// <summary>Component kind of an error entry, taken over as the number the server sends.</summary>
    public enum ErrorInfoComponentType : byte
    {
        Server = 0, Rui = 1, Pump = 2, Room = 3, RoomGroup = 4, Heater = 5, Heatercircuit = 6, Userobject = 7, CanDevice = 8
    }

    /// <summary>State of a device on the CAN bus (data point CAN_Device_Status).</summary>
    public enum CanBusState : byte { Discover = 1 }

    /// <summary>Heat exchanger class of a pump (data point Pump_CtrlHeatExchangerClass).</summary>
    public static class HEX_CLASS
    {
        public const short PREMIUM = 1;
    }
}

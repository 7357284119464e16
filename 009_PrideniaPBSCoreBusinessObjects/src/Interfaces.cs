using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
    #region OperationModes

    /// <summary>
    /// Diese Enum-Werte entsprechen sinnbildlich den Werten OP_MODE_HEATING oder OP_MODE_COOLING aus dem PBS_DataDefines-Header..
    /// Verwendung: Als Wert für das Heating Curve Bit register: HO_HeatingCurve_inp.Data.ReadBit( Value )
    /// </summary>
    public enum OperationModes : ushort
    {
        /// <summary>
        /// Enabled Betriebsmodus Heating
        /// BetriebsModus "Heat" -> in PBS_DataDefines.h 
        /// </summary>
        Heating = 0x0001,  // Entspricht OP_MODE_HEAT bzw. BETR_MODUS_HEAT

        /// <summary>
        /// Enable Betriebsmodus Cooling
        /// BetriebsModus "Cool" -> in PBS_DataDefines.h 
        /// </summary>
        Cooling = 0x0002, //Entspricht OP_MODE_COOL bzw. BETR_MODUS_COOL

        /// <summary>
        /// StandBy-Betriebsmodus
        /// </summary> 
        StandBy = 0x0003, //Entspricht OP_MODE_STANDBY bzw. BETR_MODUS_STANDBY

        /// <summary>
        /// Heizbetrieb gesperrt Heating locked
        /// </summary>
        HeatingLocked = 0x0004
    }
    #endregion


    #region SettingsTypes enum
    /// <summary>
    /// Elemente der Settungs tabpage
    /// </summary>
    public enum SettingsTypes
    {
        /// <summary>
        /// Definiert keinen der Settings Type
        /// </summary>
        None,
        /// <summary>
        /// Wochen- Anwesenheitsplan
        /// </summary>
        Schedule,
        /// <summary>
        /// Tag/Nachtumschaltung UI Setting
        /// </summary>
        DayNight,
        /// <summary>
        /// Temoraltur UI Settings
        /// </summary>
        Temperature,
        /// <summary>
        /// Aufheizoptimierungs UI Setting
        /// </summary>
        HeatingupOptimization,
        /// <summary>
        /// Abschaltoptimierungs UI Setting
        /// </summary>
        HeatingOffOptimization,
        /// <summary>
        /// Alle UI Settings
        /// </summary>
        All

    }
    #endregion

    #region ControlMode enum for Ctrl_Mode

    /// <summary>
    /// Regelungsmodus
    /// </summary>
    public enum HeaterCircuitControlMode : byte
    {
        /// <summary>
        /// inaktiv
        /// </summary>
        InActive = 0,

        /// <summary>
        /// Primary Flowcontrol Valve
        /// </summary>
        PrimaryFlowControlValve = 0x01,   // Regelung wird von einem anderen Heizkreis übernommen

        /// <summary>
        /// Mixing Valve
        /// </summary>
        Mixer = 0x02,   // Heizkreis ist an einen Mischer angebunden
        PimaryFlowControl = PrimaryFlowControlValve,
        NONE = InActive
    }
    #endregion

    #region ManualModes enum

    /// <summary>
    /// Handbetriebsarten eines Heizkreises
    /// </summary>
    public enum HeaterCircuitManualModes : byte
    {
        /// <summary>
        /// Kein Handbetrieb
        /// </summary>
        NONE = 0x00,

        /// <summary>
        /// Solltemperatur vorgeben
        /// </summary>
        SET_TEMPERATUR = 0x01,

        /// <summary>
        /// Solltemperatur mit Timeout vorgeben
        /// </summary>
        SET_TEMPERATUR_WITH_TIMEOUT = 0x02,

        /// <summary>
        /// Ventilhub vorgeben
        /// </summary>
        VALVE_STROKE = 0x03,

        /// <summary>
        /// Ventilhub mit Timeout vorgeben
        /// </summary>
        VALVE_STROKE_WITH_TIMEOUT = 0x04,
        SetTemperature = SET_TEMPERATUR,
        ValveStroke = VALVE_STROKE,
        // No switch code of the device: the view tells the analog output apart from valve stroke.
        AnalogOut = 0x05
    }
    #endregion

    /// <summary>
    /// Gibt an welchen Wochentag die einzelne Zeile im Wochenplan betrifft
    /// </summary>
    public enum Day
    {
        /// <summary>
        /// Montag
        /// </summary>
        Monday = 0,

        /// <summary>
        /// Dienstag
        /// </summary>
        Tuesday = 1,

        /// <summary>
        /// Mittwoch
        /// </summary>
        Wednesday = 2,

        /// <summary>
        /// Donnerstag
        /// </summary>
        Thursday = 3,

        /// <summary>
        /// Freitag
        /// </summary>
        Friday = 4,

        /// <summary>
        /// Samstag
        /// </summary>
        Saturday = 5,

        /// <summary>
        /// Sonntag
        /// </summary>
        Sunday = 6
    }

    #region TeachInStatus enum
    /// <summary>
    /// Zeigt den aktuellen Status des Geräteslevrensstatuses an
    /// </summary>

    public enum TeachInStatus
    {
        /// <summary>
        /// Teach In nicht initialisiert
        /// </summary>
        NotInitialized = 0,

        /// <summary>
        /// Teach In initialisiert
        /// </summary>
        Initialized,

        /// <summary>
        /// Teach In in progress
        /// </summary>
        InProgress,

        /// <summary>
        /// Teach In erfolgreich
        /// </summary>
        Successfull,

        /// <summary>
        /// Teach In timeout
        /// </summary>
        Timeout,

        /// <summary>
        /// Teach In Teach in error
        /// </summary>
        Error,

        /// <summary>
        /// Teach In abgebrochen
        /// </summary>
        Aborted,
        Success = Successfull,
        Failed = Error
    }

    #endregion

    #region 'SD Card Test Results'

    /// <summary>
    /// Gibt an ob der Sd Card Test gerade läuft, erfolgreich war oder fehlgeschlagen ist
    /// </summary>
    public enum SdCardTestResults
    {
        /// <summary>
        /// Der Test Läuft
        /// </summary>
        Running = 1,

        /// <summary>
        /// Der Test ist erfolgreich
        /// </summary>
        Successful,

        /// <summary>
        /// Der Test ist fehlgeschlagen
        /// </summary>
        Failed,
        Ok = Successful
    }
    #endregion

    #region "Heizflächen-Typ (Anhebung des Temp Levels"
    /// <summary>
    /// Heizflächen-Typ (Anhebung des Temp Levels
    /// Gibt an ob es sich bei dem zu regelnden Circuit um eine Fußbodenheizung zur Scheitzung der Anhebung muss 
    /// nichts einstellen
    /// </summary>
    public enum HeizflaechenTyp : short
    {
        /// <summary>
        /// Heizflächen-Typ Radiator
        /// </summary>
        Radiator = 0x0000,

        /// <summary>
        /// The zero value is Radiator, so an unset or default HeizflaechenTyp reads as Radiator,
        /// not floor heating.
        /// </summary>
        Fußbodenheizung = 0x0001

    }
    #endregion

    /// <summary>
    ///  Event handler der aufgerufen wird wenn die DAta-object-hashtable verändert wird (add remove)
    /// </summary>
	/// <param name="iDataObject"></param>

    internal delegate  void ObjectModelUpdate(Pridenia.PBS.Core.ObjectModel.IDataObject iDataObject);

    /// <summary>
    /// Eventhandler wird triggert wenn das FIle Reading updated wird.
    /// </summary>
    /// <param name="currentFileCount"></param>
    /// <param name="totalFileCount"></param>
    internal delegate void OnFileReadStatusHandler(int currentFileCount, int totalFileCount);

}

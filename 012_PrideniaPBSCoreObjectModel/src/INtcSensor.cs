namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Common Interface for all type of NtcSensors
    /// </summary>
    public interface INtcSensor : ITreeObjectInfo
    {
        /// <summary>
        /// Gibt an, ob der aktuelle Sensor in Regelung eingebunden ist
        /// </summary>
        bool Active { get; }

        /// <summary>
        ///  Aktuell Gemessene Temparatur
        /// </summary>
        float CurrentTemp { get; }

        /// <summary>
        ///  Indikator ob NTC innerhalb gültigem Bereich resultiert
        /// </summary>
        /// <value>The has measurement error.</value>
        bool HasMeasurementError { get; }
    }
}

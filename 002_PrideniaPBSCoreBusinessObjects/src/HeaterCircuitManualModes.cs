/*
 * Byte codes for manual heater circuit modes; setting a temperature and setting a valve stroke
 * each have a variant with a timeout.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    public enum HeaterCircuitManualModes : byte
    {
        NONE = 0,
        SET_TEMPERATUR = 1,
        SET_TEMPERATUR_WITH_TIMEOUT = 2,
        VALVE_STROKE = 3,
        VALVE_STROKE_WITH_TIMEOUT = 4
    }
}

/*
 * Declares state keys for the selected pump, room and heater circuit items and for the error info
 * list, alongside the inherited common state names.
 */
namespace Pridenia.PBS.TrendAnalyzerModule.Constants
{
    public class StateNames : Pridenia.PBS.CommonModule.Constants.StateNames
    {
        public const string PumpItem = "State://PumpItem";
        public const string RoomItem = "State://RoomItem";
        public const string HeaterCircuitItem = "State://HeaterCircuitItem";
        public const string ErrorInfoList = "State://ErrorInfoList";
    }
}

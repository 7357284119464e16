/*
 * Declares keys for the trend analyzer's views: the diagram list, the pump, heater circuit, room
 * temperature and object temperature charts, the selection and function view, the additional data
 * view and the current error list. It extends the common module's smart part names.
 */
namespace Pridenia.PBS.TrendAnalyzerModule.Constants
{
    public class SmartPartNames : Pridenia.PBS.CommonModule.Constants.SmartPartNames
    {
        public const string DiagramListView = "SmartPart://DiagramListView";
        public const string PumpChartView = "SmartPart://PumpChartView";
        public const string HeaterCircuitChartView = "SmartPart://HeaterCircuitChartView";
        public const string RoomTemperatureChartView = "SmartPart://RoomTemperatureChartView";
        public const string ObjectTemperatureChartView = "SmartPart://ObjectTemperatureChartView";
        public const string SelectionAndFunctionView = "SmartPart://SelectionAndFunctionView";
        public const string AdditionalDataView = "SmartPart://AdditionalDataView";
        
        public const string CurrentErrorListInfoView = "SmartPart://CurrentErrorListInfoView";
    }
}

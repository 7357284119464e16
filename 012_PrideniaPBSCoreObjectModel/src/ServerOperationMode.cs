/*
 * Server operation events as ushort values, numbered one after another from 5100 to 5105.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    public enum ServerOperationMode:ushort
    {
        EventInit = 5100, 
        EventAutomatic = 5101,
        EventPumpOn = 5102,
        EventPumpOff = 5103, 
        EventChimneySweep= 5104,
        EventAllPumpsMaxPower = 5105
    }
}

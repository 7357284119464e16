/*
 * Byte codes for how a heater circuit is driven, where 0 means inactive.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    public enum HeaterCircuitControlMode : byte
    {
        InActive = 0,
        PrimaryFlowControlValve = 1,
        Mixer = 2,
    }
}

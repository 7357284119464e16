/*
 * A pump NTC sensor object for the FP side. The constructor names it from a localized resource,
 * the static constructor maps CurrentTemp to the read-only high-mode data point
 * Pump_TEMP_FLUID_FP_EXT, and Clone creates an instance with the same ComponentId before copying
 * state into it.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;
namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.Pump2_NTC_FP)]
    public class PumpNTCSensorFP : PumpNTCSensor<PumpNTCSensorFP>
    {
        public PumpNTCSensorFP():base(DataObjectType.Pump2_NTC_FP)
        {
            this.Name = Pridenia.PBS.Core.ObjectModel.Properties.Resources.PumpNTCSensorFP;
        }

        static PumpNTCSensorFP()
        {
            AddReadOnlyDataPointToDictionary("CurrentTemp", "Pump_TEMP_FLUID_FP_EXT", TargetInfo.RegistrationMode.High);
        }

        public override IDataObject Clone()
        {
            PumpNTCSensorFP clone = ObjectBase<PumpNTCSensorFP>.Create(this.ComponentId);
            this.Clone(clone);
            return clone;
        }
    }
}

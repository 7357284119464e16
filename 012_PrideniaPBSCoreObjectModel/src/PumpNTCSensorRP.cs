/*
 * A pump NTC sensor object for the RP side. The constructor names it from a localized resource,
 * the static constructor maps CurrentTemp to the read-only high-mode data point
 * Pump_TEMP_FLUID_RP_EXT, and Clone creates an instance with the same ComponentId before copying
 * state into it.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;
namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.Pump2_NTC_RP)]
    public class PumpNTCSensorRP : PumpNTCSensor<PumpNTCSensorRP>
    {
        public PumpNTCSensorRP():base(DataObjectType.Pump2_NTC_RP)
        {
            this.Name = Pridenia.PBS.Core.ObjectModel.Properties.Resources.PumpNTCSensorRP;
        }

        static PumpNTCSensorRP()
        {
            AddReadOnlyDataPointToDictionary("CurrentTemp", "Pump_TEMP_FLUID_RP_EXT", TargetInfo.RegistrationMode.High);
        }

        public override IDataObject Clone()
        {
            PumpNTCSensorRP clone = ObjectBase<PumpNTCSensorRP>.Create(this.ComponentId);
            this.Clone(clone);
            return clone;
        }
    }
}

/*
 * Lists the heater circuit control objects, sized by ObjectAmountManager.HeaterCircuitCount, and
 * registers the list-level Active data point once per type.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
	[PluginInfo(type = DataObjectType.HeaterCircuitControls)]
	public class HeaterCircuitControls : ListObjectBase<HeaterCircuitControls, HeaterCircuitControl>
	{
		static HeaterCircuitControls()
		{
			AddReadOnlyDataPointToDictionary("Active", "HCC_Active");
		}

		public HeaterCircuitControls()
			: base(DataObjectType.HeaterCircuitControls, ObjectAmountManager.HeaterCircuitCount)
		{ }
	}
}

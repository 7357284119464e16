/*
 * Declares the list object for DataObjectType.PUMPS, registers Active as the read-only Pump_Active
 * data point, and sizes the base from ObjectAmountManager.ProjectedComponentCount.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
	[PluginInfo(type = DataObjectType.PUMPS)]
    public class Pumps : ListObjectBase<Pumps, Pump>
	{
		static Pumps()
		{
			AddReadOnlyDataPointToDictionary("Active", "Pump_Active");
          }

        public Pumps()
            : base(DataObjectType.PUMPS, ObjectAmountManager.ProjectedComponentCount)
        {
        }
    }
}

using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// class for the pumps
    /// </summary>
    [PluginInfo(type = DataObjectType.Pumps)]
    public class Pumps : ListObjectBase<Pumps, Pump>
    {

        /// <summary>
        /// override static constructor implicit
        /// </summary>
        static Pumps()
        {
            // The property name is matched as a string against Pump_Active. The element count
            // comes from ObjectAmountManager.ProjectedComponentCount when the list is built.
            AddReadOnlyDataPointToDictionary("Active", "Pump_Active");
        }

        /// <summary>
        /// default constructor
        /// </summary>
        public Pumps()
            : base(DataObjectType.Pumps, ObjectAmountManager.ProjectedComponentCount)
        {
        }

    }
}

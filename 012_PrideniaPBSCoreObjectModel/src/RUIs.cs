/*
 * List object for the ListRUI type with elements of type RUI. It is sized by
 * ProjectedComponentCount and reads its Active property from RUI_Active at High registration mode.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.ListRUI)]
    public class RUIs : ListObjectBase<RUIs, RUI>
    {
        static RUIs()
        {
            AddReadOnlyDataPointToDictionary("Active", "RUI_Active");
        }

        public RUIs()
            : base(DataObjectType.ListRUI, ObjectAmountManager.ProjectedComponentCount) { }
    }
}

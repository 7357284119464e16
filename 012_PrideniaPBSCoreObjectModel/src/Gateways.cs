/*
 * Holds the list of Gateway items, sized by GatewayCount, and links its Active flag to the
 * read-only "GW_Active" data point.
 */
using Pridenia.Gdv.Communication;

using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.Contract;

#pragma warning disable 1591

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type=DataObjectType.Gateways)]
    public class Gateways: ListObjectBase<Gateways, Gateway>
    {

        static Gateways()
        {
            // This call passes no registration mode, unlike the other registrations in these
            // files.
            AddReadOnlyDataPointToDictionary("Active", "GW_Active");
        }

        public Gateways()
            : base(DataObjectType.Gateways, ObjectAmountManager.GatewayCount)
        {


        }

   }
}

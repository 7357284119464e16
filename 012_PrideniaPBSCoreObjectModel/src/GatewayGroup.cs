/*
 * Represents the gateway group node under the production rack, built on ComponentGroupBase. Clone
 * copies the shared group values, and SameValue adds a name comparison. The name always comes from
 * a resource string.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Util;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.GatewayBase)]
    public class GatewayGroup : ComponentGroupBase<GatewayGroup>, ITreeObjectInfo
    {
        public GatewayGroup()
            : base(DataObjectType.GatewayBase)
        {
        }

        public override IDataObject Clone()
        {
            GatewayGroup Dest = Create(ComponentId);
            Clone(Dest);
            return Dest;
        }

        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
                return false;

            // ComponentGroupBase.SameValue has already rejected a Src of another generic type, so
            // this cast follows a type check. Both names read the same resource, so this
            // comparison normally holds.
            return ((GatewayGroup)Src).Name == Name;
        }

        #region IOverviewInfo member

        public string Name
        {
            get { return Properties.Resources.ComponentTree_Name_Gateways; }
            // The setter is empty, so Name always reads the resource string.
            set
            {
                // must not be set, name generation only from member info
            }
        }
        #endregion        
    }
}

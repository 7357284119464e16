/*
 * Tree node that groups the pumps found on CAN; each pump names it as its parent through
 * CANPumpInstances. Its Name is a fixed resource text that ignores writes. Clone and SameValue add
 * nothing beyond the base group state except that name.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Stellt die Pumpen dar, die auf CAN gefunden wurden
    /// </summary>
    [PluginInfo(type = DataObjectType.CANPumpInstances)]
    public class CANPumpGroup : CANGroupBase<CANPumpGroup>, ITreeObjectInfo
    {
        #region Konstruktor
        public CANPumpGroup()
            : base(DataObjectType.CANPumpInstances)
        { }
        #endregion

        public override IDataObject Clone()
        {
            CANPumpGroup o = Create(ComponentId);
            Clone(o);
            return o;
        }

        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
            {
                return false;
            }
            // The cast runs only after base.SameValue has accepted Src.
            return ((CANPumpGroup)Src).Name == this.Name;
        }

        #region ITreeObjectInfo Members

        public string Name
        {
            get
            {
                return Resources.ComponentTree_Name_Pump;
            }
            // Writes are discarded, and the name always comes from the resources.
            set
            {
            }
        }

        #endregion
    }
}

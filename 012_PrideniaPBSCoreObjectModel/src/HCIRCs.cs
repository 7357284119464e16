/*
 * Holds the heating circuit objects, with the count taken from
 * ObjectAmountManager.HeaterCircuitCount, and registers the read-only "Active" data point once per
 * type.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    using Pridenia.PBS.Core.Contract;
    using System;

    [PluginInfo(type = DataObjectType.HCIRCs)]
    public class HCIRCs : ListObjectBase<HCIRCs, HCIRC>
    {
        static HCIRCs()
        {
            AddReadOnlyDataPointToDictionary("Active", "HC_Active");
        }

        public HCIRCs() : base(DataObjectType.HCIRCs, ObjectAmountManager.HeaterCircuitCount)
        {
        }

        /// <summary>
        /// True as soon as any circuit reports CoolingAvailable, with the loop stopping at the
        /// first hit; an empty list yields false.
        /// </summary>
        public Boolean CoolingProjected()
        {
            bool forProject = false;
            foreach (HCIRC item in this)
            {
                if (item.CoolingAvailable)
                {
                    forProject = true;
                    break;
                }
            }
            return forProject;
        }
    }
}

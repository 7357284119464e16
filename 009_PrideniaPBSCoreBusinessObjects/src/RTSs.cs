/*
 * Loads a list of RUI children through the CSLA data portal with RTSs criteria. It keeps an item
 * only when the base class's child test passes and the item's RuiType is RUI_RTS.
 */
using Csla;
using Csla.Core;
using System;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    public class RTSs : CslaBusinessListBase<RTSs, RUI>
    {
        public static RTSs Get()
        {
            return DataPortal.Fetch<RTSs>(new Criteria(DataObjectType.RTSs));
        }

        protected override bool IsMyChild(IDataObject objectInfo)
        {
            if (!base.IsMyChild(objectInfo))
            {
                return false;
            }
            if (((IRUIType) objectInfo).RuiType == RUIType.RUI_RTS)
            {
                return true;
            }
            return false;
        }
    }
}

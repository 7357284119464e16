/*
 * Lists the room units fetched with the HeatingComponents criteria, keeping only those the base
 * class accepts whose type is not HeatControlRepeater.
 */
using System;

using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    public class RUIs : CslaBusinessListBase<RUIs, RUI>
    {
        #region factory Methods

        public static RUIs Get()
        {
            return Csla.DataPortal.Fetch<RUIs>(new Criteria(DataObjectType.HeatingComponents));
        }
        #endregion // factory Methods

        #region ICslaBase Members

        /// <summary>
        /// overriden CslaBaseListRoot.IsMyChild
        /// </summary>
        /// <param name="objectInfo"></param>
        /// <returns></returns>
        protected override Boolean IsMyChild(IDataObject objectInfo)
        {
            // The && short-circuits, so the IRUIType cast runs only on objects the base check
            // accepts; an accepted object without IRUIType would throw InvalidCastException.
            return base.IsMyChild(objectInfo) && ((IRUIType)objectInfo).RuiType != RUIType.HeatControlRepeater;
        }

        #endregion // ICslaBase Members
    }
}

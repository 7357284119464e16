/*
 * List of HeaterCircuitHeatingCurve objects. Get loads it through the data portal with criteria
 * that name the HCIRCs data object type rather than a single key.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    public class HeaterCircuitHeatingCurves : CslaBusinessListBase<HeaterCircuitHeatingCurves, HeaterCircuitHeatingCurve>
    {
        #region construct
        /// <summary>
        /// Public, so an empty list can also be created without the data portal.
        /// </summary>
        public HeaterCircuitHeatingCurves()
        {
        }
        #endregion

        #region factory methods

        public static HeaterCircuitHeatingCurves Get()
        {
            // Fetches the list of all HCIRC objects.
            return Csla.DataPortal.Fetch<HeaterCircuitHeatingCurves>(new Pridenia.PBS.Core.BusinessObjects.CslaBase.Criteria(Pridenia.PBS.Core.Contract.DataObjectType.HCIRCs));
        }
        #endregion
    }
}

/*
 * Presents a heater circuit's cooling mode participation as a boolean, fetched by key through the
 * data portal. The data object keeps it as a ushort. FillObject maps it to the property and
 * InsertUpdate maps it back, and both require the data object to be an HCIRC.
 */
using System;

using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class HeaterCircuitCoolingModeParticipation : CslaBase.CslaBusinessBase<HeaterCircuitCoolingModeParticipation>
    {
        #region properties
        private bool _CoolingModeParticipation;
        /// <summary>
        /// gets or sets the HC Cooling Mode Parcicipation
        /// </summary>
        public bool CoolingModeParticipation
        {
            get
            {
                CanReadProperty("CoolingModeParticipation", true);
                return _CoolingModeParticipation;
            }
            set
            {
                CanWriteProperty("CoolingModeParticipation", true);
                // Assigning the current value again raises no change.
                if (value != _CoolingModeParticipation)
                {
                    _CoolingModeParticipation = value;
                    PropertyHasChanged("CoolingModeParticipation");
                }
            }
        }
        #endregion

        #region factory methods
        public static HeaterCircuitCoolingModeParticipation Get(string key)
        {
            return DataPortal.Fetch<HeaterCircuitCoolingModeParticipation>(new Criteria(key));
        }
        #endregion

        #region construct / fill
        private HeaterCircuitCoolingModeParticipation()
        {
        }

        protected override void FillObject()
        {
            HCIRC dataObject = (HCIRC)DataObject; // type cast first!
            // Only 1 counts as participating; 0 and any other number become false, so a stored
            // value such as 2 is saved back as 0.
            CoolingModeParticipation = (dataObject.CoolingModeParticipation == 1) ? true : false;
        }

        public override void InsertUpdate()
        {
            ((HCIRC)DataObject).CoolingModeParticipation = (CoolingModeParticipation) ? (ushort)1 : (ushort)0;
        }
        #endregion
    }
}

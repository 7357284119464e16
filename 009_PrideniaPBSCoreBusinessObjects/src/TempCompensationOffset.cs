/*
 * Reads and writes the current temperature compensation offset of an RUI data object. Get fetches
 * by key, FillObject copies the offset in, and InsertUpdate copies it back out unchanged, with no
 * range check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class TempCompensationOffset : CslaBusinessBase<TempCompensationOffset>
    {
        private float m_Offset;
        public float Offset
        {
            get
            {
                // The true argument makes a denied read throw rather than return false.
                CanReadProperty("Offset", true);
                return m_Offset;
            }
            set
            {
                CanWriteProperty("Offset", true);
                // This is an exact float comparison; only a differing value marks the object
                // changed.
                if (value != m_Offset)
                {
                    m_Offset = value;
                    PropertyHasChanged("Offset");
                }
            }
        }

        /// <summary>
        /// gets the object represented by this business object
        /// </summary>
        /// <param name="key">the key</param>
        /// <returns>the TempCompensationOffset object</returns>
        public static TempCompensationOffset Get(string key)
        {
            return DataPortal.Fetch<TempCompensationOffset>(new Criteria(key));
        }

        private TempCompensationOffset()
        {
            // prevent direct construction
        }

        #region DataPortal
        protected override void FillObject()
        {
            // The data object is cast to RUI, so fetching with a key that resolves to another type
            // throws InvalidCastException.
            var rui = (ObjectModel.RUI)DataObject;
            Offset = rui.CurrentTempCompensationOffset;
        }
        public override void InsertUpdate()
        {
            var rui = (ObjectModel.RUI)DataObject;
            // The offset is written back exactly as edited; no clamping or rounding happens here.
            rui.CurrentTempCompensationOffset = Offset;
        }
        #endregion
    }
}

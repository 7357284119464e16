using System;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Summary description for WindowContacts
    /// </summary>
    [Serializable()]
    public class WindowContacts : CslaBusinessListBase<WindowContacts, WindowContact>
    {
        /// <summary>
        /// Get WindowContacts list
        /// </summary>
        /// <returns></returns>
        public static WindowContacts Get()
        {
            // The list holds only records of type WindowContactEModule; other window contact types
            // are not returned.
            return DataPortal.Fetch<WindowContacts>(new Criteria(DataObjectType.WindowContactEModule));
        }

    }
}

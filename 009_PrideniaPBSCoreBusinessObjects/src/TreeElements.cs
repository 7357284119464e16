/*
 * Business list of tree elements that is loaded only through Get, which asks the CSLA data portal
 * to fetch it with criteria for the SettingRoot object type.
 */
using System;
using Csla;
using Csla.Serialization;
using Pridenia.PBS.Core.Contract;

using Pridenia.PBS.Core.BusinessObjects.CslaBase;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    public class TreeElements : CslaBusinessListBase<TreeElements, TreeElement>
    {
        /// <summary>
        /// statische Methode um die Liste zu laden
        /// </summary>
        /// <returns></returns>
        public static TreeElements Get()
        {
            return DataPortal.Fetch<TreeElements>(new Criteria(DataObjectType.SettingRoot));
        }
    }
}

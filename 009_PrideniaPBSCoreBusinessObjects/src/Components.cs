/*
 * Loads the full component list through the CSLA data portal with criteria for
 * DataObjectType.Component; the public constructor also allows an empty list.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;
    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Csla;
    using Pridenia.PBS.Core.ObjectModel;
    using System.ComponentModel;
    using Pridenia.PBS.Core.Contract;

    [Serializable]
    public class Components : CslaBusinessListBase<Components, Component>
    {
        public static Components Get()
        {
            return DataPortal.Fetch<Components>(new Criteria(DataObjectType.Component));
        }

        public Components()
        { }
    }
}

/*
 * Editable list of User objects, fetched through the data portal with criteria that combine the
 * List and User data object type flags. Besides Get and a public constructor it adds no members.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Serialization;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class Users : CslaBusinessListBase<Users, User>
    {
        #region Datasource Methods

        public static Users Get()
        {
            return Csla.DataPortal.Fetch<Users>(
                new Criteria(DataObjectType.List | DataObjectType.User));
        }

        public Users() { }
        #endregion

    }
}

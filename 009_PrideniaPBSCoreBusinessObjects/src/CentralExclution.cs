/*
 * Carries a single flag, ExcludeFromGlobal, between callers who fetch it by key through Get and a
 * data object implementing ICentralExclution. FillObject reads the flag, InsertUpdate writes it
 * back, and BeforeStore has the data object prepare its command on a newly started transaction.
 */
using System;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class CentralExclution : CslaBusinessBase<CentralExclution>
    {
        #region Properties
        private bool _excludeFromGlobal;

        public bool ExcludeFromGlobal
        {
            get
            {
                CanReadProperty("ExcludeFromGlobal", true);
                return this._excludeFromGlobal;
            }
            set
            {
                CanWriteProperty("ExcludeFromGlobal", true);
                // Because this is a bool comparison, setting the same value twice triggers
                // PropertyHasChanged only once.
                if (value != _excludeFromGlobal)
                {
                    this._excludeFromGlobal = value;
                    PropertyHasChanged("ExcludeFromGlobal");
                }
            }
        }

        #endregion

        #region Factory Methods
        public static CentralExclution Get(String key)
        {
            var criteria = new Criteria(key);
            return DataPortal.Fetch<CentralExclution>(criteria);
        }

        private CentralExclution()
        {
            // require use of factory methods
        }
        #endregion

        #region Data Access
        protected override void FillObject()
        {
            var ob = (ICentralExclution)this.DataObject;
            this.ExcludeFromGlobal = ob.ExcludeFromGlobal;
        }

        public override void InsertUpdate()
        {
            var ob = (ICentralExclution)this.DataObject;
            ob.ExcludeFromGlobal = this.ExcludeFromGlobal;
        }

        protected override void BeforeStore()
        {
            var ob = (ICentralExclution)this.DataObject;
            // A fresh transaction from Transaction.StartTransaction() is handed straight to the
            // data object; this method keeps no reference to it.
            ob.FillExcludeFromGlobalCmd(Transaction.StartTransaction());
        }
        #endregion
        #region Bisiness Rules
        #endregion
    }
}

using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects.CslaBase
{
	/// <summary>
	/// A Transaction combines different Dataobjects to one package.
	/// </summary>
    public class Transaction
    {
        private TransactionCommand _transactionCmd;
        private ICslaBase _businessObject;

        public bool IsEnabled
        {
            get { return _transactionCmd != null; }
        }

        public Transaction(ICslaBase businessObject)
        {
            _businessObject = businessObject;
        }

        /// <summary>
        /// Opens the command first, then writes the object's values, so its own store and later stores enqueue into it.
        /// </summary>
        public TransactionCommand StartTransaction()
        {
            var transactionCmd = ServerInterface.Instance.CreateTransactionCommand();
            _transactionCmd = transactionCmd;
            _businessObject.InsertUpdate();
            return transactionCmd;
        }

        /// <summary>
        /// Hands the command over and clears it, so IsEnabled becomes false and only one store
        /// enqueues it.
        /// </summary>
        public TransactionCommand ReleaseTransaction()
        {
            var tmpTransactionCmd = _transactionCmd;
            _transactionCmd = null;
            return tmpTransactionCmd;
        }
    }
}

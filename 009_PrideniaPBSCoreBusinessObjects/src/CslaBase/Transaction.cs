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
        /// Writes the object's values first, then opens the command that later stores will enqueue.
        /// </summary>
        public TransactionCommand StartTransaction()
        {
            _businessObject.InsertUpdate();
            _transactionCmd = ServerInterface.Instance.CreateTransactionCommand();
            return _transactionCmd;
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

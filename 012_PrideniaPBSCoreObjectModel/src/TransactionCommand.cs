namespace Pridenia.PBS.Core.ObjectModel
{
    using log4net;

    using Gdv;
    using Core.GdvApi;
    using System;

    /// <summary>The transaction command.</summary>
    public class TransactionCommand : Command
    {
        /// <summary>The _logger.</summary>
        private static readonly ILog _logger = LogManager.GetLogger(typeof(TransactionCommand));

        /// <summary>The _transaction.</summary>
        private GdvTransaction _transaction;

        /// <summary>Initializes a new instance of the <see cref="TransactionCommand"/> class.</summary>
        /// <param name="api">The API.</param>
        public TransactionCommand(IGDVAPI api)
        {
            // The transaction is opened at construction, so triggers and parameters can be added
            // before Execute commits them.
            this._transaction = api.StartTransaction();
        }

        /// <summary>The add trigger.</summary>
        /// <param name="dataPointName">The datapoint name.</param>
        /// <param name="componentId">The component id.</param>
        /// <param name="value">The value.</param>
        internal void AddTrigger(string dataPointName, uint componentId, object value)
        {
            this._transaction.AddTrigger(GDVHelper.CreateDataWriteObject(dataPointName, componentId, value));
        }

        /// <summary>The add parameter.</summary>
        /// <param name="dataPointName">The datapoint name.</param>
        /// <param name="componentId">The component id.</param>
        /// <param name="value">The value.</param>
        internal void AddParameter(string dataPointName, uint componentId, object value)
        {
            this._transaction.AddParameter(GDVHelper.CreateDataWriteObject(dataPointName, componentId, value));
        }

        /// <summary>The execute.</summary>
        public override void Execute()
        {
            try
            {
                // A failed commit is only logged; callers get no exception and cannot tell success
                // from failure here.
                this._transaction.Commit();
            }
            catch (Exception ex)
            {
                _logger.Error("Transaction not possible", ex);
            }
        }
    }
}

/*
 * Keeps one command queue per DataSet type and passes each protocol operation for that type on to
 * its queue. Init<T> must run first: it creates a CommandQueue<T>, replaces and stops any earlier
 * queue for the same type, and stores it under typeof(T). All later generic methods look the queue
 * up by that key. The work item in this document calls Start, AddCommand, ForceExecute,
 * GetReportWithHeaderAndFooter and Stop in that order, and Dispose stops every stored queue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pridenia.PBS.ProtocolModule.CommandQueueLogic;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using CrystalDecisions.CrystalReports.Engine;


namespace Pridenia.PBS.ProtocolModule.Services
{
    public class ProtocolService : IProtocolService, IDisposable
    {
        #region Private Variables
        private ILoggingService _loggingService;

        /// <summary>
        /// Keyed by the DataSet type argument, so each dataset type has at most one registered
        /// queue at a time.
        /// </summary>
        private Dictionary<Type, ICommandQueue> _commandQueues = new Dictionary<Type, ICommandQueue>();
        #endregion

        #region Constructor
        public ProtocolService(ILoggingService loggingService)
        {
            _loggingService = loggingService;
        }

        /// <summary>
        /// Leaves _loggingService null, so any queue created through an instance built this way
        /// gets a null logger.
        /// </summary>
        private ProtocolService()
        {

        }
        #endregion

        #region Dispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Stops each non-null queue but leaves the dictionary entries in place and calls neither
        /// Remove nor Delete on them.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                foreach(Type type in _commandQueues.Keys)
                {
                    ICommandQueue queue = _commandQueues[type];
                    if (queue != null)
                    {
                        queue.Stop();
                    }
                }
            }
        }
        #endregion

        #region public Methods
        public ProtocolInit Init<T>(string serverKey) where T: DataSet, new()
        {
            return Init<T>(serverKey, false);
        }
        /// <summary>
        /// Calling this again for the same type first stops and removes the old queue and drops its
        /// entry, so the Add below never meets a duplicate key. The ProtocolInit result comes from
        /// the new queue's own Init with the given serverKey and loadExisting flag; the
        /// one-argument overload passes false.
        /// </summary>
        public ProtocolInit Init<T>(string serverKey, bool loadExisting) where T : DataSet, new()
        {
            //Remove queue, because its already initialized
            if(_commandQueues.ContainsKey(typeof(T)))
            {
                ICommandQueue oldQueue = _commandQueues[typeof(T)];
                if (oldQueue != null)
                {
                    oldQueue.Stop();
                    oldQueue.Remove();
                }
                _commandQueues.Remove(typeof(T));
            }

            //Create command Queue
            ICommandQueue commandQueue = new CommandQueue<T>(_loggingService);
            _commandQueues.Add(typeof(T), commandQueue);

            ProtocolInit protocolInit = commandQueue.Init(serverKey, loadExisting);

            return protocolInit;
        }

        /// <summary>
        /// This and the other indexer lookups throw KeyNotFoundException for a type that was never
        /// passed to Init or was already removed.
        /// </summary>
        public bool Start<T>() where T : DataSet, new()
        {
            return _commandQueues[typeof(T)].Start();
        }

        /// <summary>
        /// Delete follows Stop, so stopping also discards the queue's data, but the entry stays in
        /// the dictionary.
        /// </summary>
        public void Stop<T>() where T : DataSet, new()
        {
            ICommandQueue commandQueue = _commandQueues[typeof(T)];
            commandQueue.Stop();
            commandQueue.Delete();
        }

        public void DeleteFile<T>() where T : DataSet, new()
        {
            _commandQueues[typeof(T)].Delete();
        }

        /// <summary>
        /// Unlike the other lookups, this checks the key first, so it does nothing for an unknown
        /// type; it calls Remove without calling Stop first.
        /// </summary>
        public void Remove<T>() where T : DataSet, new()
        {
            if (_commandQueues.ContainsKey(typeof (T)))
            {
                _commandQueues[typeof (T)].Remove();
                _commandQueues.Remove(typeof (T));
            }
        }

        /// <summary>
        /// ForceExecute runs before Suspend, so the queue is forced once before it is suspended.
        /// </summary>
        public void Suspend<T>() where T : DataSet, new()
        {
            ICommandQueue commandQueue = _commandQueues[typeof (T)];
            commandQueue.ForceExecute();
            commandQueue.Suspend();
        }

        public void Resume<T>() where T : DataSet, new()
        {
            _commandQueues[typeof(T)].Resume();
        }

        public void ForceExecute<T>() where T : DataSet, new()
        {
            _commandQueues[typeof(T)].ForceExecute();
        }

        public void AddCommand<T>(ICommand command) where T : DataSet, new()
        {
            _commandQueues[typeof(T)].AddCommand(command);
        }

        public void ForceCommand<T>(Guid id) where T : DataSet, new()
        {
            _commandQueues[typeof(T)].ForceCommand(id);
        }

        public bool IsActive<T>() where T : DataSet, new()
        {
            return _commandQueues[typeof(T)].IsActive();
        }

        public DataTable GetTable<T>(string tableName) where T: DataSet, new()
        {
            return _commandQueues[typeof(T)].GetTable(tableName);
        }

        public ReportDocument GetReport<T>(ReportDocument reportInstance) where T : DataSet, new()
        {
            return _commandQueues[typeof(T)].GetReport(reportInstance);
        }

        /// <summary>
        /// The report goes through GetReport&lt;T&gt; first, and its return value is not used. Then
        /// the header command fills a fresh HeaderProtocol dataset. That dataset is bound to both
        /// the ReportHeader.rpt and ReportFooter.rpt subreports, so header and footer draw on the
        /// same data.
        /// </summary>
        public void GetReportWithHeaderAndFooter<T>(ReportDocument reportInstance, ICommandBase command) where T : DataSet, new()
        {
            GetReport<T>(reportInstance);

            HeaderProtocol headerProtocol = new HeaderProtocol();
            command.Execute(headerProtocol, true);
            
            reportInstance.Subreports["ReportHeader.rpt"].SetDataSource(headerProtocol);
            reportInstance.Subreports["ReportFooter.rpt"].SetDataSource(headerProtocol);
        }
        #endregion
    }
}

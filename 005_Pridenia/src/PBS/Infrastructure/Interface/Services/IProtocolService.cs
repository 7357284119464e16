/*
 * Manages protocols identified by a DataSet type. Every member is generic over a type T that
 * derives from DataSet and has a parameterless constructor, so the protocol a call targets is
 * named by its DataSet type. Init ties the protocol to a server key and reports Exists or New.
 * Start, Stop, Suspend, Resume and ForceExecute drive it, and commands are added as ICommand or
 * forced by their Guid. Its data is read back as tables and Crystal Reports documents.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using Pridenia.PBS.Infrastructure.Interface.Command;

namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public interface IProtocolService
    {
        #region methods
        ProtocolInit Init<T>(string serverKey) where T : DataSet, new();
        ProtocolInit Init<T>(string serverKey, bool loadExisting) where T : DataSet, new();

        bool Start<T>() where T : DataSet, new();
        void Stop<T>() where T : DataSet, new();
        void DeleteFile<T>() where T : DataSet, new();
        void Remove<T>() where T : DataSet, new();

        void Suspend<T>() where T : DataSet, new();
        void Resume<T>() where T : DataSet, new();
        void ForceExecute<T>() where T : DataSet, new();

        bool IsActive<T>() where T : DataSet, new();

        void AddCommand<T>(ICommand command) where T : DataSet, new();
        void ForceCommand<T>(Guid id) where T : DataSet, new();

        DataTable GetTable<T>(string tableName) where T : DataSet, new();

        ReportDocument GetReport<T>(ReportDocument reportInstance) where T : DataSet, new();

        void GetReportWithHeaderAndFooter<T>(ReportDocument reportInstance, ICommandBase command) where T : DataSet, new();

        #endregion
    }
}

/*
 * Copies the current error entries into the protocol dataset's error table, one row per entry. It
 * then adds a single caption row holding the localized labels for the error report. The entries
 * are fetched once in the constructor, and Execute iterates that same instance.
 */
using System;
using System.Data;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;
using Pridenia.PBS.Infrastructure.Interface.Command;

namespace Pridenia.PBS.ProtocolModule.Command
{
    public class ErrorInfosCommand : ICommandBase
    {
        private ErrorInfos _errorInfos;

        public ErrorInfosCommand()
        {
            // The error list is fetched here once; Execute does not fetch it again.
            _errorInfos = ErrorInfos.Get();
            _errorInfos.Dispose();
        }

        public void Execute(DataSet protocol, bool forced)
        {
            // An empty list adds no error rows, but the caption row below is still added,
            // including its NoErrorInfo label.
            foreach (ErrorInfo info in _errorInfos)
            {
                // The dataset must already contain a table with the name from
                // ProtocolConfiguration.DataSetErrorTable, and that table must have all the
                // columns written below.
                DataRow row = protocol.Tables[ProtocolConfiguration.DataSetErrorTable].NewRow();

                // Each row gets a fresh Guid as Id, so running Execute twice on the same dataset
                // adds the same error content again under different Ids.
                row["Id"] = Guid.NewGuid();
                row["ErrorTextId"] = info.ErrorId;
                row["ErrorClass"] = info.ErrorClass;
                row["ErrorText"] = info.ErrorText;
                row["ComponentType"] = info.ComponentType;
                row["ComponentTypeText"] = info.ComponentTypeText;
                row["Component"] = info.ComponentName;
                row["InstanceNumber"] = info.IntanceId;

                protocol.Tables[ProtocolConfiguration.DataSetErrorTable].Rows.Add(row);
            }
            
            // Exactly one caption row is added per Execute call, after all error rows.
            DataRow rowCaption = protocol.Tables[ProtocolConfiguration.DataSetCaptionTable].NewRow();

            rowCaption["ProtocolName"] = Resources.ErrorReportCaption_ProtocolName;
            rowCaption["Page"] = Resources.ReportCaption_Page;
            rowCaption["Title"] = Resources.ErrorReportCaption_Title;
            rowCaption["ContentNr"] = Resources.ErrorReportCaption_ContentNr;
            rowCaption["ContentType"] = Resources.ErrorReportCaption_ContentType;
            rowCaption["ContentId"] = Resources.ErrorReportCaption_ContentId;
            rowCaption["ContentComponent"] = Resources.ErrorReportCaption_ContentComponent;
            rowCaption["ContentErrorText"] = Resources.ErrorReportCaption_ContentErrorText;
            rowCaption["NoErrorInfo"] = Resources.ErrorReportCaption_NoErrorInfo;
            
            protocol.Tables[ProtocolConfiguration.DataSetCaptionTable].Rows.Add(rowCaption);
        }
    }
}

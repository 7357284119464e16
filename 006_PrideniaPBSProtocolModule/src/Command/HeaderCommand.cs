/*
 * Writes one header row into the protocol dataset from the ProtocolHeader passed to the
 * constructor, stamped with the current date. It then adds one caption row with the localized
 * header and footer labels. The header's properties are read when Execute runs, not in the
 * constructor.
 */
using System;
using System.Data;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.ProtocolModule.Constants;
using Pridenia.PBS.ProtocolModule.Properties;

namespace Pridenia.PBS.ProtocolModule.Command
{
    public class HeaderCommand : ICommandBase
    {
        private ProtocolHeader _protocolHeaderItem;

        /// <summary>
        /// A null header is stored as is; Execute then throws when it reads the first property.
        /// </summary>
        public HeaderCommand(ProtocolHeader protocolHeaderItem)
        {
            _protocolHeaderItem = protocolHeaderItem;
        }

        public void Execute(DataSet protocol, bool forced)
        {
            DataRow row = protocol.Tables[ProtocolConfiguration.DataSetHeaderTable].NewRow();

            // The date comes from the local clock at the moment Execute runs. It is formatted as
            // two-digit day, two-digit month and four-digit year, with the dots as literal
            // separators.
            row["Date"] = DateTime.Now.ToString("dd.MM.yyyy");
            row["Name"] = _protocolHeaderItem.ObjectName;
            row["Address"] = _protocolHeaderItem.ObjectAddressCleaned;
            row["EquipmentNumber"] = _protocolHeaderItem.EquipmentNumber;
            row["Comment"] = _protocolHeaderItem.Comment;

            protocol.Tables[ProtocolConfiguration.DataSetHeaderTable].Rows.Add(row);

            #region captions

            // One caption row carries the labels for the Header* fields and for the Footer*
            // fields. The dataset's caption table must define all of these columns.
            DataRow rowCaption = protocol.Tables[ProtocolConfiguration.DataSetCaptionTable].NewRow();

            rowCaption["HeaderName"] = Resources.ReportHeaderCaption_HeaderName;
            rowCaption["HeaderAddress"] = Resources.ReportHeaderCaption_HeaderAddress;
            rowCaption["HeaderDate"] = Resources.ReportHeaderCaption_HeaderDate;
            rowCaption["HeaderEquipmentNumber"] = Resources.ReportHeaderCaption_HeaderEquipmentNumber;

            rowCaption["FooterComment"] = Resources.ReportHeaderCaption_FooterComment;
            rowCaption["FooterDate"] = Resources.ReportHeaderCaption_FooterDate;
            rowCaption["FooterSign"] = Resources.ReportHeaderCaption_FooterSign;
            rowCaption["FooterCustomer"] = Resources.ReportHeaderCaption_FooterCustomer;
            rowCaption["FooterCaption"] = Resources.ReportHeaderCaption_FooterCaption;

            protocol.Tables[ProtocolConfiguration.DataSetCaptionTable].Rows.Add(rowCaption);

            #endregion captions
        }
    }
}

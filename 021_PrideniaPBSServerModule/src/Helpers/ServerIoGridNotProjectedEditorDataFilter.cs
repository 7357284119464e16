using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Infragistics.Win.UltraWinGrid;

namespace Pridenia.PBS.ServerModule.Helpers
{
    /// <summary>
    /// Grid editor data filter whose condition holds only for rows bound to a ServerIO that has no
    /// ListValue.
    /// </summary>
    internal class ServerIoGridNotProjectedEditorDataFilter : GridEditorDataFilterBase
    {
        public override bool Condition(UltraGridRow row)
        {
            if (row != null)
            {
                var serverIo = row.ListObject as ServerIO;
                if (serverIo != null)
                {
                    if (serverIo.ListValue == null)
                        return true;
                }
            }

            // Null rows, rows bound to other types, and ServerIO rows with a ListValue all reach
            // this false.
            return false;
        }

    }
}

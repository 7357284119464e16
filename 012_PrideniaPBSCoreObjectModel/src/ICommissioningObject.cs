/*
 * Commissionable device keyed by serial number; it fills transaction commands that start or cancel
 * commissioning.
 */
using Pridenia.PBS.Core.Contract;
namespace Pridenia.PBS.Core.ObjectModel
{
    public interface ICommissioningObject
    {
        ulong SerialNo { get; set; }

        bool IsTeachedIn { get; }

        void FillCommissioningCmd(TransactionCommand cmd);

        void FillCancelCommissioningCmd(TransactionCommand cmd);
    }
}

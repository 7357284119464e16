/*
 * Read-only RUI type plus a flag telling whether the device is a CAN device.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    public interface IRUIType
    {
        #region Properties

        RUIType RuiType { get; }
        bool IsCanDevice { get; }

        #endregion Properties
    }
}

/*
 * Function box view that binds a PumpDesignSpeed, toggles save and cancel, and shows an integer
 * actual speed.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    public interface IPumpDesignSpeedView : IFunctionBox, IBaseView
    {
        void Bind(PumpDesignSpeed PumpDesignSpeedItem);
        void UpdateUI(bool enableSave, bool enableCancel);
        void UpdateActualSpeedValue(int actualSpeedValue);
    }
}

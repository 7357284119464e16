/*
 * Function box view whose display is refreshed from a PumpModeState value.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    public interface IPumpOffView : IFunctionBox, IBaseView
    {
        void UpdateUI(PumpModeState PumpModeState);
    }
}

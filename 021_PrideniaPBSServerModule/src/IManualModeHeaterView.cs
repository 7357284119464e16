/*
 * Mirrors the circuit view for ManualModeHeater, except that EnableGui takes three flags instead
 * of the bound item.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    public interface IManualModeHeaterView : IFunctionBox, IBaseView
    {
        void Bind(ManualModeHeater manualModeHeaterItem);
        void EnableGui(bool isSaveable, bool dirty, bool active);
        void ShowNoValidValues(bool visible);
    }
}

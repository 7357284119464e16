/*
 * Declares what a presenter calls on a ManualModeHeaterCircuit view: binding the item, enabling
 * the GUI from it, and toggling a no-valid-values notice.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    public interface IManualModeHeaterCircuitView : IFunctionBox, IBaseView
    {
        void Bind(ManualModeHeaterCircuit manualModeHeaterCircuitItem);
        void EnableGui(ManualModeHeaterCircuit manualModeHCC);
        void ShowNoValidValues(bool visible);
    }
}

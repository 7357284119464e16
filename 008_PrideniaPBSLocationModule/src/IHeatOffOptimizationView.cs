/*
 * Contract for the view that edits a HeatOffOptimization object. Next to the save and dirty flags,
 * it can enable or disable all its input at once.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IHeatOffOptimizationView : IFunctionBox, IBaseView
    {
        void Bind(HeatOffOptimization heatOffOptimization);
        void EnableGui(bool isSaveable, bool isDirty);
        /// <summary>
        /// Switches every input on or off together, apart from the flags passed to EnableGui.
        /// </summary>
        void EnableDisableWholeInput(bool enableInput);
    }
}

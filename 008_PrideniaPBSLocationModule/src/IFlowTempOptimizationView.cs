/*
 * Contract for the view that edits a FlowTempOptimization object, with controls switched on save
 * and dirty flags.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IFlowTempOptimizationView : IFunctionBox, IBaseView
    {
        void Bind(FlowTempOptimization flowTempOptimization);
        void EnableGui(bool isSaveable, bool isDirty);
    }
}

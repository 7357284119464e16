/*
 * Contract for the view that edits a CoolingExclution object, with controls switched on save and
 * dirty flags.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IExcludeFromCoolingView : IFunctionBox, IBaseView
    {
        void Bind(CoolingExclution coolingExclution);
        void EnableGui(bool isSaveable, bool isDirty);
    }
}

/*
 * Contract for the view that edits a CentralExclution object, with controls switched on save and
 * dirty flags.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IExcludeFromGlobalView : IFunctionBox, IBaseView
    {
        void Bind(CentralExclution centralExclution);
        void EnableGui(bool isSaveable, bool isDirty);
    }
}

/*
 * Contract for the view that edits a DayNightTime end time, with controls switched on save and
 * dirty flags.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IEditDayNightEndView : IFunctionBox, IBaseView
    {
        void Bind(DayNightTime dayNightEndTime);
        void EnableGui(bool isSaveable, bool isDirty);
    }
}

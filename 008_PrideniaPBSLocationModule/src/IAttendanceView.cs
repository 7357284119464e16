/*
 * Contract for the view that edits a Present object and switches its controls on three flags.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IAttendanceView : IFunctionBox, IBaseView
    {
        void Bind(Present present);
        void EnableGui(bool isSaveable, bool isDirty, bool isActive);
    }
}

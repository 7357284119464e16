/*
 * Contract for the view that edits an Absent object and switches its controls on three flags.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IAbsentView : IFunctionBox, IBaseView
    {
        /// <summary>
        /// The view shows the given Absent object.
        /// </summary>
        void Bind(Absent absent);
        void EnableGui(bool isSaveable, bool isDirty, bool isActive);
    }
}

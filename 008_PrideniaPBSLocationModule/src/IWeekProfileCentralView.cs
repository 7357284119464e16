/*
 * Contract for the central week profile editor.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IWeekProfileCentralView : IFunctionBox, IBaseView
    {
        /// <summary>
        /// currentDay is passed along with the profile being bound.
        /// </summary>
        void Bind(WeekProfile weekProfile, int currentDay);
        /// <summary>
        /// Controls are switched on five flags, among them inheritance and offline mode.
        /// </summary>
        void EnableGui(bool isValid, bool isDirty, bool isActive, bool isInheritanceActive, bool isOfflineMode);
    }
}

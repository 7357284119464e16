/*
 * Contract for the per-location week profile editor, which also reacts to height changes.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IWeekProfileView : IFunctionBox, IBaseView
    {
        void Bind(WeekProfile weekProfile, int currentDay);
        /// <summary>
        /// Takes three flags, fewer than the central variant's five.
        /// </summary>
        void EnableGui(bool isSaveable, bool isInheritanceActive, bool isOfflineMode);
        /// <summary>
        /// Passes the new height so the view can lay itself out again.
        /// </summary>
        void OnFormResize(int height);
    }
}

/*
 * Contract for the view that edits an Overdrive item.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.LocationModule
{
    public interface IOverdriveView : IFunctionBox, IBaseView
    {
        /// <summary>
        /// Switches controls on save, modified and active flags.
        /// </summary>
        void EnableGui(bool isSaveAllowed, bool isModified, bool isActive);
        /// <summary>
        /// Adjusts the view for cooling mode, whether quick heating up is possible, and whether the
        /// value is relative.
        /// </summary>
        void UpdateUI(bool coolingModeActive, bool quickHeatingUpPossible, bool isRelative);

        void Bind(Overdrive overdriveItem);
    }
}

/*
 * Contract for the view that shows a PresetLocation and its schedule entries.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IPresetDetailView : IFunctionBox, IBaseView
    {
        void Bind(PresetLocation iPresetLocationItem);
        /// <summary>
        /// The schedule entries are bound separately from the preset.
        /// </summary>
        void Bind(ScheduleEntrys entrys);
    }
}

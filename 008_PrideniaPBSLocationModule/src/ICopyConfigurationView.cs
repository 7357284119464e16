/*
 * Contract for the view that copies a SettingsItem to other locations. It offers binding,
 * per-button enabling, header text and a forced grid refresh.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using System.Windows.Forms;
using System.ComponentModel;

namespace Pridenia.PBS.LocationModule
{
    public interface ICopyConfigurationView : IFunctionBox, IBaseView
    {
        void Bind(SettingsItem settingsItem);
        /// <summary>
        /// Binds the candidate target locations; parentKey is passed along with the list.
        /// </summary>
        void Bind(BindingList<Location> locations, string parentKey);

        void EnableSave(bool state);
        void EnableCancel(bool state);
        /// <summary>
        /// isRoom selects which header text the view shows.
        /// </summary>
        void ShowHeaderText(bool isRoom);
        void ForceGridRefresh();
    }
}

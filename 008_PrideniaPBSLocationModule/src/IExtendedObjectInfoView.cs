/*
 * Contract for the view that edits BuildingInformation. It switches controls on save and modified
 * flags and can refresh the installer address from a name.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface IExtendedObjectInfoView : IFunctionBox, IBaseView
    {
        void Bind(BuildingInformation buildingInformationItem);
        void EnableGui(bool isSaveAllowed, bool isModified);
        /// <summary>
        /// Receives only the installer name; the view updates the address it shows from that value.
        /// </summary>
        void UpdateInstallateurAddress(string installateurName);
    }
}

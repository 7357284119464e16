using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the LED Status view.
    /// </summary>
    public interface ILEDStatusView : IFunctionBox, IBaseView
    {
        /// <summary>
        /// Enables and disable the Save Button / ActiveColor Button.
        /// </summary>
        /// <param name="isSaveAllowed">If true, the Save Button is activated.</param>
        /// <param name="isModified">If true, the ActiveColor Button is activated.</param>
        /// <param name="isActive"></param>
        void EnableGui(bool isSaveAllowed, bool isModified, bool isActive);

        /// <summary>
        /// Display the given LED Item.
        /// </summary>
        /// <param name="ledItem">The flash Item.</param>
        void Bind(LedFlash ledItem);
    }
}

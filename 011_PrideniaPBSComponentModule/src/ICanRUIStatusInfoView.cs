using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the CANRUIStatus view.
    /// </summary>
    public interface ICanRUIStatusInfoView: IBaseView
    {
        /// <summary>
        /// The Binding information.
        /// </summary>
        /// <param name="canRuiItem">The binding item.</param>
        void Bind(CanRUI canRuiItem);
    }
}

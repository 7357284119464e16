using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the CanPumpStatus view.
    /// </summary>
    public interface ICanPumpStatusInfoView: IBaseView
    {
        /// <summary>
        /// The Binding information.
        /// </summary>
        /// <param name="canPumpItem">The binding item.</param>
        void Bind(CanPump canPumpItem);
    }
}

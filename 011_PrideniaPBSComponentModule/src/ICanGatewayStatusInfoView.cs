using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the CanGatewayStatus view.
    /// </summary>
    public interface ICanGatewayStatusInfoView : IBaseView
    {
        /// <summary>
        /// The Binding information.
        /// </summary>
        /// <param name="canGatewayItem">The binding item.</param>
        void Bind(CanGateway canGatewayItem);
    }
}

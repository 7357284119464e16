using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the Gateway List view.
    /// </summary>
    public interface IGatewayListView : CommonModule.IBaseListView
    {
        /// <summary>
        /// The binding information.
        /// </summary>
        /// <param name="list">The gateways to display.</param>
        void Bind(Gateways list);
    }
}

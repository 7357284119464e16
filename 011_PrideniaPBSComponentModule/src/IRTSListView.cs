using System.Collections.Generic;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the RTS List view.
    /// </summary>
    public interface IRTSListView : CommonModule.IBaseListView
    {
        /// <summary>
        /// The binding information.
        /// </summary>
        /// <param name="list">The RTSs to display.</param>
        void Bind(RTSs list);
    }
}

using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the RUI List view.
    /// </summary>
    public interface IRUIListView : CommonModule.IBaseListView
    {
        /// <summary>
        /// The binding information.
        /// </summary>
        /// <param name="list">The RUIs to display.</param>
        void Bind(RUIs list);
    }
}

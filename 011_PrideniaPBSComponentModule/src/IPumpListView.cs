using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the Pump List view.
    /// </summary>
    public interface IPumpListView : CommonModule.IBaseListView
    {
        /// <summary>
        /// The binding information.
        /// </summary>
        /// <param name="pumps">The pumps .</param>
        void Bind(Pumps pumps);
    }
}

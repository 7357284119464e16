using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the CanPump List view.
    /// </summary>
    public interface ICanPumpListView : IBaseView
    {
        /// <summary>
        /// The binding information.
        /// </summary>
        /// <param name="canPumps">The pumps .</param>
        void Bind(CanPumps canPumps);

        /// <summary>
        /// Activate the test buttons.
        /// </summary>
        /// <param name="testActive">True -> active.</param>
        void EnableUI(bool testActive);

        /// <summary>
        /// Setting the last pressed button result time.
        /// </summary>
        /// <param name="lastResultTime">The time.</param>
        void SetLastResult(DateTime lastResultTime);
    }
}

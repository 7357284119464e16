using System;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the BackLight Status view.
    /// </summary>
    public interface IBackLightStatusView : IFunctionBox, IBaseView
    {
        /// <summary>
        /// Enables and deactivates the cltActiveColor.
        /// </summary>
        /// <param name="isActive"></param>
        void EnableGui(bool isActive);

        /// <summary>
        /// Set the Button Infotext.
        /// </summary>
        /// <param name="infoText">The Text</param>
        void SetButtonInfoText(String infoText);

        /// <summary>
        /// Set the Infobox Text.
        /// </summary>
        /// <param name="infoText">The Text</param>
        void SetInfoboxText(String infoText);
    }
}

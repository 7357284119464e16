using System;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Interface for the GroupAdressTable view.
    /// </summary>
    public interface IGatewayGroupAddressTableStatusView : IFunctionBox, IBaseView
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

        /// <summary>
        /// The Binding information.
        /// </summary>
        /// <param name="Gateway">The Gateway.</param>
        void Bind(Gateway Gateway);
    }
}

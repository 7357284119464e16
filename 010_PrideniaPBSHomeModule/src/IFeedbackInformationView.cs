/*
 * Declares the information feedback view contract: it takes a FeedbackListEntry list of the type
 * FeedbackHelper.GetCurrentList returns, and no empty flag.
 */
using System.Collections.Generic;
using Pridenia.PBS.HomeModule.Helpers;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Interface --> FeedbackInformation View (left Workspace).
    /// </summary>
    public interface IFeedbackInformationView : IBaseView
    {
        void ShowInTextbox(List<FeedbackListEntry> messages);
    }
}

using System.Collections.Generic;
using Pridenia.PBS.HomeModule.Helpers;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Interface --> FeedbackProgress View (middle Workspace).
    /// </summary>
    public interface IFeedbackProgressView : IBaseView
    {
        /// <summary>
        /// Middle feedback workspace; it receives the entries to show as text.
        /// </summary>
        void ShowInTextbox(List<FeedbackListEntry> messages);

    }
}

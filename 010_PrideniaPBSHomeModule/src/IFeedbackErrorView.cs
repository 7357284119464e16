/*
 * Declares the error feedback view contract: it takes FeedbackListEntry messages plus a flag
 * saying whether the list is empty.
 */
using System.Collections.Generic;
using Pridenia.PBS.HomeModule.Helpers;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Interface --> FeedbackError View (right Workspace).
    /// </summary>
    public interface IFeedbackErrorView : IBaseView
    {
        void ShowInTextbox(List<FeedbackListEntry> messages, bool listEmpty);
    }
}

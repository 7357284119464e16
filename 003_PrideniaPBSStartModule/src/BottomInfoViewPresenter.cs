/*
 * Listens for text on the ShowBottonInfoText event topic and passes it to the bottom info view.
 * The subscription makes the event broker deliver the text on the UI thread, so the view can set
 * its label directly.
 */
using System;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
#region Pridenia.PBS.StartModule namespace
namespace Pridenia.PBS.StartModule
#region begin Pridenia.PBS.StartModule namespace
{
    public class BottomInfoViewPresenter : Presenter<IBottomInfoView>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Displays the given text in the bottom info view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("EventTopic://ShowBottonInfoText", ThreadOption.UserInterface)]
        public void OnShowBottonInfoText(object sender, EventArgs<string> e)
        {
            // An event with no argument object is ignored, while a null Data string is passed to
            // the label unchanged.
            if (e != null)
            {
                base.View.ShowInfo(e.Data);
            }
        }
    }
}
#endregion
#endregion

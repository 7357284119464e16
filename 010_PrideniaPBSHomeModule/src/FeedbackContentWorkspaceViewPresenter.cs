/*
 * Presenter for the feedback workspace view with no behaviour of its own: OnViewReady only calls
 * the base implementation, and OnCloseView forwards to CloseView. The view calls OnViewReady from
 * its OnLoad and disposes this presenter when it is itself disposed.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using System.Security.Principal;
using Pridenia.PBS.Core.General.Helper;
using System.Security;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.HomeModule.Properties;


namespace Pridenia.PBS.HomeModule
{
    public class FeedbackContentWorkspaceViewPresenter : Infrastructure.Interface.Presenter<IFeedbackContentWorkspaceView>
    {

        #region Event Methods
      
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
     public void OnCloseView()
        {
            base.CloseView();
        }
        #endregion
    }
}

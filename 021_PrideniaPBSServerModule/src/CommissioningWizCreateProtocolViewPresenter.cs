/*
 * Saves the typed comment on the shared protocol header, then asks the wizard step's logic to
 * create the protocol and reports the outcome to the view; on success the step is marked
 * completed.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.ServerModule.Interfaces;

namespace Pridenia.PBS.ServerModule
{
  public class CommissioningWizCreateProtocolViewPresenter : BasePresenter<ICommissioningWizCreateProtocolView>
  {
    #region Services
    [ServiceDependency]
    public IProtocolService ProtocolService { get; set; }
    #endregion
    #region Properties

    [State("State://WizStepProtocol")]
    public ICommissioningWizStep WizardStep
    {
      get;
      set;
    }
    #endregion
    #region Methods

    protected override void OnViewSet()
    {
      base.OnViewSet();

    }

    public override void OnViewReady()
    {
      View.UpdateUI(false, string.Empty, true);
      base.OnViewReady();
    }

    public void OnCloseView()
    {
      CloseView();
    }

    [EventSubscription("EventTopic://CommissioningWizardStarted", ThreadOption.UserInterface)]
    public void OnCommissioningWizardStarted(object sender, EventArgs e)
    {
      View.EnableUI(true);
      // Each new wizard run re-enables the button, hides the success text and clears the comment.
      View.UpdateUI(false, string.Empty, true);
    }

    internal void CreateProtocol(string comment)
    {
      string path = string.Empty;

      try
      {
        ProtocolHeader.Instance.Comment = comment;
        ProtocolHeader.Instance.ApplyEdit();
        ProtocolHeader.Instance.Save();
      }
      catch(Exception ExProtHead)
      {
        // A failed header save is logged and shown but does not stop protocol creation.
        LogAndShowError(Properties.LoggingStrings.ServerModuleWIErrorWhileSaveProtocolHeader, ExProtHead);
      }

      // The logic fills path by reference; UpdateUI formats it into the success text and shows
      // that text only when success is true, keeping the comment either way.
      bool success = WizardStep.WizardLogic.CreateProtocol(ref path);

      View.UpdateUI(success, path, false);

      if (success)
        WizardStep.SetCompleted();
    }

    #endregion  // Methods
  }
}

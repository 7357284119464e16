/*
 * Loads the commissioning prerequisites, hands them to the view, and marks the wizard step
 * completed or initialized as items are answered. OnViewSet enables the view, loads the list and
 * sets the documents URL. OnViewReady, called from the view's OnLoad, binds the rows. When the
 * step reaches OK or Failed, the list is queued as a protocol command and the row options are
 * disabled.
 */
using Pridenia.PBS.ServerModule.Interfaces;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.Decorator;
using Pridenia.PBS.ProtocolModule.DataSets;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.ComponentModel;
using System;
using System.Reflection;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Pridenia.PBS.ServerModule
{
  public class CommissioningWizCheckPrerequisiteViewPresenter : BasePresenter<ICommissioningWizCheckPrerequisiteView>
  {
    [ServiceDependency]
    public IProtocolService ProtocolService { get; set; }

    private CommissioningPrerequisites Prerequisites;

    ICommissioningWizStep _wizardStep;
    /// <summary>
    /// Unsubscribes from the previous step before storing the new one, so a replaced step stops
    /// triggering this presenter and a reassigned step is not handled twice.
    /// </summary>
    [State( "State://WizStepCheckPrerequisite" )]
    public ICommissioningWizStep WizardStep
    {
      get
      {
        return _wizardStep;
      }
      set
      {
        if ( _wizardStep != null )
          _wizardStep.PropertyChanged -= OnWizardStepPropertyChanged;
        _wizardStep = value;
        if ( _wizardStep != null )
          _wizardStep.PropertyChanged += OnWizardStepPropertyChanged;
      }
    }

    protected override void OnViewSet()
    {
      View.EnableUI(true);
      ResetData();
      // Set here because Bind copies BaseURL into each row it creates, and OnViewSet runs before
      // the view's OnLoad triggers Bind.
      View.BaseURL = "file://" + this.GetDocumentsPath();
      base.OnViewSet();
    }

    public override void OnViewReady()
    {
      base.OnViewReady();
      Bind();
    }

    public void OnCloseView()
    {
      this.CloseView();
    }

    private void OnListChanged( object sender, ListChangedEventArgs e )
    {
      // Only edits to existing items re-check the step; additions and removals do not. The step is
      // completed when every item is verified or unverified, so an empty list also counts as
      // completed.
      if ( e.ListChangedType == ListChangedType.ItemChanged )
      {
        bool flag = true;
        foreach ( CommissioningPrerequisite item in Prerequisites )
        {
          if ( !item.Verified && !item.Unverified )
          {
            flag = false;
            break;
          }
        }

        if ( flag )
          _wizardStep.SetCompleted();
        else
          _wizardStep.SetInitialized();
      }
    }  

    #region events

    [EventSubscription( "EventTopic://CommissioningWizardStarted", ThreadOption.UserInterface )]
    public void OnCommissioningWizardStarted( object sender, EventArgs e )
    {
      this.View.EnableUI( true );
      this.Bind();
    }

    [EventSubscription("EventTopic://CommissioningWizardFinished", ThreadOption.UserInterface)]
    public void OnCommissioningWizardFinished(object sender, EventArgs e)
    {
      // Only reloads the data; the view keeps its old rows until the next wizard start or view
      // load calls Bind.
      this.ResetData();
    }

    private void OnWizardStepPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "StepState")
      {
        // Only the two final states record the protocol; the command gets true for OK and false
        // for Failed.
        if (this.WizardStep.StepState == CommissioningWizStepState.OK || this.WizardStep.StepState == CommissioningWizStepState.Failed)
        {
          this.ProtocolService.AddCommand<CommissioningProtocol>(new ImmediateDecorator((ICommandBase)new CommissioningPrerequisitesCommand(this.WizardStep.StepState == CommissioningWizStepState.OK, Prerequisites)));
          this.View.EnableUI(false);
        }
      }
    }
    #endregion

    private void Bind()
    {
      if (View != null)
        View.Bind(Prerequisites);
    }

    private void ResetData()
    {
      // Detaches from the old list first, so its later changes no longer update the step.
      if (Prerequisites != null)
        Prerequisites.ListChanged -= OnListChanged;

      Prerequisites = Pridenia.PBS.Core.BusinessObjects.CommissioningPrerequisites.Get();
      if (Prerequisites != null)
        Prerequisites.ListChanged += OnListChanged;
    }

    private string GetDocumentsPath()
    {
      // Goes up two folders from the assembly file: C:\App\bin\X.dll gives C:\App, then
      // C:\App\PrerequisiteDocuments\de\ for de-DE. Other cultures get the base folder, and the
      // result always ends with a separator.
      string baseDir = Path.GetDirectoryName(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
      baseDir = Path.Combine(baseDir, "PrerequisiteDocuments");
      switch (Thread.CurrentThread.CurrentUICulture.ToString())
      {
        case "de-DE":
          baseDir = Path.Combine(baseDir, @"de\");
          break;
        case "en-US":
        case "en-EN":
          baseDir = Path.Combine(baseDir, @"en\");
          break;
        default:
          baseDir = baseDir + Path.DirectorySeparatorChar;
          break;
      }
      return baseDir;
    }
  }
}

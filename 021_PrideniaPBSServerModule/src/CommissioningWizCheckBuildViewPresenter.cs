/*
 * Feeds the build-check wizard step. It loads the prerequisite list, pushes it and the current
 * location info into the view, and turns item edits into the step's completed or initialized
 * state. When the step reaches OK or Failed, it queues a protocol command with the list and
 * disables the view's rows. The list and both state objects are replaced through setters or
 * ResetData, which detach handlers from the old instance first. OnViewSet resets data and sets the
 * documents URL before OnViewReady binds, and a finished wizard reloads the list for the next run.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using System.IO;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.Decorator;
using Pridenia.PBS.ServerModule.Interfaces;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.ProtocolModule.DataSets;

namespace Pridenia.PBS.ServerModule
{
    public class CommissioningWizCheckBuildViewPresenter : BasePresenter<ICommissioningWizCheckBuildView>
    {

        #region ServiceDependencies
        [ServiceDependency]
        public IProtocolService ProtocolService { get; set; }

        #endregion
        #region variables

        private CommissioningBuildCheck Prerequisites;
        private ICommissioningWizStep _wizardStep;
        private ILocationInfo _locationInfo;
        

        #endregion

        #region wizard-Step

        /// <summary>
        /// state of wizard step for next/cancel button handling
        /// </summary>
        [State("State://WizStepCheckBuild")]
        public ICommissioningWizStep WizardStep
        {
            get
            {
                return _wizardStep;
            }
            set
            {
                // Detaching from the previous step first means only the current step feeds
                // OnWizardStepPropertyChanged. A null value leaves the presenter unsubscribed.
                if (_wizardStep != null)
                {
                    _wizardStep.PropertyChanged -= OnWizardStepPropertyChanged;
                }

                _wizardStep = value;

                if (_wizardStep != null)
                {
                    _wizardStep.PropertyChanged += OnWizardStepPropertyChanged;
                }
            }
        }
        #endregion

        #region workitem state

        /// <summary>
        /// Current location info from WorkItemState
        /// </summary>
        [State("State://LocationInfoItem")]
        public ILocationInfo LocationInfo
        {
            get
            {
                return _locationInfo;
            }
            set
            {
                // Handlers move from the old location object to the new one, so any property
                // change on the current one rebinds both the prerequisites and the location.
                if (_locationInfo != null)
                {
                    _locationInfo.PropertyChanged -= LocationInfo_PropertyChanged;
                }

                _locationInfo = value;
                if (_locationInfo != null)
                {
                    _locationInfo.PropertyChanged += LocationInfo_PropertyChanged;
                }
            }
        }

        void LocationInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();
        }

        #endregion
        #region Presenter overrides

        /// <summary>
        /// set view
        /// </summary>
        protected override void OnViewSet()
        {
            View.EnableUI(true);
            ResetData();
            // This is set before OnViewReady's Bind, so the rows created there receive the
            // documents folder as a file URL.
            View.BaseURL = "file://" + GetDocumentsPath();
            base.OnViewSet();
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            //bind it to view
            Bind();
        }

        #endregion

        #region public methods

        /// <summary>
        /// called from view from click on CLOSE-button
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // Only edits to existing items are evaluated. Additions, removals and resets leave the
            // step state unchanged.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // The step is complete when every prerequisite is marked Verified or Unverified.
                // For example, with three items where the second has both flags false, the loop
                // stops there and the step returns to initialized. An empty list leaves this true
                // and completes the step.
                bool allChecked = true;
                foreach (CommissioningPrerequisite item in Prerequisites)
                {
                    if (item.Verified == false && item.Unverified == false)
                    {
                        allChecked = false;
                        break;
                    }
                }

                if (allChecked == true)
                {
                    _wizardStep.SetCompleted();
                }
                else
                {
                    _wizardStep.SetInitialized();
                }
            }
        }
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://LocationInfoItem")
            {
                LocationInfo = (ILocationInfo)e.NewValue;
                Bind();
            }
        }
        #endregion

        #region Event Handler
        [EventSubscription("EventTopic://CommissioningWizardStarted", ThreadOption.UserInterface)]
        public void OnCommissioningWizardStarted(object sender, EventArgs e)
        {
            // Re-enables rows that were disabled after an earlier OK or Failed result, then shows
            // the data again.
            View.EnableUI(true);
            Bind();
        }

        [EventSubscription("EventTopic://CommissioningWizardFinished", ThreadOption.UserInterface)]
        public void OnCommissioningWizardFinished(object sender, EventArgs e)
        {
            // Loads a fresh list and moves the change handler to it. The view shows it on the next
            // wizard start or location change.
            ResetData();
        }

        void OnWizardStepPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "StepState")
            {
                // Only the two final states act. The command's flag is true for OK and false for
                // Failed, and the whole prerequisite list goes with it. The rows are then disabled
                // so the sent answers cannot be edited.
                if (WizardStep.StepState == CommissioningWizStepState.OK || WizardStep.StepState == CommissioningWizStepState.Failed)
                {
                    ProtocolService.AddCommand<CommissioningProtocol>(new ImmediateDecorator(new CommissioningCheckBuildCommand(WizardStep.StepState == CommissioningWizStepState.OK, Prerequisites)));
                    View.EnableUI(false);
                }
            }
        }
        
        #endregion

        #region privat

        private void Bind()
        {

            // Before a view is attached nothing is bound. OnViewReady performs the first bind.
            if (View != null)
            {
                View.Bind(Prerequisites);
                View.Bind(LocationInfo);
            }
        }

        private void ResetData()
        {
            // Detaching first stops the replaced list from still driving the step state.
            if (Prerequisites != null)
                Prerequisites.ListChanged -= OnListChanged;


            Prerequisites = CommissioningBuildCheck.Get();
            // If Get returns null, no handler is attached and list edits cannot update the step.
            if (Prerequisites != null)
                Prerequisites.ListChanged += OnListChanged;
        }

        private string GetDocumentsPath()
        {
            // Goes two directory levels above the assembly file. For an assembly at
            // C:\App\bin\Module.dll this yields C:\App, and the next line makes it
            // C:\App\PrerequisiteDocuments.
            string pfad = Path.GetDirectoryName(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location));
            pfad = Path.Combine(pfad, "PrerequisiteDocuments");
            // German and English UI cultures get a language subfolder ending in a separator, so
            // relative names append cleanly. Any other culture uses the PrerequisiteDocuments root
            // itself, also ending in a separator.
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString())
            {
                case "de-DE": pfad = Path.Combine(pfad, @"de\");
                    break;
                // Both English culture names share the en folder.
                case "en-EN": pfad = Path.Combine(pfad, @"en\");
                    break;

                case "en-US": pfad = Path.Combine(pfad, @"en\");
                    break;

                default: pfad = pfad + Path.DirectorySeparatorChar;
                    break;
            }

            return pfad;
        }
        #endregion


    }
}

/*
 * Runs a seven-step commissioning wizard inside a CompositeUI work item. OnRunStarted loads the
 * server state and object info, builds the step list through InitWorkflow, adds a ribbon state
 * button and places every wizard view into its workspaces. The CommissioningMode command then
 * shows the layout and the test views. Start, NextStep, PreviousStep and Stop move
 * _currentStepNumber through the SortedList of steps, activate the view named for each step and
 * raise the Before, Changing and After step events around each move. Room assignment counts from
 * the object info decide whether the assignment step is completed, and its final OK or Failed
 * result is written to the commissioning protocol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ServerModule.Interfaces;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.ProtocolModule.Decorator;
using Pridenia.PBS.ProtocolModule.Command;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.ServerModule.Properties;
using Pridenia.PBS.ServerModule.WorkItems;

using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.ServerModule.WorkItems
{
    public class CommissioningWI : BaseWorkItem, ICommissioningWizLogic
    {
        /// <summary>
        /// Loaded in OnRunStarted and disposed in OnTerminating; InitializeTests reads its heater
        /// settings to decide which test views to create.
        /// </summary>
        private ServerState _serverState;

        #region variables

        /// <summary>
        /// True only while OnActivateCommissioningMode runs, so OnRibbonButtonChanged ignores the
        /// RibbonButtonChanged event that this work item publishes itself.
        /// </summary>
        private bool _active = false;
        /// <summary>
        /// Records whether the layout is in the main workspace, so ShowTab hides it only after it
        /// has been shown.
        /// </summary>
        private bool _visible = false;
        /// <summary>
        /// Makes the cleanup in OnTerminating run once; OnRunStarted resets it.
        /// </summary>
        private bool _isDisposing = false;
        /// <summary>
        /// Set at the end of the first InitializeTests call so the test views are placed only once
        /// per work item.
        /// </summary>
        private bool _testsInitialized = false;

        /// <summary>
        /// Supplies the component and teach counts used by UpdateAssignmentWizStep and by the
        /// assignment protocol entry; its PropertyChanged event re-evaluates the assignment step.
        /// </summary>
        private ObjectInfo _objInfo;
        private AssignmentFunctionWI _assignmentFunctionWI;
        private CommissioningLayoutWorkspaceView _commissioningLayout;
        private CommissioningWizInfoView _commissioningWizInfoView;
        private CommissioningWizTestsView _commissioningTestsView;
        private CommissioningBriefingView _commissioningBriefingView;
        private WindowContactStatusListView _windowContactStatusListView;
        private CommissioningWizPumpsDeaerationView _commissioningWizPumpsDeaerationView;
        private CommissioningWizCheckPrerequisiteView _commissioningWizCheckPrerequisiteView;
        private CommissioningWizCheckBuildView _commissioningWizCheckBuildView;
        private CommissioningWizBackupGSDView _commissioningWizBackupGSDView;
        private CommissioningWizCreateProtocolView _commissioningWizCreateProtocolView;
        private CommissioningWizWaitView _commissioningWizWaitView;
        private ServerIoStatusView _serverIoStatusView;
        /// <summary>
        /// The test views stay null unless InitializeTests creates them for an enabled output;
        /// LoadDataForTests skips null views.
        /// </summary>
        private CommissioningWizTestView _firstCommissioningHeaterCircuitControlTestView;
        private CommissioningWizTestView _secondCommissioningHeaterCircuitControlTestView;
        private CommissioningWizTestView _commissioningHeaterAnalogOutTestView;
        private CommissioningWizTestView _commissioningHeaterDigitalOut3A3BTestView;
        private CommissioningWizTestView _commissioningHeaterDigitalOut4A4BTestView;
        private CommissioningPumpPowerTestView _commissioningPumpPowerTestView;

        private StateButtonTool _commissioningButton;
        /// <summary>
        /// Keyed by step number 0 to 6 as in StepNumbers; SortedList keeps Values in key order,
        /// which Steps returns.
        /// </summary>
        private SortedList<int, ICommissioningWizStep> _steps = new SortedList<int, ICommissioningWizStep>();
        /// <summary>
        /// Smart part name per step number; an empty name makes ShowSmartPartForStep show the
        /// assignment work item instead.
        /// </summary>
        private SortedList<int, string> _smartPartNames = new SortedList<int, string>();
        /// <summary>
        /// Index of the active step, used only while IsStarted; it stays within 0 to Count - 1 only
        /// if callers respect IsNextAvailable and IsBackAvailable.
        /// </summary>
        private int _currentStepNumber;

        #endregion

        #region properties

        public ServerState ServerState
        {
            get { return _serverState; }
            set { _serverState = value; }
        }

        #endregion


        #region constants

        /// <summary>
        /// These numbers are the keys of _steps and _smartPartNames and must match the array
        /// positions used in InitWorkflow.
        /// </summary>
        public static class StepNumbers
        {
            public const int CheckPrerequisite = 0;
            public const int Assignment = 1;
            public const int Build = 2;
            public const int Tests = 3;
            public const int BackupGSD = 4;
            public const int PumpsDeaeration = 5;
            public const int Protocol = 6;
        }

        #endregion

        #region Events

        /// <summary>
        /// Published with the bottom info text each time ShowTab shows the commissioning layout.
        /// </summary>
        [EventPublication("EventTopic://ShowBottonInfoText", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> ShowBottonInfoText;

        /// <summary>
        /// Published by OnActivateCommissioningMode and also subscribed to by OnRibbonButtonChanged
        /// in this class.
        /// </summary>
        [EventPublication("EventTopic://RibbonButtonChanged", PublicationScope.Global)]
        public event EventHandler<EventArgs<UIContext>> RibbonButtonChanged;

        #endregion

        #region base work item overrides

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            this._isDisposing = false;

            // _objInfo must exist before InitWorkflow, which stores it in State and subscribes to
            // its PropertyChanged event.
            _serverState = ServerState.Get();
            _objInfo = ObjectInfo.Get();

            InitWorkflow();
            // Cleared again in OnTerminating.
            State["State://WizardWorkflow"] = this;


            _commissioningButton = AppUtils.RibbonHelper.AddStateButtonTool(this, "UIKey://CommissioningButton", Resources.ServerModuleCommissioningWizardTitle, Resources.ServerModuleCommissioningWizardTooltip, "UIExtensionSite://CommissioningFunctionsGroupTools", "Command://CommissioningMode", Resources._010_IBN_Wizard_32px, false, new AdditionalInfo[0]);

            // main smart part - layout manager
            _commissioningLayout = SmartPartHelper<CommissioningLayoutWorkspaceView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningLayoutWorkspaceView");

            // briefing view
            _commissioningBriefingView = SmartPartHelper<CommissioningBriefingView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningBriefingView");
            Workspaces["Workspace://CommissioningBriefingWS"].Show(_commissioningBriefingView);

            // protocol view
            _commissioningWizCreateProtocolView = SmartPartHelper<CommissioningWizCreateProtocolView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizCreateProtocolView");
            // Every function view goes into the same workspace; ShowSmartPartForStep and Stop
            // later activate one of them by name.
            Workspaces["Workspace://CommissioningFunctionWS"].Show(_commissioningWizCreateProtocolView);

            // backup view
            _commissioningWizBackupGSDView = SmartPartHelper<CommissioningWizBackupGSDView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizBackupGSDView");
            Workspaces["Workspace://CommissioningFunctionWS"].Show(_commissioningWizBackupGSDView);

            // tests
            _commissioningTestsView = SmartPartHelper<CommissioningWizTestsView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizTestsView");
            Workspaces["Workspace://CommissioningFunctionWS"].Show(_commissioningTestsView);

            _windowContactStatusListView = SmartPartHelper<WindowContactStatusListView>.GetOrCreateSmartPart(this, "SmartPart://WindowContactStatusListView");
            // The window contact and server IO status lists have their own workspaces inside the
            // tests view.
            Workspaces["Workspace://CommissioningWizTestsWindowContactStatusListWS"].Show(_windowContactStatusListView);

            _serverIoStatusView = SmartPartHelper<ServerIoStatusView>.GetOrCreateSmartPart(this, "SmartPart://ServerIoStatusView");
            Workspaces["Workspace://CommissioningWizTestsServerIoStatusWS"].Show(_serverIoStatusView);

            // backup view
            _commissioningWizBackupGSDView = SmartPartHelper<CommissioningWizBackupGSDView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizBackupGSDView");
            Workspaces["Workspace://CommissioningFunctionWS"].Show(_commissioningWizBackupGSDView);

            // Wait-View
            _commissioningWizWaitView = SmartPartHelper<CommissioningWizWaitView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizWaitView");
            Workspaces["Workspace://CommissioningFunctionWS"].Show(_commissioningWizWaitView);

            // assignment
            _assignmentFunctionWI = WorkItemHelper<AssignmentFunctionWI>.GetOrCreateWorkItem(this, "WorkItemNames://AssignmentFunctionWI");
            // The assignment step has no smart part name, so this child work item is what
            // ShowSmartPartForStep shows for it.
            _assignmentFunctionWI.Show(Workspaces["Workspace://CommissioningFunctionWS"]);

            // deaeration
            _commissioningWizPumpsDeaerationView = SmartPartHelper<CommissioningWizPumpsDeaerationView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizPumpsDeaerationView");
            Workspaces["Workspace://CommissioningFunctionWS"].Show(_commissioningWizPumpsDeaerationView);

            // Check Prerequisites
            _commissioningWizCheckPrerequisiteView = SmartPartHelper<CommissioningWizCheckPrerequisiteView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizCheckPrerequisiteView");
            Workspaces["Workspace://CommissioningFunctionWS"].Show(_commissioningWizCheckPrerequisiteView);

            // Check Build
            _commissioningWizCheckBuildView = SmartPartHelper<CommissioningWizCheckBuildView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizCheckBuildView");
            Workspaces["Workspace://CommissioningFunctionWS"].Show(_commissioningWizCheckBuildView);

            // Info-View
            _commissioningWizInfoView = SmartPartHelper<CommissioningWizInfoView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizInfoView");
            // Stop activates this info view again when the wizard ends.
            Workspaces["Workspace://CommissioningFunctionWS"].Show(_commissioningWizInfoView);
        }

        /// <summary>
        /// Clears the shared State entry, disposes the loaded data objects and removes the ribbon
        /// button before base termination; a second call does nothing.
        /// </summary>
        protected override void OnTerminating()
        {
            if (!this._isDisposing)
            {
                this._isDisposing = true;

                State["State://WizardWorkflow"] = null;

                _serverState.Dispose();
                _objInfo.Dispose();

                // The button is unchecked before it is removed from its extension site.
                this._commissioningButton.Checked = false;
                AppUtils.RibbonHelper.RemoveButtonTool(this, this._commissioningButton, "UIExtensionSite://CommissioningFunctionsGroupTools");

                base.OnTerminating();
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Follows the button's Checked state: checked shows the layout, unchecked hides it only if
        /// _visible; unchecked and never shown does nothing.
        /// </summary>
        private void ShowTab()
        {
            if (_commissioningButton.Checked)
            {
                // initialize Tests if necessary
                InitializeTests();

                // show smart parts
                Workspaces["WorkspaceNames://MainWorkspace"].Show(_commissioningLayout);
                _visible = true;
                if (ShowBottonInfoText != null)
                    ShowBottonInfoText(this, new EventArgs<string>(Resources.ServerModuleCommissioningWizardBottomInfo));
            }
            else if (_visible)
            {
                // Hiding clears _visible, so a later uncheck does not hide it twice.
                Workspaces["WorkspaceNames://MainWorkspace"].Hide(_commissioningLayout);
                _visible = false;
            }
        }

        /// <summary>
        /// Adds one test view per enabled output to the test list workspace, alternating
        /// backgrounds. Example: two heater circuits and the analog output active give Control,
        /// White, Control, then White for the pump power view.
        /// </summary>
        private void InitializeTests()
        {
            if (_testsInitialized)
                return;

            FlowSmartPartInfo flowPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.Size50Percent);
            // Each added view toggles this flag, so neighbouring rows differ in color.
            bool useGreyColor = false;

            // Heatercircuit 1
            if (_serverState.ActiveHeaterCircuitControlCount > 0)
            {
                // A count above zero shows the first circuit; only a count of exactly 2 adds the
                // second one below.
                _firstCommissioningHeaterCircuitControlTestView = SmartPartHelper<CommissioningWizTestView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizTestHeaterCircuitControl1View");
                _firstCommissioningHeaterCircuitControlTestView.TestType = CommissioningWizTestType.HeaterCircuitControl1;
                Workspaces["Workspace://CommissioningWizTestsTestListWS"].Show(_firstCommissioningHeaterCircuitControlTestView, flowPartInfo);
                _firstCommissioningHeaterCircuitControlTestView.BackColor = useGreyColor ? Color.White : SystemColors.Control;
                useGreyColor = !useGreyColor;
            }

            // Heatercircuit 2
            if (_serverState.ActiveHeaterCircuitControlCount == 2)
            {
                _secondCommissioningHeaterCircuitControlTestView = SmartPartHelper<CommissioningWizTestView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizTestHeaterCircuitControl2View");
                _secondCommissioningHeaterCircuitControlTestView.TestType = CommissioningWizTestType.HeaterCircuitControl2;
                Workspaces["Workspace://CommissioningWizTestsTestListWS"].Show(_secondCommissioningHeaterCircuitControlTestView);
                _secondCommissioningHeaterCircuitControlTestView.BackColor = useGreyColor ? Color.White : SystemColors.Control;
                useGreyColor = !useGreyColor;
            }

            // The analog out test appears only when the server state reports the heater analog
            // output active.
            if (_serverState.HeaterAnalogOutActive)
            {
                // Heater
                _commissioningHeaterAnalogOutTestView = SmartPartHelper<CommissioningWizTestView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizTestHeaterAnalogOutView");
                _commissioningHeaterAnalogOutTestView.TestType = CommissioningWizTestType.HeaterAnalogOut;
                Workspaces["Workspace://CommissioningWizTestsTestListWS"].Show(_commissioningHeaterAnalogOutTestView, flowPartInfo);
                _commissioningHeaterAnalogOutTestView.BackColor = useGreyColor ? Color.White : SystemColors.Control;
                useGreyColor = !useGreyColor;
            }

            // Pump power test
            _commissioningPumpPowerTestView = SmartPartHelper<CommissioningPumpPowerTestView>.GetOrCreateSmartPart(this, "SmartPart://CommissioningWizTestPumpPowerTestView");
            // The pump power test view is added whatever the server state holds.
            Workspaces["Workspace://CommissioningWizTestsTestListWS"].Show(_commissioningPumpPowerTestView, flowPartInfo);
            _commissioningPumpPowerTestView.BackColor = useGreyColor ? Color.White : SystemColors.Control;

            _testsInitialized = true;
        }

        #endregion

        #region commands

        /// <summary>
        /// Checks the button, shows the tab and tells other subscribers that the commissioning
        /// context is active; _active brackets the publish so this class's own subscription does
        /// not uncheck the button again.
        /// </summary>
        [CommandHandler("Command://CommissioningMode")]
        public void OnActivateCommissioningMode(object sender, EventArgs e)
        {
            this._active = true;
            _commissioningButton.Checked = true;

            ShowTab();

            if (RibbonButtonChanged != null)
            {
                RibbonButtonChanged(this, new EventArgs<UIContext>(UIContext.CommissioningContext));
            }

            this._active = false;
        }

        #endregion

        #region eventhandling

        /// <summary>
        /// Any RibbonButtonChanged published while _active is false, such as by another module,
        /// unchecks this button and hides the layout through ShowTab.
        /// </summary>
        [EventSubscription("EventTopic://RibbonButtonChanged", ThreadOption.UserInterface)]
        public void OnRibbonButtonChanged(object sender, EventArgs<UIContext> eventArgs)
        {
            if (!this._active)
            {
                _commissioningButton.Checked = false;
                ShowTab();
            }
        }


        #region dataLoad

        /// <summary>
        /// Gives each created test view its data object; heater circuits 1 and 2 are fetched by key
        /// number. Null views are skipped, so only tests created by InitializeTests receive data.
        /// </summary>
        private void LoadDataForTests()
        {
            if (_firstCommissioningHeaterCircuitControlTestView != null)
                _firstCommissioningHeaterCircuitControlTestView.SetTestItem(ManualModeHeaterCircuit.Get(Key.Get(DataObjectType.HeaterCircuitControl, 1)));
            if (_secondCommissioningHeaterCircuitControlTestView != null)
                _secondCommissioningHeaterCircuitControlTestView.SetTestItem(ManualModeHeaterCircuit.Get(Key.Get(DataObjectType.HeaterCircuitControl, 2)));
            if (_commissioningHeaterDigitalOut3A3BTestView != null)
                _commissioningHeaterDigitalOut3A3BTestView.SetTestItem(ManualModeHeaterDigitalOut.Get());
            if (_commissioningHeaterDigitalOut4A4BTestView != null)
                _commissioningHeaterDigitalOut4A4BTestView.SetTestItem(MalfunctionContactDigitalOut.Get());
            if (_commissioningHeaterAnalogOutTestView != null)
                _commissioningHeaterAnalogOutTestView.SetTestItem(ManualModeHeater.Get());
        }

        #endregion

        #endregion
        #region ICommissioningWizLogic Members
            
        /// <summary>
        /// Injected by CompositeUI; OnStepAssignmentPropertyChanged adds the assignment result to
        /// the commissioning protocol through it.
        /// </summary>
        [ServiceDependency]
        public IProtocolService ProtocolService { get; set; }


        #region Events

        /// <summary>
        /// Raised by CreateProtocol; a subscriber fills the ResultEventArgs with the result path
        /// and success flag.
        /// </summary>
        [EventPublication("EventTopic://PrintCommissioningProtocol", PublicationScope.Global)]
        public event EventHandler<EventArgs> OnPrintCommissioningProtocol;

        [EventPublication("EventTopic://CommissioningWizardStarted", PublicationScope.Global)]
        public event EventHandler<EventArgs> OnCommissioningWizardStarted;

        [EventPublication("EventTopic://CommissioningWizardFinished", PublicationScope.Global)]
        public event EventHandler<EventArgs> OnCommissioningWizardFinished;

        [EventPublication("EventTopic://SetContext", PublicationScope.Global)]
        public event EventHandler<EventArgs<UIContext>> SetContext;

        /// <summary>
        /// Carries the ribbon tools concerned; Start raises it and Stop raises RibbonUnlock.
        /// </summary>
        [EventPublication("EventTopic://RibbonLock", PublicationScope.Global)]
        public event EventHandler<EventArgs<List<ButtonTool>>> RibbonLock;

        [EventPublication("EventTopic://RibbonUnlock", PublicationScope.Global)]
        public event EventHandler<EventArgs> RibbonUnlock;

        public void FireRibbonLock()
        {
            // The list holds only the commissioning button.
            List<ButtonTool> tools = new List<ButtonTool>();

            tools.Add(_commissioningButton);

            if (RibbonLock != null)
                RibbonLock(this, new EventArgs<List<ButtonTool>>(tools));
        }

        public void FireRibbonUnlock()
        {
            if (RibbonUnlock != null)
                RibbonUnlock(this, System.EventArgs.Empty);
        }

        private void FireCommissioningWizardFinished()
        {
            if (OnCommissioningWizardFinished != null)
            {
                OnCommissioningWizardFinished(this, EventArgs.Empty);
            }
        }

        private void FireCommissioningWizardStarted()
        {
            if (OnCommissioningWizardStarted != null)
            {
                OnCommissioningWizardStarted(this, EventArgs.Empty);
            }
        }

        private void FirePrintCommissioningProtocol(EventArgs<ResultEventArgs<string>> args)
        {
            if (OnPrintCommissioningProtocol != null)
            {
                OnPrintCommissioningProtocol(this, args);
            }
        }

        #endregion


        /// <summary>
        /// Start, Stop, NextStep and PreviousStep raise Before first, then change the step, then
        /// raise Changing and After.
        /// </summary>
        public event EventHandler BeforeCurrentStepChanged;
        public event EventHandler CurrentStepChanging;
        public event EventHandler AfterCurrentStepChanged;
        public void FireBeforeCurrentStepChanged()
        {
            if (BeforeCurrentStepChanged != null)
                BeforeCurrentStepChanged(this, EventArgs.Empty);
        }

        public void FireCurrentStepChanging()
        {
            if (CurrentStepChanging != null)
                CurrentStepChanging(this, EventArgs.Empty);
        }

        public void FireAfterCurrentStepChanged()
        {
            if (AfterCurrentStepChanged != null)
                AfterCurrentStepChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Returns the SortedList's value collection, ordered by step number.
        /// </summary>
        public IList<ICommissioningWizStep> Steps
        {
            get { return _steps.Values; }
        }

        /// <summary>
        /// Set by Start and cleared by Stop; while it is false ActiveStep returns null and the
        /// availability properties return false.
        /// </summary>
        public bool IsStarted { get; private set; }


        /// <summary>
        /// Order: context, system flags, ribbon lock, started event, test data, step reset, then
        /// the move to step 0 with its events.
        /// </summary>
        public void Start()
        {
            // Set contextspecific GUI settings (Status bar, navi buttons etc)
            if (SetContext != null)
                SetContext(this, new EventArgs<UIContext>(UIContext.CommissioningWizardContext));

            //load objects
            SetSystemState(true);
            FireRibbonLock();
            FireCommissioningWizardStarted();

            // Test LoadData
            LoadDataForTests();

            // Initialize steps
            FireBeforeCurrentStepChanged();
            // The cast relies on every step being a WizardStep, as InitWorkflow creates them; Init
            // resets each step for the new run.
            _steps.Values.Cast<WizardStep>().ToList().ForEach((step) => step.Init());
            // Room assignment mode is off at the start, because step 0 is the prerequisite check.
            SetRoomAssignment(false);

            // IsStarted is set before the step events so their listeners find ActiveStep at step 0
            // instead of null.
            IsStarted = true;
            _currentStepNumber = 0;
            ShowSmartPartForStep();

            FireCurrentStepChanging();
            FireAfterCurrentStepChanged();
        }

        /// <summary>
        /// Asks subscribers of PrintCommissioningProtocol to create the protocol; the args are
        /// created with false, so with no subscriber the initial Success and Result come back
        /// unchanged.
        /// </summary>
        public bool CreateProtocol(ref string path)
        {
            EventArgs<ResultEventArgs<string>> args = new EventArgs<ResultEventArgs<string>>(new ResultEventArgs<string>(false));
            FirePrintCommissioningProtocol(args);

            path = args.Data.Result;
            return args.Data.Success;
        }

        public bool IsNextAvailable
        {
            // This is false on the last step, where _currentStepNumber is Count - 1, so calling
            // NextStep only while it is true keeps ActiveStep inside the list.
            get { return IsStarted && _currentStepNumber < _steps.Count - 1; }
        }

        /// <summary>
        /// Stops PreviousStep from moving below step 0, which has no lower key in _steps.
        /// </summary>
        public bool IsBackAvailable
        {
            get { return IsStarted && _currentStepNumber > 0; }
        }

        public bool IsLastStepReached
        {
            // Example: with seven steps this is true only when _currentStepNumber is 6.
            get { return IsStarted && _currentStepNumber == _steps.Count - 1; }
        }

        public bool AllDone
        {
            get
            {
                // && binds tighter than ||, so a step blocks completion if it is Initialized, or
                // Running unless it is pumps deaeration. Example: tests Running gives false; only
                // deaeration Running gives IsStarted.
                foreach (ICommissioningWizStep step in _steps.Values)
                {
                    if (step.StepState == CommissioningWizStepState.Initialized ||
                        step.StepState == CommissioningWizStepState.Running && step.Number != StepNumbers.PumpsDeaeration)
                        return false;
                }

                return IsStarted;
            }
        }

        /// <summary>
        /// Ends the run: resets the index, shows the info view, re-initialises every step, turns
        /// room assignment off, announces the end, unlocks the ribbon and clears the system flags
        /// that Start set.
        /// </summary>
        public void Stop()
        {
            FireBeforeCurrentStepChanged();
            // IsStarted is cleared before the step events, so their listeners see ActiveStep as
            // null.
            IsStarted = false;
            _currentStepNumber = 0;
            Workspaces["Workspace://CommissioningFunctionWS"].Activate(SmartParts["SmartPart://CommissioningWizInfoView"]);
            FireCurrentStepChanging();
            FireAfterCurrentStepChanged();
            _steps.Values.Cast<WizardStep>().ToList().ForEach((step) => step.Init());
            SetRoomAssignment(false);
            FireCommissioningWizardFinished();
            FireRibbonUnlock();
            SetSystemState(false);
            // Gives back the context that selecting the Service tab sets, which Start replaced.
            if (SetContext != null)
                SetContext(this, new EventArgs<UIContext>(UIContext.ComponentCommissioning));
        }

        /// <summary>
        /// Call only while IsNextAvailable; past the last step the increment leaves the
        /// SortedList's keys and reading ActiveStep throws KeyNotFoundException.
        /// </summary>
        public void NextStep()
        {
            FireBeforeCurrentStepChanged();
            // Refreshes the assignment step from the object info first, so its state is current
            // before the step is settled below.
            UpdateAssignmentWizStep();

            // Leaving a step settles it: Initialized becomes Failed and Completed becomes OK; any
            // other state is left unchanged.
            switch (ActiveStep.StepState)
            {
                case (CommissioningWizStepState.Initialized):
                    ActiveStep.SetFailed();
                    break;
                case (CommissioningWizStepState.Completed):
                    ActiveStep.SetOK();
                    break;
            }

            _currentStepNumber++;
            ShowSmartPartForStep();

            // Room assignment mode turns on only when arriving at the assignment step while it is
            // neither OK nor Failed.
            SetRoomAssignment(ActiveStep.Number == StepNumbers.Assignment &&
                              (ActiveStep.StepState != CommissioningWizStepState.OK &&
                               ActiveStep.StepState != CommissioningWizStepState.Failed));

            FireCurrentStepChanging();
            FireAfterCurrentStepChanged();

            // Run again after the move and the step events, since they may have changed the
            // assignment step.
            UpdateAssignmentWizStep();
        }

        /// <summary>
        /// No bound check: call only while IsBackAvailable. Going back leaves the state of the step
        /// being left unchanged.
        /// </summary>
        public void PreviousStep()
        {
            FireBeforeCurrentStepChanged();
            _currentStepNumber--;
            ShowSmartPartForStep();
            // Unlike NextStep, going back turns room assignment on only if the assignment step is
            // still Initialized.
            SetRoomAssignment(ActiveStep.Number == StepNumbers.Assignment && ActiveStep.StepState == CommissioningWizStepState.Initialized);

            FireCurrentStepChanging();
            FireAfterCurrentStepChanged();
        }

        /// <summary>
        /// Null before Start and after Stop; otherwise the step at _currentStepNumber.
        /// </summary>
        public ICommissioningWizStep ActiveStep
        {
            get
            {
                if (!IsStarted)
                    return null;

                return _steps[_currentStepNumber];
            }
        }

        /// <summary>
        /// Clearing first lets it run again without SortedList.Add throwing on duplicate keys. The
        /// three arrays are read by position, so index i of each describes step number i from
        /// StepNumbers, and each must be at least as long as stepNames.
        /// </summary>
        internal void InitWorkflow()
        {
            _steps.Clear();
            _smartPartNames.Clear();
            _currentStepNumber = 0;

            string[] stepNames = new string[] {
                Resources.CommissioningWIStep1Name,
                Resources.CommissioningWIStep3Name, 
                Resources.CommissioningWIStep2Name,
                Resources.CommissioningWIStep6Name,
                Resources.CommissioningWIStep5Name,
                Resources.CommissioningWIStep4Name,
                Resources.CommissioningWIStep7Name
            };

            string[] stepDescriptions = new string[] {
                Resources.CommissioningWIStep1Description,
                Resources.CommissioningWIStep3Description,
                Resources.CommissioningWIStep2Description,
                Resources.CommissioningWIStep6Description,
                Resources.CommissioningWIStep5Description,
                Resources.CommissioningWIStep4Description,
                Resources.CommissioningWIStep7Description
            };

            // Index 1, the assignment step, is empty so ShowSmartPartForStep shows the assignment
            // work item for it.
            string[] smartPartNames = new string[] {
                "SmartPart://CommissioningWizCheckPrerequisiteView",
                "",
                "SmartPart://CommissioningWizCheckBuildView",
                "SmartPart://CommissioningWizTestsView",
                "SmartPart://CommissioningWizBackupGSDView",
                "SmartPart://CommissioningWizPumpsDeaerationView",
                "SmartPart://CommissioningWizCreateProtocolView"
            };

            for (int i = 0; i < stepNames.Length; i++)
            {
                _steps.Add(i, new WizardStep(this, stepNames[i], stepDescriptions[i], i));
                _smartPartNames.Add(i, smartPartNames[i]);
            }

            // Each step is published under its own State key for the views of that step.
            State["State://WizStepCheckPrerequisite"] = _steps[StepNumbers.CheckPrerequisite];
            State["State://WizStepAssignment"] = _steps[StepNumbers.Assignment];
            State["State://WizStepCheckBuild"] = _steps[StepNumbers.Build];
            State["State://PumpsDeaeration"] = _steps[StepNumbers.PumpsDeaeration];
            State["State://WizStepGSDBackup"] = _steps[StepNumbers.BackupGSD];
            State["State://WizStepTests"] = _steps[StepNumbers.Tests];
            State["State://WizStepProtocol"] = _steps[StepNumbers.Protocol];

            // Only the assignment step is watched, so its final OK or Failed result reaches the
            // protocol; object info changes re-evaluate it.
            _steps[StepNumbers.Assignment].PropertyChanged += new PropertyChangedEventHandler(OnStepAssignmentPropertyChanged);
            AssignObjectToState("State://LocationInfoItem", _objInfo);
            _objInfo.PropertyChanged += new PropertyChangedEventHandler(OnObjectInfoPropertyChanged);
        }

        /// <summary>
        /// Acts only while the assignment step is active and not yet OK or Failed, and sets it
        /// Completed if any of three counts holds, otherwise back to Initialized.
        /// </summary>
        private void UpdateAssignmentWizStep()
        {
            if (_steps[StepNumbers.Assignment].IsActive && 
                _steps[StepNumbers.Assignment].StepState != CommissioningWizStepState.OK &&
                _steps[StepNumbers.Assignment].StepState != CommissioningWizStepState.Failed)
            {
                // Example: ComponentCount 5 with 3 taught pumps and 2 taught RUIs makes this true.
                bool allPartsTeached = _objInfo.ComponentCount == _objInfo.TeachedPumps + _objInfo.TeachedRUIs;
                // Example: 4 planned pumps, 2 taught and no unassigned CAN pumps make this true,
                // because no pump is left to assign while some are still planned.
                bool allPumpsteached = ((_objInfo.NotAssignedCanPumpCount == 0)
                                             && (_objInfo.PlannedPumps - _objInfo.TeachedPumps > 0));
                bool allRUIsteached = ((_objInfo.NotAssignedCanRuiCount == 0)
                                             && (_objInfo.PlannedRUIs - _objInfo.TeachedRUIs > 0));


                // ist schon ein Bauteil zugewiesen, noch keine Bauteile anzuweisen oder fertig
                if (allPartsTeached || allPumpsteached || allRUIsteached)
                {
                    _steps[StepNumbers.Assignment].SetCompleted();
                }
                else
                {
                    _steps[StepNumbers.Assignment].SetInitialized();
                }
            }
        }

        /// <summary>
        /// Start passes true and Stop false; both flags follow the same value and are saved at
        /// once.
        /// </summary>
        private void SetSystemState(bool visible)
        {
            var ss = SystemState.Get();

            ss.ComissioningRunning = visible;
            ss.RoomAssignmentVisible = visible;
            ss.Save();
        }

        /// <summary>
        /// Writes the room assignment flag through a freshly fetched SystemState and saves it.
        /// </summary>
        private void SetRoomAssignment(bool running)
        {
            var ss = SystemState.Get();

            ss.RoomAssignMent = running;
            ss.Save();
        }

        /// <summary>
        /// An empty name for the current step shows the assignment work item; any other name
        /// activates that smart part in the function workspace.
        /// </summary>
        private void ShowSmartPartForStep()
        {
            if (String.IsNullOrEmpty(_smartPartNames[_currentStepNumber]))
            {
                _assignmentFunctionWI.Show(Workspaces["Workspace://CommissioningFunctionWS"]);
            }
            else
            {
                Workspaces["Workspace://CommissioningFunctionWS"].Activate(SmartParts[_smartPartNames[_currentStepNumber]]);
            }
        }

        private void OnObjectInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateAssignmentWizStep();
        }

        /// <summary>
        /// Each PropertyChanged raised while the step is OK or Failed adds one immediate protocol
        /// command with the success flag, the taught pumps plus RUIs and the component count; other
        /// states add nothing.
        /// </summary>
        private void OnStepAssignmentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (((ICommissioningWizStep)sender).StepState)
            {
                case (CommissioningWizStepState.OK):
                case (CommissioningWizStepState.Failed):
                    ProtocolService.AddCommand<CommissioningProtocol>(
                        new ImmediateDecorator(
                            new CommissioningAssignmentCommand((((ICommissioningWizStep)sender).StepState == CommissioningWizStepState.OK),
                                                                _objInfo.TeachedPumps + _objInfo.TeachedRUIs,
                                                                _objInfo.ComponentCount
                                                               )
                            )
                        );
                    break;
            }
        }

        /// <summary>
        /// While the sender is Running, the assignment slot shows the wait view; otherwise it
        /// returns to the assignment work item. The view and assignment state are refreshed only
        /// while the wizard is started.
        /// </summary>
        private void OnStepSystemUpdatePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (((ICommissioningWizStep)sender).StepState == CommissioningWizStepState.Running)
            {
                _smartPartNames[StepNumbers.Assignment] = "SmartPart://CommissioningWizWaitView";
            }
            else
            {
                _smartPartNames[StepNumbers.Assignment] = "";
            }

            if (IsStarted)
            {
                ShowSmartPartForStep();
                UpdateAssignmentWizStep();
            }
        }

        #endregion
    }
}

/*
 * A work item that adds a toggle button for the system settings page to the ribbon and fills the
 * left and right workspaces with its setting and diagnostic views when a run starts; some views
 * are added only outside offline mode. Running the button's command loads the business objects
 * into work item state once, marks the button checked and publishes the ribbon and bottom-text
 * events. Show puts the layout view into the main workspace only while the button is checked and
 * the current context is Main_SystemSettings or Main_Diagnostics; otherwise it takes the layout
 * out. SetContext and RibbonButtonChanged events drive Show, and _active makes this instance
 * ignore RibbonButtonChanged while its own command handler runs. Terminating unchecks the button
 * and removes it from the ribbon.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Infragistics.Win.UltraWinToolbars;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Infrastructure.Library.UI;

using Pridenia.PBS.ServerModule.Constants;

namespace Pridenia.PBS.ServerModule.WorkItems
{
  public class SystemSettingsWI : BaseWorkItem
  {
    /// <summary>
    /// True only while OnSystemSettingsShow runs, so OnRibbonButtonChanged returns early for any
    /// event that reaches this instance in that window, including the one it publishes itself.
    /// </summary>
    private bool _active = false;
    /// <summary>
    /// Set only after every LoadData assignment has succeeded; OnRunStarted clears it, so each new
    /// run loads fresh business objects on the first command.
    /// </summary>
    private bool _dataInitialized = false;

    /// <summary>
    /// Last context received through SetContext; Show compares it against Main_SystemSettings and
    /// Main_Diagnostics.
    /// </summary>
    private UIContext _currentContext = UIContext.Unknown;

    // Controls
    private StateButtonTool _systemSettingsButton;
    /// <summary>
    /// Layout view that Show adds to or hides from the main workspace; it stays null until
    /// OnRunStarted assigns it, which Show checks for.
    /// </summary>
    private SystemSettingsLayoutView _systemSettingsLayout;
    private LabelView _systemSettingsLabelView;
    private ChimneySweepView _chimneySweepView; 
    private EditDateTimeView _editDateTimeView;
    private RebootServerView _rebootServerView;
    private FirmwareUpdateView _firmwareUpdateView;
    private ConfigurationUploadView _configurationUploadView;
    private SummerWinterModeView _summerWinterModeView;
    private GPFAnalyzeView _gpfAnalyzeView;
    private AllPumpDeaerationView _allPumpDeaerationView;
    private AllPumpsOffView _allPumpsOffView;
    private LabelView _diagnosticsLabelView;
    private PumpsMaxSpeedView _pumpsMaxSpeedView;
    private ManualModeHeaterView _manualModeHeaterView;
    private EditDatapointEntryView _editDatapointEntryView;    
    private PrepareOfflineModeView _prepareOfflineModeView;

    #region Dependencies

    /// <summary>
    /// Used here only to supply ShowCommissioningRunningInfo to the button's tooltip info.
    /// </summary>
    [ServiceDependency]
    public CommonModule.Services.MainService MainService { get; set; }

    #endregion

    #region Publications

    /// <summary>
    /// Raised with the system settings bottom text each time the command runs and each time Show
    /// displays the layout.
    /// </summary>
    [EventPublication(EventTopicNames.ShowBottonInfoText, PublicationScope.Global)]
    public event EventHandler<EventArgs<string>> ShowBottonInfoText;

    #endregion

    #region Base Overrides

    /// <summary>
    /// Builds the ribbon button and every view in a fixed order: title label, left-workspace
    /// setting views, the two action-catalog views, diagnostics label, then right-workspace views.
    /// </summary>
    protected override void OnRunStarted()
    {
      base.OnRunStarted();

      // Forces LoadData to fetch again in this run.
      _dataInitialized = false;

      // Tooltip info passed to the ribbon button, built from the main service's
      // ShowCommissioningRunningInfo.
      AdditionalInfo additionalInfo = AdditionalInfoTooltipHelper.CreateAdditionalInfoForCommissioning(MainService.ShowCommissioningRunningInfo);

      // Add button to ribbonbar
      _systemSettingsButton = RibbonHelper.AddStateButtonTool(this,
        UIExtensionSiteNames.Tools.GeneralServiceGroup.UIKeySystemSettingsButton,
        Properties.Resources.ServerModuleWISystemSettingsButton,
        Properties.Resources.ServerModuleWISystemSettingsButtonToolTip,
        "UIExtensionSite://PrideniaServiceGroupTools",
        CommandNames.Tools.GeneralServiceGroup.SystemSettings,
        Properties.Resources._009_Systemeinstellungen_32px,
        false, additionalInfo);

      // Create controls

      // Title (Workspace left)
      _systemSettingsLayout = SmartPartHelper<SystemSettingsLayoutView>.GetOrCreateSmartPart(this, "SmartPart://SystemSettingsLayoutView");

      // Title label is placed first, so it sits ahead of the setting views added to the same left
      // workspace.
      _systemSettingsLabelView = SmartPartHelper<LabelView>.GetOrCreateSmartPart(this, SmartPartInfoId.SystemSettingsLabel);
      _systemSettingsLabelView.SetLabelText(Properties.Resources.SystemSettingsWILabelText);
      Workspaces["Workspace://SystemSettingsLeftWS"].Show(_systemSettingsLabelView);

      // Workspace left

      if (!CoreService.IsOfflineMode)
      {
        // Summer/Winter Mode

        FlowSmartPartInfo summerWinterModeSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
        // In offline mode this whole group (summer/winter, chimney sweep, reboot, date/time) is
        // skipped and those four fields stay unassigned.
        summerWinterModeSPI.Title = Properties.Resources.ServerModuleWISummerWinterModeTitle;
        _summerWinterModeView = SmartPartHelper<SummerWinterModeView>.GetOrCreateSmartPart(this, "SmartPart://SummerWinterModeView");
        Workspaces["Workspace://SystemSettingsLeftWS"].Show(_summerWinterModeView, summerWinterModeSPI);
        
        // Chimney Sweep

        FlowSmartPartInfo chimneySweepSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
        chimneySweepSPI.Title = Properties.Resources.ServerModuleWIChimneySweepTitle;
        chimneySweepSPI.Image = Properties.Resources._091005_Schornsteinfegermodus_16t;        
        _chimneySweepView = SmartPartHelper<ChimneySweepView>.GetOrCreateSmartPart(this, "SmartPart://ChimneySweepView");
        Workspaces["Workspace://SystemSettingsLeftWS"].Show(_chimneySweepView, chimneySweepSPI);

        // reboot Server

        FlowSmartPartInfo rebootServerSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
        rebootServerSPI.Title = Properties.Resources.ServerModuleWIServerRebootTitle;
        rebootServerSPI.Image = Properties.Resources._091005_Reset_Server_16t;
        _rebootServerView = SmartPartHelper<RebootServerView>.GetOrCreateSmartPart(this, "SmartPart://RebootServerView");
        Workspaces["Workspace://SystemSettingsLeftWS"].Show(_rebootServerView, rebootServerSPI);
                
        // Edit Time

        FlowSmartPartInfo spiEditDateTime = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
        spiEditDateTime.Title = Properties.Resources.ServerModuleWIEditDateTimeTitle;
        spiEditDateTime.Image = Properties.Resources._091005_Server_Uhrzeit_einstellen_16t;        
        _editDateTimeView = SmartPartHelper<EditDateTimeView>.GetOrCreateSmartPart(this, "SmartPart://EditDateTimeView");
        Workspaces["Workspace://SystemSettingsLeftWS"].Show(_editDateTimeView, spiEditDateTime);
      }
      
      // Update Configuration

      FlowSmartPartInfo configurationUploadSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
      // Configuration upload and firmware update are added in both online and offline mode, after
      // the online-only group when it is present.
      configurationUploadSPI.Title = Properties.Resources.ServerModuleWIConfigurationUpdateTitle;
      configurationUploadSPI.Image = Properties.Resources._091005_Neu_einspielen_16t;
      _configurationUploadView = SmartPartHelper<ConfigurationUploadView>.GetOrCreateSmartPart(this, SmartPartInfoId.ConfigurationUpdateView);
      Workspaces["Workspace://SystemSettingsLeftWS"].Show(_configurationUploadView, configurationUploadSPI);

      // Firmware Update

      FlowSmartPartInfo firmwareUpdateSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
      firmwareUpdateSPI.Title = Properties.Resources.ServerModuleWIFirmenwareUpdateTitle;
      _firmwareUpdateView = SmartPartHelper<FirmwareUpdateView>.GetOrCreateSmartPart(this, SmartPartInfoId.FirmwareUpdateView);
      Workspaces["Workspace://SystemSettingsLeftWS"].Show(_firmwareUpdateView, firmwareUpdateSPI);
            

      // Gpf Analyze
      ActionCatalogService.Execute(ActionCatalogItems.SystemSettings.AddGpfAnalyze, this, this, this);
      
      // DataPoint Editor
      ActionCatalogService.Execute(ActionCatalogItems.SystemSettings.AddDataPointEditor, this, this, this);

      // Workspace right

      // Label
      _diagnosticsLabelView = SmartPartHelper<LabelView>.GetOrCreateSmartPart(this, SmartPartInfoId.DiagnosticsLabel);
      // Diagnostics label opens the right workspace, ahead of the views added below.
      _diagnosticsLabelView.SetLabelText(Properties.Resources.SystemSettingsWIDiagnosticsLabelText);
      Workspaces["Workspace://SystemSettingsRightWS"].Show(_diagnosticsLabelView);

      // In offline mode prepare-offline and all-pump deaeration are skipped and their fields stay
      // unassigned.
      if (!CoreService.IsOfflineMode)
      {
        // Prepare Offline Mode

        FlowSmartPartInfo prepareOfflineModeSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
        prepareOfflineModeSPI.Title = Properties.Resources.ServerModuleWIPrepareOfflineModeTitle;
        _prepareOfflineModeView = SmartPartHelper<PrepareOfflineModeView>.GetOrCreateSmartPart(this, SmartPartInfoId.PrepareOfflineModeView);
        Workspaces["Workspace://SystemSettingsRightWS"].Show(_prepareOfflineModeView, prepareOfflineModeSPI);

        // All Pump Deaeration
        FlowSmartPartInfo allPumpDeaerationSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
        allPumpDeaerationSPI.Title = Properties.Resources.LocationModuleAllPumpDeaerationViewTitle;
        allPumpDeaerationSPI.Image = Properties.Resources.I069_Pumpenentlueftung_PBS_16;
        _allPumpDeaerationView = SmartPartHelper<AllPumpDeaerationView>.GetOrCreateSmartPart(this, "SmartPart://AllPumpDeaerationView");
        Workspaces["Workspace://SystemSettingsRightWS"].Show(_allPumpDeaerationView, allPumpDeaerationSPI);
      }

      // Pumps Max Speed
      FlowSmartPartInfo pumpsMaxSpeedSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
      // Pumps max speed, all pumps off and manual heater mode are shown regardless of offline
      // mode.
      pumpsMaxSpeedSPI.Title = Properties.Resources.ServerModuleWIPumpsMaxSpeedTitle;
      _pumpsMaxSpeedView = SmartPartHelper<PumpsMaxSpeedView>.GetOrCreateSmartPart(this, "SmartPart://PumpsMaxSpeedView");
      Workspaces["Workspace://SystemSettingsRightWS"].Show(_pumpsMaxSpeedView, pumpsMaxSpeedSPI);

      // All Pumps Off
      FlowSmartPartInfo allPumpsOffSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
      allPumpsOffSPI.Title = Properties.Resources.ServerModuleWIAllPumpsOffTitle;
      _allPumpsOffView = SmartPartHelper<AllPumpsOffView>.GetOrCreateSmartPart(this, "SmartPart://AllPumpsOffView");
      Workspaces["Workspace://SystemSettingsRightWS"].Show(_allPumpsOffView, allPumpsOffSPI);

      // Manual Mode Heater
      FlowSmartPartInfo manualModeHeaterSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
      manualModeHeaterSPI.Title = Properties.Resources.ServerModuleWIManualModeHeaterTitle;
      _manualModeHeaterView = SmartPartHelper<ManualModeHeaterView>.GetOrCreateSmartPart(this, "SmartPart://ManualModeHeaterView");
      Workspaces["Workspace://SystemSettingsRightWS"].Show(_manualModeHeaterView, manualModeHeaterSPI);
    }

    /// <summary>
    /// Unchecks the button and takes it off the ribbon site before base termination.
    /// </summary>
    protected override void OnTerminating()
    {
      // _systemSettingsButton is assigned in OnRunStarted; if termination runs without it having
      // been set, this line throws.
      _systemSettingsButton.Checked = false;
      RibbonHelper.RemoveButtonTool(this, _systemSettingsButton, "UIExtensionSite://PrideniaServiceGroupTools");

      base.OnTerminating();
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Handles the ribbon button's command: mark active, check the button, load data, show, then
    /// publish the context change and the bottom text.
    /// </summary>
    [CommandHandler(CommandNames.Tools.GeneralServiceGroup.SystemSettings)]
    public void OnSystemSettingsShow(object sender, EventArgs e)
    {
      _active = true;

      _systemSettingsButton.Checked = true;

      // LoadData runs before Show so the state slots are filled before the layout appears; after
      // the first successful load it returns at once.
      LoadData();

      // Shows the layout only if the context is already Main_SystemSettings or Main_Diagnostics;
      // with any other context the button is checked, but the layout stays hidden until a
      // SetContext event with one of those two contexts arrives.
      Show();

      // Raised only when there are subscribers; otherwise the event field is null.
      if (this.RibbonButtonChanged != null)
      {
        this.RibbonButtonChanged(this, new EventArgs<UIContext>(UIContext.Main_SystemSettings));
      }

      if (this.ShowBottonInfoText != null)
      {
        this.ShowBottonInfoText(this, new EventArgs<string>(Properties.Resources.BottomInfoSystemSettings));
      }

      // Cleared only after both publications, so RibbonButtonChanged received during them is
      // ignored. If a step above throws, the flag stays true and later RibbonButtonChanged events
      // are ignored.
      _active = false;
    }

    /// <summary>
    /// Published with Main_SystemSettings each time the command runs.
    /// </summary>
    [EventPublication(EventTopicNames.RibbonButtonChanged, PublicationScope.Global)]
    public event EventHandler<EventArgs<UIContext>> RibbonButtonChanged;

    /// <summary>
    /// Ignored while _active is set. Any other RibbonButtonChanged carrying Main_SystemSettings
    /// unchecks the button, and Show then hides the layout because Checked is false.
    /// </summary>
    [EventSubscription(EventTopicNames.RibbonButtonChanged, ThreadOption.UserInterface)]
    public void OnRibbonButtonChanged(object sender, EventArgs<UIContext> eventArgs)
    {
      if (_active)
      {
        return;
      }

      // Events with other contexts leave the button and layout as they are.
      if (eventArgs.Data == UIContext.Main_SystemSettings)
      {
        _systemSettingsButton.Checked = false;

        Show();
      }
    }

    /// <summary>
    /// Fetches the ten business objects the views use and stores each one under its state name.
    /// Returns at once after a successful load.
    /// </summary>
    private void LoadData()
    {
      if (_dataInitialized)
      {
        return;
      }

      // On the first failing fetch, the objects already assigned stay in state, the rest are
      // skipped and the error is logged. _dataInitialized stays false, so the next command tries
      // all ten again.
      try
      {
        AssignObjectToState("State://SummerWinterItem", Core.BusinessObjects.SummerWinterDetection.Get());

        AssignObjectToState(StateNames.ChimneySweepStateNames.Item, Core.BusinessObjects.ChimneySweep.Get());

        AssignObjectToState(StateNames.ServerRebootStateNames.Item, Core.BusinessObjects.ServerReboot.Get());

        AssignObjectToState(StateNames.UpdateConfigurationStateNames.Item, Core.BusinessObjects.UpdateConfiguration.Get());

        AssignObjectToState("State://UpdateGPFItem", Core.BusinessObjects.UpdateGPF.Get());

        // The data point slot gets a new entry from GetNewEntry rather than one loaded with Get
        // like the others.
        AssignObjectToState(StateNames.DataPointStateNames.Item, Core.BusinessObjects.DataPointEntry.GetNewEntry());

        AssignObjectToState(StateNames.AllPumpDeaerationStateNames.Item, Core.BusinessObjects.AllPumpDeaeration.Get());

        AssignObjectToState(StateNames.ServerStateStateNames.Item, Core.BusinessObjects.ServerState.Get());

        AssignObjectToState(StateNames.AllPumpsOnOffStateNames.Item, Core.BusinessObjects.AllPumpsOff.Get());

        AssignObjectToState(StateNames.ManualModeHeaterStateNames.Item, Core.BusinessObjects.ManualModeHeater.Get());

        _dataInitialized = true;
      }
      catch (Exception loadDataExc)
      {
        Logging.LogError("Error while loading data", loadDataExc, typeof(SystemSettingsWI));
      }
    }

    /// <summary>
    /// Stores the new context and re-evaluates visibility; the button still has to be checked for
    /// the layout to appear.
    /// </summary>
    [EventSubscription(EventTopicNames.SetContext, ThreadOption.UserInterface)]
    public void OnSetContext(object sender, EventArgs<UIContext> e)
    {
      _currentContext = e.Data;

      try
      {
        this.Show();
      }
      catch (Exception exc)
      {
        this.Logging.LogFatal("OnSetContext Error", exc, this.GetType());
        // Logs as fatal, then rethrows the original exception to the publisher.
        throw;
      }
    }
    
    #endregion

    #region Private Methods

    /// <summary>
    /// Puts the layout into the main workspace or takes it out, depending on the button and the
    /// current context.
    /// </summary>
    private void Show()
    {
      // Example: with the button checked and context Main_Diagnostics the layout is shown; with
      // the button checked and any other context, or with the button unchecked, the else branch
      // runs.
      if (_systemSettingsButton != null && _systemSettingsButton.Checked && (_currentContext == UIContext.Main_SystemSettings || _currentContext == UIContext.Main_Diagnostics))
      {
        if (this.ShowBottonInfoText != null)
        {
          this.ShowBottonInfoText(this, new EventArgs<string>(Properties.Resources.BottomInfoSystemSettings));
        }

        Workspaces[WorkspaceNames.MainWorkspace].Show(_systemSettingsLayout);
      }
      else
      {
        // Before OnRunStarted there is no layout, so there is nothing to hide.
        if( _systemSettingsLayout == null )
          return;

        // Hide is called only when the layout is currently among the main workspace's smart parts.
        if(Workspaces[WorkspaceNames.MainWorkspace].SmartParts.Contains(_systemSettingsLayout))
        {
          Workspaces[WorkspaceNames.MainWorkspace].Hide(_systemSettingsLayout);
        }
      }
    }

    #region Actions

    /// <summary>
    /// Executed from OnRunStarted through the action catalog with this work item as the sender.
    /// Adds the data point editor view to the left workspace after GPF analyze.
    /// </summary>
    [Infrastructure.Interface.Action(ActionCatalogItems.SystemSettings.AddDataPointEditor)]
    public void OnAddDataPointEditor(object sender, object target)
    {
      // The sender must be a SystemSettingsWI; any other type makes this cast throw
      // InvalidCastException.
      SystemSettingsWI systemSettingsWI = ((SystemSettingsWI)(sender));

      // Edit DataPoint
      FlowSmartPartInfo dataPointSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
      dataPointSPI.Title = Properties.Resources.ServerModuleWIDataPointTitle;
      dataPointSPI.Image = Properties.Resources._091005_Bearbeiten_16t;
      systemSettingsWI._editDatapointEntryView = SmartPartHelper<EditDatapointEntryView>.GetOrCreateSmartPart(systemSettingsWI, "SmartPart://EditDatapointEntryView");
      systemSettingsWI.Workspaces["Workspace://SystemSettingsLeftWS"].Show(systemSettingsWI._editDatapointEntryView, dataPointSPI);
    }

    /// <summary>
    /// Executed from OnRunStarted through the action catalog, right after firmware update, with
    /// this work item as the sender. Adds the GPF analyze view to the left workspace.
    /// </summary>
    [Infrastructure.Interface.Action(ActionCatalogItems.SystemSettings.AddGpfAnalyze)]
    public void OnAddGpfAnalyze(object sender, object target)
    {
      // The view and the workspace belong to the casting sender, not to the instance that handles
      // the action.
      SystemSettingsWI systemSettingsWI = ((SystemSettingsWI)(sender));
      
      // Gpf Analyze
      FlowSmartPartInfo gpfAnalyzeSPI = new FlowSmartPartInfo(FlowDisplayTypes.NoHeaders, SmartPartSize.Small);
      gpfAnalyzeSPI.Title = Properties.Resources.ServerModuleWIAnalyzeGpfTitle;
      systemSettingsWI._gpfAnalyzeView = SmartPartHelper<GPFAnalyzeView>.GetOrCreateSmartPart(systemSettingsWI, "SmartPart://GPFAnalyzeView");
      systemSettingsWI.Workspaces["Workspace://SystemSettingsLeftWS"].Show(systemSettingsWI._gpfAnalyzeView, gpfAnalyzeSPI);
    }

    #endregion

    #endregion
  }
}

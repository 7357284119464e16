namespace Pridenia.PBS.ServerModule.Constants
{
  public partial class SmartPartNames : Pridenia.PBS.CommonModule.Constants.SmartPartNames
  {
    #region EditDatapointView
    /// <summary>
    /// Key for the data point entry editor; its stem matches the IEditDatapointEntryView contract.
    /// </summary>
    public const string EditDatapointEntryView = "SmartPart://EditDatapointEntryView";
    #endregion EditDatapointView

    #region RebootServerView
    public const string RebootServerView = "SmartPart://RebootServerView";
    #endregion RebootServerView

    #region GSDBackupView
    /// <summary>
    /// Key for the GSD backup function box; the wizard's backup page uses the separate key
    /// CommissioningWizBackupGSDView.
    /// </summary>
    public const string GSDBackupView = "SmartPart://GSDBackupView";
    #endregion GSDBackupView

    #region UpdateGPFView
    /// <summary>
    /// The region title says UpdateGPFView, but the key is FirmwareUpdateView, the same stem as the
    /// IFirmwareUpdateView contract.
    /// </summary>
    public const string FirmwareUpdateView = "SmartPart://FirmwareUpdateView";
    #endregion UpdateGPFView

    #region ServerLogView
    public const string ServerLogView = "SmartPart://ServerLogView";
    #endregion ServerLogView

    #region FailureLogView
    /// <summary>
    /// The value keeps the Show prefix, so it differs from the region title FailureLogView; match
    /// the constant, not the region.
    /// </summary>
    public const string ShowFailureLogListView = "SmartPart://ShowFailureLogListView";
    #endregion FailureLogView

    #region ServerStatus
    /// <summary>
    /// ServerStatusInfoView and ServerIbnStatusInfoView below are separate keys with their own
    /// strings, not aliases of this one.
    /// </summary>
    public const string ServerStatusView = "SmartPart://ServerStatusView";
    #endregion ServerStatus

    #region ServerIo
    /// <summary>
    /// The full, basic and split server IO keys each have their own string, so none of them stands
    /// in for another.
    /// </summary>
    public const string ServerIoView = "SmartPart://ServerIoView";
    #endregion

    #region ServerIoBasic
    public const string ServerIoBasicView = "SmartPart://ServerIoBasicView";
    #endregion

    #region ConfigUpdate
    public const string ConfigurationUpdateView = "SmartPart://ConfigurationUpdateView";
    #endregion

    #region ChimneySweepView
    public const string ChimneySweepView = "SmartPart://ChimneySweepView";
    #endregion ChimneySweepView

    #region ServerIbnStatusInfoView
    /// <summary>
    /// Server-level Ibn status key; HeaterCircuitIbnStatusInfoView is the heater circuit
    /// counterpart, and IHeaterCircuitIbnStatusInfoView shares that one's stem.
    /// </summary>
    public const string ServerIbnStatusInfoView = "SmartPart://ServerIbnStatusInfoView";
    #endregion ServerIbnStatusInfoView

    #region ServerInOutTestView
    public const string ServerInOutTestView = "SmartPart://ServerInOutTestView";
    #endregion ServerInOutTestView

    #region ServerIoSplitView
    public const string ServerIoSplitView = "SmartPart://ServerIoSplitView";
    #endregion

    #region DetailListLayoutView
    public const string DetailListLayoutView = "SmartPart://DetailListLayoutView";
    #endregion

    #region PumpsMaxSpeed view
    public const string PumpsMaxSpeedView = "SmartPart://PumpsMaxSpeedView";
    #endregion

    #region ManualModeHeaterView
    /// <summary>
    /// Single-heater manual mode key; ManualModeHeaterCircuitView is the heater circuit variant,
    /// and StateNames has ManualModeHeaterItem and ManualModeHeaterCircuitItem with the same stems.
    /// </summary>
    public const string ManualModeHeaterView = "SmartPart://ManualModeHeaterView";
    #endregion

    #region GSDBrowse
    /// <summary>
    /// The browse, test and status info GSD keys share stems with IGSDBrowseView, IGSDTestView and
    /// IGSDStatusInfoView.
    /// </summary>
    public const string GSDBrowseView = "SmartPart://GSDBrowseView";
    #endregion

    #region GSDTest
    public const string GSDTestView = "SmartPart://GSDTestView";
    #endregion

    #region GSDStatusInfoView
    public const string GSDStatusInfoView = "SmartPart://GSDStatusInfoView";
    #endregion GSDStatusInfoView

    #region ServerStatusInfoView
    public const string ServerStatusInfoView = "SmartPart://ServerStatusInfoView";
    #endregion ServerStatusInfoView

    #region GPFAnalyzeView
    /// <summary>
    /// GPF analysis key; its stem matches IGPFAnalyzeView and ActionNames.AddGpfAnalyze.
    /// </summary>
    public const string GPFAnalyzeView = "SmartPart://GPFAnalyzeView";
    #endregion GPFAnalyzeView

    #region HeaterCircuitChartView
    public const string HeaterCircuitChartView = "SmartPart://HeaterCircuitChartView";
    #endregion HeaterCircuitChartView

    #region HeaterCircuitIbnStatusInfoView
    public const string HeaterCircuitIbnStatusInfoView = "SmartPart://HeaterCircuitIbnStatusInfoView";
    #endregion HeaterCircuitIbnStatusInfoView

    #region ManualModeHeaterCircuitView
    public const string ManualModeHeaterCircuitView = "SmartPart://ManualModeHeaterCircuitView";
    #endregion

    #region CommissioningLayoutWorkspaceView
    /// <summary>
    /// The two briefing keys after this one share stems with ICommissioningBriefingView and
    /// IAssignmentBriefingView.
    /// </summary>
    public const string CommissioningLayoutWorkspaceView = "SmartPart://CommissioningLayoutWorkspaceView";
    #endregion

    #region CommissioningBriefingView
    public const string CommissioningBriefingView = "SmartPart://CommissioningBriefingView";
    #endregion

    #region AssignmentBriefingWorkspaceView
    /// <summary>
    /// The value drops the Workspace word in the region title, so lookups must use
    /// AssignmentBriefingView.
    /// </summary>
    public const string AssignmentBriefingView = "SmartPart://AssignmentBriefingView";
    #endregion

    #region TreeTabWorkspaceView
    /// <summary>
    /// Name of the TreeTabWorkspaceView
    /// </summary>
    public const string TreeTabWorkspaceView = "SmartPartName://TreeTabWorkspaceView";
    #endregion

    #region RoomAssignmentView
    /// <summary>
    /// Room assignment view key; CommandNames.RoomAssignMode has a different prefix, so the two
    /// strings are never equal.
    /// </summary>
    public const string RoomAssignView = "SmartPart://RoomAssignView";
    #endregion

    #region AssignmentTreeWorkspaceView
    /// <summary>
    /// The projected and not-teached tree keys that follow pair by name with
    /// WorkspaceNames.AssignmentProjectedTreeWS and AssignmentNotTeachedreeWS.
    /// </summary>
    public const string AssignmentTreeWorkspaceView = "SmartPart://AssignmentTreeWorkspaceView";
    #endregion

    #region ProjectedTreeView
    public const string ProjectedTreeView = "SmartPart://ProjectedTreeView";
    #endregion

    #region NotTeachedTreeView
    public const string NotTeachedTreeView = "SmartPart://NotTeachedTreeView";
    #endregion

    #region SystemSettingsLayoutView
    public const string SystemSettingsLayoutView = "SmartPart://SystemSettingsLayoutView";
    #endregion

    #region SystemSettingsLabel
    /// <summary>
    /// The system settings and diagnostics label keys use the SmartPart prefix like the view keys.
    /// </summary>
    public const string SystemSettingsLabel = "SmartPart://SystemSettingsLabel";
    #endregion

    #region DiagnosticsLabel
    public const string DiagnosticsLabel = "SmartPart://DiagnosticsLabel";
    #endregion

    #region PrepareOfflineModeView
    public const string PrepareOfflineModeView = "SmartPart://PrepareOfflineModeView";
    #endregion

    #region HeaterStatusInfoView
    /// <summary>
    /// Heater status info key; IHeaterStatusInfoView shares its stem.
    /// </summary>
    public const string HeaterStatusInfoView = "SmartPart://HeaterStatusInfoView";
    #endregion HeaterStatusInfoView

    #region HeaterCircuitHeatingCurveSettingsView
    /// <summary>
    /// Heating curve settings key; IHeaterCircuitHeatingCurveSettingsView and
    /// StateNames.HeaterCircuitHeatingCurveItem share its stem.
    /// </summary>
    public const string HeaterCircuitHeatingCurveSettingsView = "SmartPart://HeaterCircuitHeatingCurveSettingsView";
    #endregion HeaterCircuitHeatingCurveSettingsView

    #region HeaterCircuitCoolingModeParticipationView
    /// <summary>
    /// Cooling mode participation key; IHeaterCircuitCoolingModeParticipationView and
    /// StateNames.HeaterCircuitCoolingModeParticipationItem share its stem.
    /// </summary>
    public const string HeaterCircuitCoolingModeParticipationView = "SmartPart://HeaterCircuitCoolingModeParticipationView";
    #endregion HeaterCircuitCoolingModeParticipationView

    #region Commissioning/Assignment Workflow CreateProtocol
    /// <summary>
    /// Wizard page keys run from here to the pump power test, and several pair by name with a
    /// StateNames WizStep key, for example CommissioningWizCheckBuildView with WizStepCheckBuild.
    /// </summary>
    public const string CommissioningWizCreateProtocolView = "SmartPart://CommissioningWizCreateProtocolView";
    #endregion

    #region Commissioning/Assignment Workflow BackupGSD
    public const string CommissioningWizBackupGSDView = "SmartPart://CommissioningWizBackupGSDView";
    #endregion

    #region Commissioning/Assignment Workflow CheckPrerequisite
    public const string CommissioningWizCheckPrerequisiteView = "SmartPart://CommissioningWizCheckPrerequisiteView";
    #endregion

    #region Commissioning/Assignment Workflow CheckBuild
    public const string CommissioningWizCheckBuildView = "SmartPart://CommissioningWizCheckBuildView";
    #endregion

    #region Commissioning/Assignment Workflow PumpsDeaeration
    public const string CommissioningWizPumpsDeaerationView = "SmartPart://CommissioningWizPumpsDeaerationView";
    #endregion

    #region Commissioning/Assignment Workflow SystemUpdate
    public const string CommissioningWizSystemUpdateView = "SmartPart://CommissioningWizSystemUpdateView";
    #endregion

    #region Commissioning/Assignment Workflow Information
    public const string CommissioningWizInfoView = "SmartPart://CommissioningWizInfoView";
    #endregion

    #region Commissioning/Assignment Workflow Tests
    /// <summary>
    /// The three CommissioningWizTests workspace names in WorkspaceNames share this key's stem.
    /// </summary>
    public const string CommissioningWizTestsView = "SmartPart://CommissioningWizTestsView";
    #endregion

    #region Commissioning/Assignment Workflow Wait
    public const string CommissioningWizWaitView = "SmartPart://CommissioningWizWaitView";
    #endregion

    #region Commissioning/Assignment Workflow TestHeaterCircuitControl(1)
    /// <summary>
    /// CommissioningWizTestType has HeaterCircuitControl1 and HeaterCircuitControl2, matching this
    /// key and the next one.
    /// </summary>
    public const string CommissioningWizTestHeaterCircuitControl1View = "SmartPart://CommissioningWizTestHeaterCircuitControl1View";
    #endregion

    #region Commissioning/Assignment Workflow TestHeaterCircuitControl(2)
    public const string CommissioningWizTestHeaterCircuitControl2View = "SmartPart://CommissioningWizTestHeaterCircuitControl2View";
    #endregion

    #region Commissioning/Assignment Workflow TestHeaterCircuitControl(1+2)
    /// <summary>
    /// The region titles label this key (1+2), the 3A3B key (3+4), the 4A4B key (5+6) and the
    /// analog output key (7+8); CommissioningWizTestType has one member for each of these four
    /// suffixes.
    /// </summary>
    public const string CommissioningWizTestHeaterDigitalOutView = "SmartPart://CommissioningWizTestHeaterDigitalOutView";
    #endregion

    #region Commissioning/Assignment Workflow TestHeaterCircuitControl(3+4)
    public const string CommissioningWizTestHeaterDigitalOutView3A3B = "SmartPart://CommissioningWizTestHeaterDigitalOutView3A3B";
    #endregion

    #region Commissioning/Assignment Workflow TestHeaterCircuitControl(5+6)
    public const string CommissioningWizTestHeaterDigitalOutView4A4B = "SmartPart://CommissioningWizTestHeaterDigitalOutView4A4B";
    #endregion

    #region Commissioning/Assignment Workflow TestHeaterCircuitControl(7+8)
    public const string CommissioningWizTestHeaterAnalogOutView = "SmartPart://CommissioningWizTestHeaterAnalogOutView";
    #endregion

    #region Commissioning/Assignment Workflow TestHeaterPumpPowerTest
    /// <summary>
    /// Pump power test key; its stem matches ICommissioningPumpPowerTestView.
    /// </summary>
    public const string CommissioningWizTestPumpPowerTestView = "SmartPart://CommissioningWizTestPumpPowerTestView";
    #endregion

  }
}

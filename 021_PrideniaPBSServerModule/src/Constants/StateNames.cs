namespace Pridenia.PBS.ServerModule.Constants
{
  public partial class StateNames : Pridenia.PBS.CommonModule.Constants.StateNames
  {
    #region current datapointitem context state
    public const string DataPointItem = "State://DataPointItem";
    #endregion

    #region current logitem context state
    public const string ServerLogItem = "State://ServerLogItem";
    #endregion

    #region current serverdatetimeitem context state
    public const string ServerDateTimeItem = "State://ServerDateTimeItem";
    #endregion

    #region current gsditem context state
    public const string GSDItem = "State://GSDItem";
    #endregion

    #region ErrorInfoList
    /// <summary>
    /// Shares its stem with CommandNames.ErrorInfoList, but the prefixes differ, so the two strings
    /// are never equal.
    /// </summary>
    public const string ErrorInfoList = "State://ErrorInfoList";
    #endregion

    #region current rebootitem context state
    public const string ServerRebootItem = "State://ServerRebootItem";
    #endregion

    #region current updategpfitem context state
    public const string UpdateGPFItem = "State://UpdateGPFItem";
    #endregion

    #region current updateconfigitem context state
    public const string UpdateConfigurationItem = "State://UpdateConfigurationItem";
    #endregion

    #region current runnign for firm ware update
    public const string RUIforFirmware = "State://RUIforFirmware";
    #endregion

    #region current serverioitem context state
    public const string ServerIoItem = "State://ServerIoItem";
    #endregion

    #region current failureloglist context state
    public const string ErrorLogItem = "State://ErrorLogItem";
    #endregion

    #region current buildinginformationlist context state
    public const string BuildingInformationItem = "State://BuildingInformationItem";
    #endregion

    #region current ManualModeHeaterItem context state
    public const string ManualModeHeaterItem = "State://ManualModeHeaterItem";
    #endregion

    #region GSDBrowse context state
    public const string GSDBrowseItem = "State://GSDBrowseItem";
    #endregion

    #region GSDTest context state
    public const string GSDTestItem = "State://GSDTestItem";
    #endregion;

    #region current HeaterCircuit context state
    /// <summary>
    /// Heater circuit key, distinct from HeaterItem below, which names a single heater.
    /// </summary>
    public const string HeaterCircuitItem = "State://HeaterCircuitItem"; 
    #endregion

    #region current ManualModeHeaterCircuitItem context state
    public const string ManualModeHeaterCircuitItem = "State://ManualModeHeaterCircuitItem";
    #endregion

    #region current ComponentToAssign context state
    public const string ComponetToAssign = "State://ComponetToAssign";
    #endregion

    #region current WorkflowState
    /// <summary>
    /// Names the wizard workflow as a whole, apart from the per-step WizStep keys that follow.
    /// </summary>
    public const string WizardWorkflow = "State://WizardWorkflow";
    #endregion

    #region current HeaterItem
    public const string HeaterItem = "State://HeaterItem";
    #endregion HeaterItem

    #region Workflow/Wizard CheckPrerequisitesView
    public const string WizStepCheckPrerequisite = "State://WizStepCheckPrerequisite";
    #endregion Workflow/Wizard CheckPrerequisitesView

    #region Workflow/Wizard CheckBuildView
    public const string WizStepCheckBuild = "State://WizStepCheckBuild";
    #endregion Workflow/Wizard CheckBuildView
    
    #region Workflow/Wizard SystemUpdate
    public const string WizStepSystemUpdate = "State://WizStepSystemUpdate";
    #endregion

    #region Workflow/Wizard PumpsDeaeration
    public const string WizStepPumpsDeaeration = "State://PumpsDeaeration";
    #endregion
    
    #region Workflow/Wizard Assignment
    public const string WizStepAssignment = "State://WizStepAssignment";
    #endregion
    
    #region Workflow/Wizard BackupGSD
    /// <summary>
    /// The words run GSDBackup here but BackupGSD in SmartPartNames.CommissioningWizBackupGSDView.
    /// </summary>
    public const string WizStepGSDBackup = "State://WizStepGSDBackup";
    #endregion
    
    #region Workflow/Wizard Tests
    public const string WizStepTests = "State://WizStepTests";
    #endregion

    #region Workflow/Wizard CreateProtocol
    /// <summary>
    /// Protocol step key; the related view key is
    /// SmartPartNames.CommissioningWizCreateProtocolView, which adds Create.
    /// </summary>
    public const string WizStepProtocol = "State://WizStepProtocol";
    #endregion

    #region HeaterCircuitHeatingCurve
    /// <summary>
    /// This key and HeaterCircuitCoolingModeParticipationItem share stems with the matching
    /// SmartPartNames views and IHeaterCircuit view contracts.
    /// </summary>
    public const string HeaterCircuitHeatingCurveItem = "State://HeaterCircuitHeatingCurveItem";
    #endregion HeaterCircuitHeatingCurve
    
    #region LocationInfo
    public const string LocationInfoItem = "State://LocationInfoItem";
    #endregion LocationInfo

    #region HeaterCircuitCoolingModeParticipation
    public const string HeaterCircuitCoolingModeParticipationItem = "State://HeaterCircuitCoolingModeParticipationItem";
    #endregion HeaterCircuitCoolingModeParticipation

  } // class
} // namespace

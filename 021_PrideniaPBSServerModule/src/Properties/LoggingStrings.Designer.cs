namespace Pridenia.PBS.ServerModule.Properties
{
    // Resource class of this module; keys are those its code names, texts in the .resx beside it.
    internal class LoggingStrings
    {
        static System.Resources.ResourceManager _rm;
        internal static System.Resources.ResourceManager ResourceManager => _rm ??= new System.Resources.ResourceManager("Pridenia.PBS.ServerModule.Properties.LoggingStrings", typeof(LoggingStrings).Assembly);
        internal static System.Globalization.CultureInfo Culture { get; set; }
        internal static string ErrorListUploadOfFileFaild => ResourceManager.GetString("ErrorListUploadOfFileFaild", Culture);
        internal static string ErrorWhileAddList => ResourceManager.GetString("ErrorWhileAddList", Culture);
        internal static string ExportLogFailed => ResourceManager.GetString("ExportLogFailed", Culture);
        internal static string GpfAnalyzeDownloadOfFileFromServerFailed => ResourceManager.GetString("GpfAnalyzeDownloadOfFileFromServerFailed", Culture);
        internal static string GpfAnalyzeOpenFileFailed => ResourceManager.GetString("GpfAnalyzeOpenFileFailed", Culture);
        internal static string HeaterCircuitCoolingModeParticipationViewResetItemObjectFailed => ResourceManager.GetString("HeaterCircuitCoolingModeParticipationViewResetItemObjectFailed", Culture);
        internal static string HeaterCircuitCoolingModeParticipationViewSaveItemObjectFailed => ResourceManager.GetString("HeaterCircuitCoolingModeParticipationViewSaveItemObjectFailed", Culture);
        internal static string HeaterCircuitModuleDatabindingFailed => ResourceManager.GetString("HeaterCircuitModuleDatabindingFailed", Culture);
        internal static string HeaterCircuitModuleErrorWhileAddDetailWI => ResourceManager.GetString("HeaterCircuitModuleErrorWhileAddDetailWI", Culture);
        internal static string HeaterCircuitModuleErrorWhileGetHeaterCircuit => ResourceManager.GetString("HeaterCircuitModuleErrorWhileGetHeaterCircuit", Culture);
        internal static string HeaterCircuitModuleManualModeHCCViewActivateFailed => ResourceManager.GetString("HeaterCircuitModuleManualModeHCCViewActivateFailed", Culture);
        internal static string HeaterCircuitModuleManualModeHCCViewCancelFailed => ResourceManager.GetString("HeaterCircuitModuleManualModeHCCViewCancelFailed", Culture);
        internal static string HeaterCircuitModuleManualModeHCCViewDeactivateFailed => ResourceManager.GetString("HeaterCircuitModuleManualModeHCCViewDeactivateFailed", Culture);
        internal static string HomeModuleErrorWhileGetComponents => ResourceManager.GetString("HomeModuleErrorWhileGetComponents", Culture);
        internal static string PrepeareOfflineDownloadDumpFailed => ResourceManager.GetString("PrepeareOfflineDownloadDumpFailed", Culture);
        internal static string PrepeareOfflineDumpCreationFailed => ResourceManager.GetString("PrepeareOfflineDumpCreationFailed", Culture);
        internal static string RoomModuleTeachInInitiationFailed => ResourceManager.GetString("RoomModuleTeachInInitiationFailed", Culture);
        internal static string RoomModuleWIErrorWhileGetServerObjects => ResourceManager.GetString("RoomModuleWIErrorWhileGetServerObjects", Culture);
        internal static string RoomModuleWIErrorWhileSaveServerStateObject => ResourceManager.GetString("RoomModuleWIErrorWhileSaveServerStateObject", Culture);
        internal static string ServerModuleArgumentException => ResourceManager.GetString("ServerModuleArgumentException", Culture);
        internal static string ServerModuleDatabindingFailed => ResourceManager.GetString("ServerModuleDatabindingFailed", Culture);
        internal static string ServerModuleErrorFilesExistsOnGSDFailed => ResourceManager.GetString("ServerModuleErrorFilesExistsOnGSDFailed", Culture);
        internal static string ServerModuleErrorListSaveToDiscFailed => ResourceManager.GetString("ServerModuleErrorListSaveToDiscFailed", Culture);
        internal static string ServerModuleErrorListSaveToGSDFailed => ResourceManager.GetString("ServerModuleErrorListSaveToGSDFailed", Culture);
        internal static string ServerModuleErrorLoadDetailView => ResourceManager.GetString("ServerModuleErrorLoadDetailView", Culture);
        internal static string ServerModuleErrorWhileTryToRebootSever => ResourceManager.GetString("ServerModuleErrorWhileTryToRebootSever", Culture);
        internal static string ServerModuleFailedToBackupConfiguration => ResourceManager.GetString("ServerModuleFailedToBackupConfiguration", Culture);
        internal static string ServerModuleFailedToUpdate => ResourceManager.GetString("ServerModuleFailedToUpdate", Culture);
        internal static string ServerModuleFailedToUpdateFirmware => ResourceManager.GetString("ServerModuleFailedToUpdateFirmware", Culture);
        internal static string ServerModuleGSDBackupViewFailedToBackup => ResourceManager.GetString("ServerModuleGSDBackupViewFailedToBackup", Culture);
        internal static string ServerModuleGSDBrowseViewChangeDirFailed => ResourceManager.GetString("ServerModuleGSDBrowseViewChangeDirFailed", Culture);
        internal static string ServerModuleGSDBrowseViewCreateDirFailed => ResourceManager.GetString("ServerModuleGSDBrowseViewCreateDirFailed", Culture);
        internal static string ServerModuleGSDBrowseViewDeleteFileFailed => ResourceManager.GetString("ServerModuleGSDBrowseViewDeleteFileFailed", Culture);
        internal static string ServerModuleGSDBrowseViewDeleteFolderFailed => ResourceManager.GetString("ServerModuleGSDBrowseViewDeleteFolderFailed", Culture);
        internal static string ServerModuleGSDBrowseViewDownloadFailed => ResourceManager.GetString("ServerModuleGSDBrowseViewDownloadFailed", Culture);
        internal static string ServerModuleGSDBrowseViewUploadFailed => ResourceManager.GetString("ServerModuleGSDBrowseViewUploadFailed", Culture);
        internal static string ServerModuleGSDTestViewStartFailed => ResourceManager.GetString("ServerModuleGSDTestViewStartFailed", Culture);
        internal static string ServerModuleHeaterCircuitHeatingCurveSettingsViewSaveFailed => ResourceManager.GetString("ServerModuleHeaterCircuitHeatingCurveSettingsViewSaveFailed", Culture);
        internal static string ServerModuleMCErrorWhileAdd => ResourceManager.GetString("ServerModuleMCErrorWhileAdd", Culture);
        internal static string ServerModuleMCErrorWhileTabLayoutAdded => ResourceManager.GetString("ServerModuleMCErrorWhileTabLayoutAdded", Culture);
        internal static string ServerModuleManualModeHeaterViewActivateFailed => ResourceManager.GetString("ServerModuleManualModeHeaterViewActivateFailed", Culture);
        internal static string ServerModuleManualModeHeaterViewCancelFailed => ResourceManager.GetString("ServerModuleManualModeHeaterViewCancelFailed", Culture);
        internal static string ServerModuleManualModeHeaterViewDeactivateFailed => ResourceManager.GetString("ServerModuleManualModeHeaterViewDeactivateFailed", Culture);
        internal static string ServerModuleSaveGpfFileFailed => ResourceManager.GetString("ServerModuleSaveGpfFileFailed", Culture);
        internal static string ServerModuleUndefinedDataPointException => ResourceManager.GetString("ServerModuleUndefinedDataPointException", Culture);
        internal static string ServerModuleWIErrorWhileGetErrorInfoList => ResourceManager.GetString("ServerModuleWIErrorWhileGetErrorInfoList", Culture);
        internal static string ServerModuleWIErrorWhileGetGSD => ResourceManager.GetString("ServerModuleWIErrorWhileGetGSD", Culture);
        internal static string ServerModuleWIErrorWhileGetHeater => ResourceManager.GetString("ServerModuleWIErrorWhileGetHeater", Culture);
        internal static string ServerModuleWIErrorWhileGetServerInOut => ResourceManager.GetString("ServerModuleWIErrorWhileGetServerInOut", Culture);
        internal static string ServerModuleWIErrorWhileSaveAllPumpDeaeration => ResourceManager.GetString("ServerModuleWIErrorWhileSaveAllPumpDeaeration", Culture);
        internal static string ServerModuleWIErrorWhileSaveProtocolHeader => ResourceManager.GetString("ServerModuleWIErrorWhileSaveProtocolHeader", Culture);
        internal static string ServerModuleWIErrorWhileSaveSystemStateObject => ResourceManager.GetString("ServerModuleWIErrorWhileSaveSystemStateObject", Culture);
        internal static string ServerModuleWIErrorWhileSaveTestItem => ResourceManager.GetString("ServerModuleWIErrorWhileSaveTestItem", Culture);
    }
}

namespace Pridenia.PBS.LocationModule.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Pridenia.PBS.LocationModule.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        internal static string AbsentInfoboxText {
            get { return ResourceManager.GetString("AbsentInfoboxText", resourceCulture); }
        }
        
        internal static string ActiveTill {
            get { return ResourceManager.GetString("ActiveTill", resourceCulture); }
        }
        
        internal static string AssignedPlusNotAssignedFormat {
            get { return ResourceManager.GetString("AssignedPlusNotAssignedFormat", resourceCulture); }
        }
        
        internal static string CentralAbsentInfoboxText {
            get { return ResourceManager.GetString("CentralAbsentInfoboxText", resourceCulture); }
        }
        
        internal static string CentralAbsentTitle {
            get { return ResourceManager.GetString("CentralAbsentTitle", resourceCulture); }
        }
        
        internal static string CentralOverdriveInfoboxText {
            get { return ResourceManager.GetString("CentralOverdriveInfoboxText", resourceCulture); }
        }
        
        internal static string CentralPresentInfoboxText {
            get { return ResourceManager.GetString("CentralPresentInfoboxText", resourceCulture); }
        }
        
        internal static string CentralPresentTitle {
            get { return ResourceManager.GetString("CentralPresentTitle", resourceCulture); }
        }
        
        internal static string ChangeCentralWZPInfoBoxText {
            get { return ResourceManager.GetString("ChangeCentralWZPInfoBoxText", resourceCulture); }
        }
        
        internal static string ChangeWZPInfoBoxText {
            get { return ResourceManager.GetString("ChangeWZPInfoBoxText", resourceCulture); }
        }
        
        internal static string CommonModuleHelpersAbsent {
            get { return ResourceManager.GetString("CommonModuleHelpersAbsent", resourceCulture); }
        }
        
        internal static string CommonModuleHelpersCentralAbsent {
            get { return ResourceManager.GetString("CommonModuleHelpersCentralAbsent", resourceCulture); }
        }
        
        internal static string CommonModuleHelpersCentralPresent {
            get { return ResourceManager.GetString("CommonModuleHelpersCentralPresent", resourceCulture); }
        }
        
        internal static string CommonModuleHelpersNotFromThisLevel {
            get { return ResourceManager.GetString("CommonModuleHelpersNotFromThisLevel", resourceCulture); }
        }
        
        internal static string CommonModuleHelpersPresent {
            get { return ResourceManager.GetString("CommonModuleHelpersPresent", resourceCulture); }
        }
        
        internal static string CommonModuleWeekTimeProfileWriteObjectFailed {
            get { return ResourceManager.GetString("CommonModuleWeekTimeProfileWriteObjectFailed", resourceCulture); }
        }
        
        internal static string Cooling {
            get { return ResourceManager.GetString("Cooling", resourceCulture); }
        }
        
        internal static global::System.Drawing.Bitmap CoolingInput_16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CoolingInput_16", resourceCulture))); }
        }
        
        internal static string CopyConfigurationsTitle {
            get { return ResourceManager.GetString("CopyConfigurationsTitle", resourceCulture); }
        }
        
        internal static string CopyWeekProfileTimeRangeToOtherDay {
            get { return ResourceManager.GetString("CopyWeekProfileTimeRangeToOtherDay", resourceCulture); }
        }
        
        internal static string CreateRoomGroup_RoomNamesNotUniqueErrorMsg {
            get { return ResourceManager.GetString("CreateRoomGroup_RoomNamesNotUniqueErrorMsg", resourceCulture); }
        }
        
        internal static string DayNightTitle {
            get { return ResourceManager.GetString("DayNightTitle", resourceCulture); }
        }
        
        internal static string ExcludeFromCoolingRoomGroupToolTip {
            get { return ResourceManager.GetString("ExcludeFromCoolingRoomGroupToolTip", resourceCulture); }
        }
        
        internal static string ExcludeFromCoolingRoomToolTip {
            get { return ResourceManager.GetString("ExcludeFromCoolingRoomToolTip", resourceCulture); }
        }
        
        internal static string ExcludeRoomFromCoolingCheckBoxText {
            get { return ResourceManager.GetString("ExcludeRoomFromCoolingCheckBoxText", resourceCulture); }
        }
        
        internal static string ExcludeRoomsFromCoolingCheckBoxText {
            get { return ResourceManager.GetString("ExcludeRoomsFromCoolingCheckBoxText", resourceCulture); }
        }
        
        internal static string Heating {
            get { return ResourceManager.GetString("Heating", resourceCulture); }
        }
        
        internal static string HeatingCoolingSetTemperatureInfoCoolingOff {
            get { return ResourceManager.GetString("HeatingCoolingSetTemperatureInfoCoolingOff", resourceCulture); }
        }
        
        internal static string HeatingCurveViewTitle {
            get { return ResourceManager.GetString("HeatingCurveViewTitle", resourceCulture); }
        }
        
        internal static global::System.Drawing.Bitmap HeatingInput_16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("HeatingInput_16", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap I006_Wochenprofil_PBS_16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("I006_Wochenprofil_PBS_16", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap I007_Wochenprofil_zentral_PBS_16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("I007_Wochenprofil_zentral_PBS_16", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap I068_Drehzahl_PBS_16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("I068_Drehzahl_PBS_16", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap I069_Pumpenentlueftung_PBS_16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("I069_Pumpenentlueftung_PBS_16", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap I077_Komponmente_blinkt_PBS_16 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("I077_Komponmente_blinkt_PBS_16", resourceCulture))); }
        }
        
        internal static string InheritanceLink_ObjectCheckText {
            get { return ResourceManager.GetString("InheritanceLink_ObjectCheckText", resourceCulture); }
        }
        
        internal static string InheritanceLink_RgCheckText {
            get { return ResourceManager.GetString("InheritanceLink_RgCheckText", resourceCulture); }
        }
        
        internal static string InheritanceLink_RoomGroupToolTip {
            get { return ResourceManager.GetString("InheritanceLink_RoomGroupToolTip", resourceCulture); }
        }
        
        internal static string InheritanceLink_RoomToolTip {
            get { return ResourceManager.GetString("InheritanceLink_RoomToolTip", resourceCulture); }
        }
        
        internal static string LocationModuleAllPumpDeaerationViewTitle {
            get { return ResourceManager.GetString("LocationModuleAllPumpDeaerationViewTitle", resourceCulture); }
        }
        
        internal static string LocationModuleCancelFailed {
            get { return ResourceManager.GetString("LocationModuleCancelFailed", resourceCulture); }
        }
        
        internal static string LocationModuleCentralOverdriveName {
            get { return ResourceManager.GetString("LocationModuleCentralOverdriveName", resourceCulture); }
        }
        
        internal static string LocationModuleCentralScheduleName {
            get { return ResourceManager.GetString("LocationModuleCentralScheduleName", resourceCulture); }
        }
        
        internal static string LocationModuleChangeCentralScheduleName {
            get { return ResourceManager.GetString("LocationModuleChangeCentralScheduleName", resourceCulture); }
        }
        
        internal static string LocationModuleChangeImpossible {
            get { return ResourceManager.GetString("LocationModuleChangeImpossible", resourceCulture); }
        }
        
        internal static string LocationModuleChangeScheduleName {
            get { return ResourceManager.GetString("LocationModuleChangeScheduleName", resourceCulture); }
        }
        
        internal static string LocationModuleComponentBlinkFailed {
            get { return ResourceManager.GetString("LocationModuleComponentBlinkFailed", resourceCulture); }
        }
        
        internal static string LocationModuleCreateRoomGroupViewDeleteRoomGroupHeader {
            get { return ResourceManager.GetString("LocationModuleCreateRoomGroupViewDeleteRoomGroupHeader", resourceCulture); }
        }
        
        internal static string LocationModuleCreateRoomGroupViewDeleteRoomGroupQuestion {
            get { return ResourceManager.GetString("LocationModuleCreateRoomGroupViewDeleteRoomGroupQuestion", resourceCulture); }
        }
        
        internal static string LocationModuleCreateRoomGroupViewNewRoomGroupFailed {
            get { return ResourceManager.GetString("LocationModuleCreateRoomGroupViewNewRoomGroupFailed", resourceCulture); }
        }
        
        internal static string LocationModuleMCError {
            get { return ResourceManager.GetString("LocationModuleMCError", resourceCulture); }
        }
        
        internal static string LocationModuleMoveRoomTitle {
            get { return ResourceManager.GetString("LocationModuleMoveRoomTitle", resourceCulture); }
        }
        
        internal static string LocationModuleMoveRoomViewMissingRoomText {
            get { return ResourceManager.GetString("LocationModuleMoveRoomViewMissingRoomText", resourceCulture); }
        }
        
        internal static string LocationModuleMoveRoomViewMissingRoomTitle {
            get { return ResourceManager.GetString("LocationModuleMoveRoomViewMissingRoomTitle", resourceCulture); }
        }
        
        internal static string LocationModuleMoveRoomViewRoomGroupDeleteHeader {
            get { return ResourceManager.GetString("LocationModuleMoveRoomViewRoomGroupDeleteHeader", resourceCulture); }
        }
        
        internal static string LocationModuleMoveRoomViewRoomGroupDeleteQuestion {
            get { return ResourceManager.GetString("LocationModuleMoveRoomViewRoomGroupDeleteQuestion", resourceCulture); }
        }
        
        internal static string LocationModuleOverdriveName {
            get { return ResourceManager.GetString("LocationModuleOverdriveName", resourceCulture); }
        }
        
        internal static string LocationModuleScheduleName {
            get { return ResourceManager.GetString("LocationModuleScheduleName", resourceCulture); }
        }
        
        internal static string LocationModuleTemperatureLevelTitle {
            get { return ResourceManager.GetString("LocationModuleTemperatureLevelTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWIAbsentTitle {
            get { return ResourceManager.GetString("LocationModuleWIAbsentTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWIBackToPresentViewTitle {
            get { return ResourceManager.GetString("LocationModuleWIBackToPresentViewTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWIComponentBlinkTitle {
            get { return ResourceManager.GetString("LocationModuleWIComponentBlinkTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWICoolingExcludeTitle {
            get { return ResourceManager.GetString("LocationModuleWICoolingExcludeTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWICopyConfigurationHeader {
            get { return ResourceManager.GetString("LocationModuleWICopyConfigurationHeader", resourceCulture); }
        }
        
        internal static string LocationModuleWICopyConfigurationRoomToolTip {
            get { return ResourceManager.GetString("LocationModuleWICopyConfigurationRoomToolTip", resourceCulture); }
        }
        
        internal static string LocationModuleWICopyConfigurationToolTip {
            get { return ResourceManager.GetString("LocationModuleWICopyConfigurationToolTip", resourceCulture); }
        }
        
        internal static string LocationModuleWIDiagramTitle {
            get { return ResourceManager.GetString("LocationModuleWIDiagramTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWIExtendedObjectTitle {
            get { return ResourceManager.GetString("LocationModuleWIExtendedObjectTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWIFlowTempOptimizationOnOffTitle {
            get { return ResourceManager.GetString("LocationModuleWIFlowTempOptimizationOnOffTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWIGlobalExcludeTitle {
            get { return ResourceManager.GetString("LocationModuleWIGlobalExcludeTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWIHeatOffOptimizationOnOffTitle {
            get { return ResourceManager.GetString("LocationModuleWIHeatOffOptimizationOnOffTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWIHeatOptimizationOnOffTitle {
            get { return ResourceManager.GetString("LocationModuleWIHeatOptimizationOnOffTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWIManualPumpModeActiveTitle {
            get { return ResourceManager.GetString("LocationModuleWIManualPumpModeActiveTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWINameDescriptionTitle {
            get { return ResourceManager.GetString("LocationModuleWINameDescriptionTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWINewRoomGroupTitle {
            get { return ResourceManager.GetString("LocationModuleWINewRoomGroupTitle", resourceCulture); }
        }
        
        internal static string LocationModuleWIPresent {
            get { return ResourceManager.GetString("LocationModuleWIPresent", resourceCulture); }
        }
        
        internal static string LocationModule_PresetDetailView_TemperatureFormat {
            get { return ResourceManager.GetString("LocationModule_PresetDetailView_TemperatureFormat", resourceCulture); }
        }
        
        internal static string LocationModule_PresetDetailView_TimeFormat {
            get { return ResourceManager.GetString("LocationModule_PresetDetailView_TimeFormat", resourceCulture); }
        }
        
        internal static string Minutes {
            get { return ResourceManager.GetString("Minutes", resourceCulture); }
        }
        
        internal static string ModuleControllerListNameObjectInfo {
            get { return ResourceManager.GetString("ModuleControllerListNameObjectInfo", resourceCulture); }
        }
        
        internal static string ModuleControllerListNameRoom {
            get { return ResourceManager.GetString("ModuleControllerListNameRoom", resourceCulture); }
        }
        
        internal static string ModuleControllerListNameRoomGroup {
            get { return ResourceManager.GetString("ModuleControllerListNameRoomGroup", resourceCulture); }
        }
        
        internal static string MoveRoomInfoText {
            get { return ResourceManager.GetString("MoveRoomInfoText", resourceCulture); }
        }
        
        internal static string MoveRoom_NameNotUniqueErrorMsg {
            get { return ResourceManager.GetString("MoveRoom_NameNotUniqueErrorMsg", resourceCulture); }
        }
        
        internal static string NameDescriptionObjectInfoboxText {
            get { return ResourceManager.GetString("NameDescriptionObjectInfoboxText", resourceCulture); }
        }
        
        internal static string NameDescriptionRoomInfoboxText {
            get { return ResourceManager.GetString("NameDescriptionRoomInfoboxText", resourceCulture); }
        }
        
        internal static string NameDescriptionRoomgroupInfoboxText {
            get { return ResourceManager.GetString("NameDescriptionRoomgroupInfoboxText", resourceCulture); }
        }
        
        internal static string ObjectInfoList_AntiFreezeTempName {
            get { return ResourceManager.GetString("ObjectInfoList_AntiFreezeTempName", resourceCulture); }
        }
        
        internal static string ObjectInfoList_ConfortTempName {
            get { return ResourceManager.GetString("ObjectInfoList_ConfortTempName", resourceCulture); }
        }
        
        internal static string ObjectInfoList_DayEndFormattedName {
            get { return ResourceManager.GetString("ObjectInfoList_DayEndFormattedName", resourceCulture); }
        }
        
        internal static string ObjectInfoList_EcoTempName {
            get { return ResourceManager.GetString("ObjectInfoList_EcoTempName", resourceCulture); }
        }
        
        internal static string ObjectInfoList_ErrorText {
            get { return ResourceManager.GetString("ObjectInfoList_ErrorText", resourceCulture); }
        }
        
        internal static string ObjectInfoList_HeatOffOptimizationName {
            get { return ResourceManager.GetString("ObjectInfoList_HeatOffOptimizationName", resourceCulture); }
        }
        
        internal static string ObjectInfoList_HeatOptimizationName {
            get { return ResourceManager.GetString("ObjectInfoList_HeatOptimizationName", resourceCulture); }
        }
        
        internal static string ObjectInfoList_HeatingMode {
            get { return ResourceManager.GetString("ObjectInfoList_HeatingMode", resourceCulture); }
        }
        
        internal static string ObjectInfoList_MaxTempName {
            get { return ResourceManager.GetString("ObjectInfoList_MaxTempName", resourceCulture); }
        }
        
        internal static string ObjectInfoList_MinTempName {
            get { return ResourceManager.GetString("ObjectInfoList_MinTempName", resourceCulture); }
        }
        
        internal static string ObjectInfoList_Name {
            get { return ResourceManager.GetString("ObjectInfoList_Name", resourceCulture); }
        }
        
        internal static string ObjectInfoList_NightEndFormattedName {
            get { return ResourceManager.GetString("ObjectInfoList_NightEndFormattedName", resourceCulture); }
        }
        
        internal static string ObjectInfoList_OutdoorTemp {
            get { return ResourceManager.GetString("ObjectInfoList_OutdoorTemp", resourceCulture); }
        }
        
        internal static string ObjectInfoList_PlannedPumps {
            get { return ResourceManager.GetString("ObjectInfoList_PlannedPumps", resourceCulture); }
        }
        
        internal static string ObjectInfoList_RoomCount {
            get { return ResourceManager.GetString("ObjectInfoList_RoomCount", resourceCulture); }
        }
        
        internal static string ObjectInfoList_RoomCountAbsent {
            get { return ResourceManager.GetString("ObjectInfoList_RoomCountAbsent", resourceCulture); }
        }
        
        internal static string ObjectInfoList_RoomCountException {
            get { return ResourceManager.GetString("ObjectInfoList_RoomCountException", resourceCulture); }
        }
        
        internal static string ObjectInfoList_RoomCountNotExcludedFromGlobal {
            get { return ResourceManager.GetString("ObjectInfoList_RoomCountNotExcludedFromGlobal", resourceCulture); }
        }
        
        internal static string ObjectInfoList_RoomCountPresent {
            get { return ResourceManager.GetString("ObjectInfoList_RoomCountPresent", resourceCulture); }
        }
        
        internal static string ObjectInfoList_RoomCountSchedule {
            get { return ResourceManager.GetString("ObjectInfoList_RoomCountSchedule", resourceCulture); }
        }
        
        internal static string ObjectInfoList_RoomGroupCount {
            get { return ResourceManager.GetString("ObjectInfoList_RoomGroupCount", resourceCulture); }
        }
        
        internal static string ObjectInfoList_WindowContactCount {
            get { return ResourceManager.GetString("ObjectInfoList_WindowContactCount", resourceCulture); }
        }
        
        internal static string OverdriveInRoomNotPossible {
            get { return ResourceManager.GetString("OverdriveInRoomNotPossible", resourceCulture); }
        }
        
        internal static string OverdriveInfoboxText {
            get { return ResourceManager.GetString("OverdriveInfoboxText", resourceCulture); }
        }
        
        internal static string PresentInfoboxText {
            get { return ResourceManager.GetString("PresentInfoboxText", resourceCulture); }
        }
        
        internal static string PresetWZPList_CoolingTemperature {
            get { return ResourceManager.GetString("PresetWZPList_CoolingTemperature", resourceCulture); }
        }
        
        internal static string PresetWZPList_DayOfWeek {
            get { return ResourceManager.GetString("PresetWZPList_DayOfWeek", resourceCulture); }
        }
        
        internal static string PresetWZPList_End {
            get { return ResourceManager.GetString("PresetWZPList_End", resourceCulture); }
        }
        
        internal static string PresetWZPList_Start {
            get { return ResourceManager.GetString("PresetWZPList_Start", resourceCulture); }
        }
        
        internal static string PresetWZPList_Temperature {
            get { return ResourceManager.GetString("PresetWZPList_Temperature", resourceCulture); }
        }
        
        internal static string RadiatorDelay {
            get { return ResourceManager.GetString("RadiatorDelay", resourceCulture); }
        }
        
        internal static string RoomGroupList_AntiFreezeTempName {
            get { return ResourceManager.GetString("RoomGroupList_AntiFreezeTempName", resourceCulture); }
        }
        
        internal static string RoomGroupList_ConfortTempName {
            get { return ResourceManager.GetString("RoomGroupList_ConfortTempName", resourceCulture); }
        }
        
        internal static string RoomGroupList_DayEndFormattedName {
            get { return ResourceManager.GetString("RoomGroupList_DayEndFormattedName", resourceCulture); }
        }
        
        internal static string RoomGroupList_EcoTempName {
            get { return ResourceManager.GetString("RoomGroupList_EcoTempName", resourceCulture); }
        }
        
        internal static string RoomGroupList_ErrorText {
            get { return ResourceManager.GetString("RoomGroupList_ErrorText", resourceCulture); }
        }
        
        internal static string RoomGroupList_HeatOffOptimizationName {
            get { return ResourceManager.GetString("RoomGroupList_HeatOffOptimizationName", resourceCulture); }
        }
        
        internal static string RoomGroupList_HeatOptimizationName {
            get { return ResourceManager.GetString("RoomGroupList_HeatOptimizationName", resourceCulture); }
        }
        
        internal static string RoomGroupList_HeatingMode {
            get { return ResourceManager.GetString("RoomGroupList_HeatingMode", resourceCulture); }
        }
        
        internal static string RoomGroupList_MaxTempName {
            get { return ResourceManager.GetString("RoomGroupList_MaxTempName", resourceCulture); }
        }
        
        internal static string RoomGroupList_MinTempName {
            get { return ResourceManager.GetString("RoomGroupList_MinTempName", resourceCulture); }
        }
        
        internal static string RoomGroupList_Name {
            get { return ResourceManager.GetString("RoomGroupList_Name", resourceCulture); }
        }
        
        internal static string RoomGroupList_NightEndFormattedName {
            get { return ResourceManager.GetString("RoomGroupList_NightEndFormattedName", resourceCulture); }
        }
        
        internal static string RoomGroupList_PlannedPumps {
            get { return ResourceManager.GetString("RoomGroupList_PlannedPumps", resourceCulture); }
        }
        
        internal static string RoomGroupList_RoomCount {
            get { return ResourceManager.GetString("RoomGroupList_RoomCount", resourceCulture); }
        }
        
        internal static string RoomGroupList_RoomCountAbsent {
            get { return ResourceManager.GetString("RoomGroupList_RoomCountAbsent", resourceCulture); }
        }
        
        internal static string RoomGroupList_RoomCountException {
            get { return ResourceManager.GetString("RoomGroupList_RoomCountException", resourceCulture); }
        }
        
        internal static string RoomGroupList_RoomCountNotExcludedFromGlobal {
            get { return ResourceManager.GetString("RoomGroupList_RoomCountNotExcludedFromGlobal", resourceCulture); }
        }
        
        internal static string RoomGroupList_RoomCountPresent {
            get { return ResourceManager.GetString("RoomGroupList_RoomCountPresent", resourceCulture); }
        }
        
        internal static string RoomGroupList_RoomCountSchedule {
            get { return ResourceManager.GetString("RoomGroupList_RoomCountSchedule", resourceCulture); }
        }
        
        internal static string RoomGroupList_RoomsHeatingStates {
            get { return ResourceManager.GetString("RoomGroupList_RoomsHeatingStates", resourceCulture); }
        }
        
        internal static string RoomGroupList_WeekprofileSourceName {
            get { return ResourceManager.GetString("RoomGroupList_WeekprofileSourceName", resourceCulture); }
        }
        
        internal static string RoomGroupList_WindowContactCount {
            get { return ResourceManager.GetString("RoomGroupList_WindowContactCount", resourceCulture); }
        }
        
        internal static string RoomList_AntiFreezeTempName {
            get { return ResourceManager.GetString("RoomList_AntiFreezeTempName", resourceCulture); }
        }
        
        internal static string RoomList_ConfortTempName {
            get { return ResourceManager.GetString("RoomList_ConfortTempName", resourceCulture); }
        }
        
        internal static string RoomList_CurrentTemp {
            get { return ResourceManager.GetString("RoomList_CurrentTemp", resourceCulture); }
        }
        
        internal static string RoomList_DayEndFormattedName {
            get { return ResourceManager.GetString("RoomList_DayEndFormattedName", resourceCulture); }
        }
        
        internal static string RoomList_EcoTempName {
            get { return ResourceManager.GetString("RoomList_EcoTempName", resourceCulture); }
        }
        
        internal static string RoomList_ErrorText {
            get { return ResourceManager.GetString("RoomList_ErrorText", resourceCulture); }
        }
        
        internal static string RoomList_ExcludedFromGlobalName {
            get { return ResourceManager.GetString("RoomList_ExcludedFromGlobalName", resourceCulture); }
        }
        
        internal static string RoomList_HeatOffOptimizationName {
            get { return ResourceManager.GetString("RoomList_HeatOffOptimizationName", resourceCulture); }
        }
        
        internal static string RoomList_HeatOptimizationName {
            get { return ResourceManager.GetString("RoomList_HeatOptimizationName", resourceCulture); }
        }
        
        internal static string RoomList_HeatingMode {
            get { return ResourceManager.GetString("RoomList_HeatingMode", resourceCulture); }
        }
        
        internal static string RoomList_HeatingState {
            get { return ResourceManager.GetString("RoomList_HeatingState", resourceCulture); }
        }
        
        internal static string RoomList_IsFpActive {
            get { return ResourceManager.GetString("RoomList_IsFpActive", resourceCulture); }
        }
        
        internal static string RoomList_IsWindowOpen {
            get { return ResourceManager.GetString("RoomList_IsWindowOpen", resourceCulture); }
        }
        
        internal static string RoomList_MaxTempName {
            get { return ResourceManager.GetString("RoomList_MaxTempName", resourceCulture); }
        }
        
        internal static string RoomList_MinTempName {
            get { return ResourceManager.GetString("RoomList_MinTempName", resourceCulture); }
        }
        
        internal static string RoomList_Name {
            get { return ResourceManager.GetString("RoomList_Name", resourceCulture); }
        }
        
        internal static string RoomList_NextScheduleTime {
            get { return ResourceManager.GetString("RoomList_NextScheduleTime", resourceCulture); }
        }
        
        internal static string RoomList_NightEndFormattedName {
            get { return ResourceManager.GetString("RoomList_NightEndFormattedName", resourceCulture); }
        }
        
        internal static string RoomList_RoomGroupName {
            get { return ResourceManager.GetString("RoomList_RoomGroupName", resourceCulture); }
        }
        
        internal static string RoomList_SetTemperature {
            get { return ResourceManager.GetString("RoomList_SetTemperature", resourceCulture); }
        }
        
        internal static string RoomList_WeekprofileSourceName {
            get { return ResourceManager.GetString("RoomList_WeekprofileSourceName", resourceCulture); }
        }
        
        internal static string RoomNamesNotUniqueErrorTitle {
            get { return ResourceManager.GetString("RoomNamesNotUniqueErrorTitle", resourceCulture); }
        }
        
        internal static string ServerModuleWIAllPumpsOffTitle {
            get { return ResourceManager.GetString("ServerModuleWIAllPumpsOffTitle", resourceCulture); }
        }
        
        internal static string ServerModuleWIEditDateTimeTitle {
            get { return ResourceManager.GetString("ServerModuleWIEditDateTimeTitle", resourceCulture); }
        }
        
        internal static string ServerModuleWIPumpsMaxSpeedTitle {
            get { return ResourceManager.GetString("ServerModuleWIPumpsMaxSpeedTitle", resourceCulture); }
        }
        
        internal static string ServerModuleWISummerWinterModeTitle {
            get { return ResourceManager.GetString("ServerModuleWISummerWinterModeTitle", resourceCulture); }
        }
        
        internal static string SetTemperatureCoolingImpossible {
            get { return ResourceManager.GetString("SetTemperatureCoolingImpossible", resourceCulture); }
        }
        
        internal static string SetTemperatureCoolingOffTo {
            get { return ResourceManager.GetString("SetTemperatureCoolingOffTo", resourceCulture); }
        }
        
        internal static string SetTemperatureCoolingTo {
            get { return ResourceManager.GetString("SetTemperatureCoolingTo", resourceCulture); }
        }
        
        internal static string SetTemperatureFromCoolingExcluded {
            get { return ResourceManager.GetString("SetTemperatureFromCoolingExcluded", resourceCulture); }
        }
        
        internal static string SetTemperatureToFormat {
            get { return ResourceManager.GetString("SetTemperatureToFormat", resourceCulture); }
        }
        
        internal static string ShowObjectDiagramToolTipText {
            get { return ResourceManager.GetString("ShowObjectDiagramToolTipText", resourceCulture); }
        }
        
        internal static string ShowRoomDiagramToolTipText {
            get { return ResourceManager.GetString("ShowRoomDiagramToolTipText", resourceCulture); }
        }
        
        internal static string StatusInfoDescription {
            get { return ResourceManager.GetString("StatusInfoDescription", resourceCulture); }
        }
        
        internal static string TabHeatingCopyTitle {
            get { return ResourceManager.GetString("TabHeatingCopyTitle", resourceCulture); }
        }
        
        internal static string TabHeatingFunctionsTitle {
            get { return ResourceManager.GetString("TabHeatingFunctionsTitle", resourceCulture); }
        }
        
        internal static string TabHeatingSettingsTitle {
            get { return ResourceManager.GetString("TabHeatingSettingsTitle", resourceCulture); }
        }
        
        internal static string TabHeatingWeekprofileTitle {
            get { return ResourceManager.GetString("TabHeatingWeekprofileTitle", resourceCulture); }
        }
        
        internal static string TabRoomAdminFunctionsTitle {
            get { return ResourceManager.GetString("TabRoomAdminFunctionsTitle", resourceCulture); }
        }
        
        internal static string TabRoomAdminNameDescTitle {
            get { return ResourceManager.GetString("TabRoomAdminNameDescTitle", resourceCulture); }
        }
        
        internal static string TabServiceDiagramsTitle {
            get { return ResourceManager.GetString("TabServiceDiagramsTitle", resourceCulture); }
        }
        
        internal static string TabServiceFunctionsTitle {
            get { return ResourceManager.GetString("TabServiceFunctionsTitle", resourceCulture); }
        }
        
        internal static string TeachInInfoView_All {
            get { return ResourceManager.GetString("TeachInInfoView_All", resourceCulture); }
        }
        
        internal static string TeachInInfoView_Component {
            get { return ResourceManager.GetString("TeachInInfoView_Component", resourceCulture); }
        }
        
        internal static string TeachInInfoView_Gateways {
            get { return ResourceManager.GetString("TeachInInfoView_Gateways", resourceCulture); }
        }
        
        internal static string TeachInInfoView_Projected {
            get { return ResourceManager.GetString("TeachInInfoView_Projected", resourceCulture); }
        }
        
        internal static string TeachInInfoView_Pumps {
            get { return ResourceManager.GetString("TeachInInfoView_Pumps", resourceCulture); }
        }
        
        internal static string TeachInInfoView_Ruis {
            get { return ResourceManager.GetString("TeachInInfoView_Ruis", resourceCulture); }
        }
        
        internal static string TeachInInfoView_TeachedPlusUnteached {
            get { return ResourceManager.GetString("TeachInInfoView_TeachedPlusUnteached", resourceCulture); }
        }
        
        internal static string WeekProfileCopyInfo_And {
            get { return ResourceManager.GetString("WeekProfileCopyInfo_And", resourceCulture); }
        }
        
        internal static string WeekProfileCopyInfo_DayPlural {
            get { return ResourceManager.GetString("WeekProfileCopyInfo_DayPlural", resourceCulture); }
        }
        
        internal static string WeekProfileCopyInfo_DaySingular {
            get { return ResourceManager.GetString("WeekProfileCopyInfo_DaySingular", resourceCulture); }
        }
        
        internal static string WeekProfileCopyInfo_Text {
            get { return ResourceManager.GetString("WeekProfileCopyInfo_Text", resourceCulture); }
        }
        
        internal static string WeekProfileDayName_Friday {
            get { return ResourceManager.GetString("WeekProfileDayName_Friday", resourceCulture); }
        }
        
        internal static string WeekProfileDayName_Monday {
            get { return ResourceManager.GetString("WeekProfileDayName_Monday", resourceCulture); }
        }
        
        internal static string WeekProfileDayName_Saturday {
            get { return ResourceManager.GetString("WeekProfileDayName_Saturday", resourceCulture); }
        }
        
        internal static string WeekProfileDayName_Sunday {
            get { return ResourceManager.GetString("WeekProfileDayName_Sunday", resourceCulture); }
        }
        
        internal static string WeekProfileDayName_Thursday {
            get { return ResourceManager.GetString("WeekProfileDayName_Thursday", resourceCulture); }
        }
        
        internal static string WeekProfileDayName_Tuesday {
            get { return ResourceManager.GetString("WeekProfileDayName_Tuesday", resourceCulture); }
        }
        
        internal static string WeekProfileDayName_Wednesday {
            get { return ResourceManager.GetString("WeekProfileDayName_Wednesday", resourceCulture); }
        }
        
        internal static string WeekProfileNextDayHasThreeSlotsInfo_Text {
            get { return ResourceManager.GetString("WeekProfileNextDayHasThreeSlotsInfo_Text", resourceCulture); }
        }
        
        internal static string WeekProfileRestoreInfo_Text {
            get { return ResourceManager.GetString("WeekProfileRestoreInfo_Text", resourceCulture); }
        }
        
        internal static string WeekProfileSlotActionAddToOtherDays {
            get { return ResourceManager.GetString("WeekProfileSlotActionAddToOtherDays", resourceCulture); }
        }
        
        internal static string WeekProfileSlotActionEdit {
            get { return ResourceManager.GetString("WeekProfileSlotActionEdit", resourceCulture); }
        }
        
        internal static string WeekProfileSlotActionRestore {
            get { return ResourceManager.GetString("WeekProfileSlotActionRestore", resourceCulture); }
        }
        
        internal static string WeekProfileSlotInfoDeleted {
            get { return ResourceManager.GetString("WeekProfileSlotInfoDeleted", resourceCulture); }
        }
        
        internal static string WeekProfileSlotInfoFromPreviouseDay {
            get { return ResourceManager.GetString("WeekProfileSlotInfoFromPreviouseDay", resourceCulture); }
        }
        
        internal static global::System.Drawing.Bitmap _091005_Diagramme_ansehen_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091005_Diagramme_ansehen_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091005_Handbetrieb_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091005_Handbetrieb_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091005_Heizen_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091005_Heizen_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091005_Server_Uhrzeit_einstellen_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091005_Server_Uhrzeit_einstellen_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091005_Temperatursensor_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091005_Temperatursensor_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091112_Abwesenheit_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091112_Abwesenheit_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091112_Abwesenheit_Zentral_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091112_Abwesenheit_Zentral_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091112_Anwesenheit_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091112_Anwesenheit_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091112_Anwesenheit_Zentral_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091112_Anwesenheit_Zentral_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091112_Eingriff_Zentral_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091112_Eingriff_Zentral_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091112_Kuehlung_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091112_Kuehlung_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap _091112_Schnellaufheizen_16t {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_091112_Schnellaufheizen_16t", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap delete {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture))); }
        }
        
        internal static global::System.Drawing.Bitmap neuer_zeitbereich {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("neuer_zeitbereich", resourceCulture))); }
        }
    }
}

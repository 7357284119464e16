namespace Pridenia.PBS.Infrastructure.Library.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Infragistics {
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a strong name for the control.  For use by the action list designers only..
        /// </summary>
        internal static string UltraActionListBase_P_Name_Description {
            get {
                return ResourceManager.GetString("UltraActionListBase_P_Name_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string UltraActionListBase_P_Name_DisplayName {
            get {
                return ResourceManager.GetString("UltraActionListBase_P_Name_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save settings.
        /// </summary>
        internal static string UltraActionListBase_P_SaveSettings_DisplayName {
            get {
                return ResourceManager.GetString("UltraActionListBase_P_SaveSettings_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save settings format.
        /// </summary>
        internal static string UltraActionListBase_P_SaveSettingsFormat_DisplayName {
            get {
                return ResourceManager.GetString("UltraActionListBase_P_SaveSettingsFormat_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings key.
        /// </summary>
        internal static string UltraActionListBase_P_SettingsKey_DisplayName {
            get {
                return ResourceManager.GetString("UltraActionListBase_P_SettingsKey_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Appearance.
        /// </summary>
        internal static string UltraButtonActionList_Appearance_Header {
            get {
                return ResourceManager.GetString("UltraButtonActionList_Appearance_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a value that indicates the style of the borders for the currently selected button of the UltraButtonAppearance.ButtonStyle type..
        /// </summary>
        internal static string UltraButtonActionList_P_ButtonStyle_Desc {
            get {
                return ResourceManager.GetString("UltraButtonActionList_P_ButtonStyle_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Button style.
        /// </summary>
        internal static string UltraButtonActionList_P_ButtonStyle_Text {
            get {
                return ResourceManager.GetString("UltraButtonActionList_P_ButtonStyle_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the dialog result value that will be returned when the user clicks the UltraButton.
        /// </summary>
        internal static string UltraButtonActionList_P_DialogResult_Text {
            get {
                return ResourceManager.GetString("UltraButtonActionList_P_DialogResult_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a strong name for the control.  For use by the action list designers only..
        /// </summary>
        internal static string UltraButtonActionList_P_Name_Desc {
            get {
                return ResourceManager.GetString("UltraButtonActionList_P_Name_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string UltraButtonActionList_P_Name_Text {
            get {
                return ResourceManager.GetString("UltraButtonActionList_P_Name_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets whether system themes will be respected when rendering this control..
        /// </summary>
        internal static string UltraButtonActionList_P_SupportThemes_Desc {
            get {
                return ResourceManager.GetString("UltraButtonActionList_P_SupportThemes_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support themes.
        /// </summary>
        internal static string UltraButtonActionList_P_SupportThemes_Text {
            get {
                return ResourceManager.GetString("UltraButtonActionList_P_SupportThemes_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the text displayed by the control.
        /// </summary>
        internal static string UltraButtonActionList_P_Text_Desc {
            get {
                return ResourceManager.GetString("UltraButtonActionList_P_Text_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string UltraButtonActionList_P_Text_Text {
            get {
                return ResourceManager.GetString("UltraButtonActionList_P_Text_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syntax error.
        /// </summary>
        internal static string UltraCalc_ErrorCode_Syntax {
            get {
                return ResourceManager.GetString("UltraCalc_ErrorCode_Syntax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculating....
        /// </summary>
        internal static string UltraCalc_Status_Calculating {
            get {
                return ResourceManager.GetString("UltraCalc_Status_Calculating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculating.
        /// </summary>
        internal static string UltraCalc_StatusCode_Calculating {
            get {
                return ResourceManager.GetString("UltraCalc_StatusCode_Calculating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the UltraCalcNamedReferences Editor..
        /// </summary>
        internal static string UltraCalcManagerActionList_M_EditNamedReferences_Description {
            get {
                return ResourceManager.GetString("UltraCalcManagerActionList_M_EditNamedReferences_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit NamedReferences.
        /// </summary>
        internal static string UltraCalcManagerActionList_M_EditNamedReferences_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalcManagerActionList_M_EditNamedReferences_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation frequency.
        /// </summary>
        internal static string UltraCalcManagerActionList_P_CalcFrequency_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalcManagerActionList_P_CalcFrequency_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error icon.
        /// </summary>
        internal static string UltraCalcManagerActionList_P_ErrorIcon_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalcManagerActionList_P_ErrorIcon_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error icon alignment.
        /// </summary>
        internal static string UltraCalcManagerActionList_P_ErrorIconAlignment_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalcManagerActionList_P_ErrorIconAlignment_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shows custom buttons.
        /// </summary>
        internal static string UltraCalculatorActionList_P_ShowCustomButtons_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalculatorActionList_P_ShowCustomButtons_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shows memory button set..
        /// </summary>
        internal static string UltraCalculatorActionList_P_ShowMemoryButtons_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalculatorActionList_P_ShowMemoryButtons_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support themes.
        /// </summary>
        internal static string UltraCalculatorActionList_P_SupportThemes_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalculatorActionList_P_SupportThemes_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the Date Buttons Editor..
        /// </summary>
        internal static string UltraCalendarComboActionList_M_EditDateButtons_Description {
            get {
                return ResourceManager.GetString("UltraCalendarComboActionList_M_EditDateButtons_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Date Buttons.
        /// </summary>
        internal static string UltraCalendarComboActionList_M_EditDateButtons_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalendarComboActionList_M_EditDateButtons_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spin buttons visible.
        /// </summary>
        internal static string UltraCalendarComboActionList_P_SpinButtonsVisible_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalendarComboActionList_P_SpinButtonsVisible_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Appearances {0}.
        /// </summary>
        internal static string UltraCalendarInfo {
            get {
                return ResourceManager.GetString("UltraCalendarInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LogicalDayDuration must be greater than zero and less than or equal to 24 hours..
        /// </summary>
        internal static string UltraCalendarInfo_Exception_InvalidLogicalDayDuration {
            get {
                return ResourceManager.GetString("UltraCalendarInfo_Exception_InvalidLogicalDayDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid logical day offset.  The value must be between 00:00:00 and 1.00:00:00..
        /// </summary>
        internal static string UltraCalendarInfo_Exception_InvalidLogicalDayOffset {
            get {
                return ResourceManager.GetString("UltraCalendarInfo_Exception_InvalidLogicalDayOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the DataBindings for the UltraCalendarInfo..
        /// </summary>
        internal static string UltraCalendarInfo_P_DataBindingsForNotes {
            get {
                return ResourceManager.GetString("UltraCalendarInfo_P_DataBindingsForNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow recurring appointments.
        /// </summary>
        internal static string UltraCalendarInfoActionList_P_AllowRecurringAppointments_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalendarInfoActionList_P_AllowRecurringAppointments_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First day of week.
        /// </summary>
        internal static string UltraCalendarInfoActionList_P_FirstDayOfWeek_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalendarInfoActionList_P_FirstDayOfWeek_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical day duration.
        /// </summary>
        internal static string UltraCalendarInfoActionList_P_LogicalDayDuration_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalendarInfoActionList_P_LogicalDayDuration_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical day offset.
        /// </summary>
        internal static string UltraCalendarInfoActionList_P_LogicalDayOffset_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalendarInfoActionList_P_LogicalDayOffset_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save settings categories.
        /// </summary>
        internal static string UltraCalendarInfoActionList_P_SaveSettingsCategories_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalendarInfoActionList_P_SaveSettingsCategories_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings category to save.
        /// </summary>
        internal static string UltraCalendarLookActionList_P_SaveSettingsInfoCategories_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalendarLookActionList_P_SaveSettingsInfoCategories_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View style.
        /// </summary>
        internal static string UltraCalendarLookActionList_P_ViewStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraCalendarLookActionList_P_ViewStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Button style.
        /// </summary>
        internal static string UltraCheckEditorActionList_P_ButtonStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraCheckEditorActionList_P_ButtonStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check state.
        /// </summary>
        internal static string UltraCheckEditorActionList_P_CheckState_DisplayName {
            get {
                return ResourceManager.GetString("UltraCheckEditorActionList_P_CheckState_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Style.
        /// </summary>
        internal static string UltraCheckEditorActionList_P_Style_DisplayName {
            get {
                return ResourceManager.GetString("UltraCheckEditorActionList_P_Style_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support themes.
        /// </summary>
        internal static string UltraCheckEditorActionList_P_SupportThemes_DisplayName {
            get {
                return ResourceManager.GetString("UltraCheckEditorActionList_P_SupportThemes_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color.
        /// </summary>
        internal static string UltraColorPickerActionList_P_Color_DisplayName {
            get {
                return ResourceManager.GetString("UltraColorPickerActionList_P_Color_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default color.
        /// </summary>
        internal static string UltraColorPickerActionList_P_DefaultColor_DisplayName {
            get {
                return ResourceManager.GetString("UltraColorPickerActionList_P_DefaultColor_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autocomplete cannot be enabled when DataSource is Null.
        /// </summary>
        internal static string UltraCombo_P_AutoCompleteMode {
            get {
                return ResourceManager.GetString("UltraCombo_P_AutoCompleteMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the ValueList Editor for this editor&apos;s ValueList..
        /// </summary>
        internal static string UltraComboEditorActionList_M_EditItems_Description {
            get {
                return ResourceManager.GetString("UltraComboEditorActionList_M_EditItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Items.
        /// </summary>
        internal static string UltraComboEditorActionList_M_EditItems_DisplayName {
            get {
                return ResourceManager.GetString("UltraComboEditorActionList_M_EditItems_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AutoComplete.
        /// </summary>
        internal static string UltraComboEditorActionList_P_AutoComplete_DisplayName {
            get {
                return ResourceManager.GetString("UltraComboEditorActionList_P_AutoComplete_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autocomplete mode.
        /// </summary>
        internal static string UltraComboEditorActionList_P_AutoCompleteMode_DisplayName {
            get {
                return ResourceManager.GetString("UltraComboEditorActionList_P_AutoCompleteMode_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data member.
        /// </summary>
        internal static string UltraComboEditorActionList_P_DataMember_DisplayName {
            get {
                return ResourceManager.GetString("UltraComboEditorActionList_P_DataMember_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data source.
        /// </summary>
        internal static string UltraComboEditorActionList_P_DataSource_DisplayName {
            get {
                return ResourceManager.GetString("UltraComboEditorActionList_P_DataSource_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drop-down style.
        /// </summary>
        internal static string UltraComboEditorActionList_P_DropDownStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraComboEditorActionList_P_DropDownStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to About.
        /// </summary>
        internal static string UltraComponentDesignerVerbAbout {
            get {
                return ResourceManager.GetString("UltraComponentDesignerVerbAbout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties....
        /// </summary>
        internal static string UltraComponentDesignerVerbCustomPropertyPage {
            get {
                return ResourceManager.GetString("UltraComponentDesignerVerbCustomPropertyPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to About.
        /// </summary>
        internal static string UltraControlDesignerVerbAbout {
            get {
                return ResourceManager.GetString("UltraControlDesignerVerbAbout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties....
        /// </summary>
        internal static string UltraControlDesignerVerbCustomPropertyPage {
            get {
                return ResourceManager.GetString("UltraControlDesignerVerbCustomPropertyPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grouping style.
        /// </summary>
        internal static string UltraDayViewActionList_P_GroupingStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraDayViewActionList_P_GroupingStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Represents a toast-like window that displays on the desktop.
        /// </summary>
        internal static string UltraDesktopAlert_Class_Description {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_Class_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs when the user clicks on one of the alert buttons..
        /// </summary>
        internal static string UltraDesktopAlert_E_AlertButtonClicked {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_E_AlertButtonClicked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after the UltraDesktopAlert is closed..
        /// </summary>
        internal static string UltraDesktopAlert_E_DesktopAlertClosed {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_E_DesktopAlertClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs before the UltraDesktopAlert is closed..
        /// </summary>
        internal static string UltraDesktopAlert_E_DesktopAlertClosing {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_E_DesktopAlertClosing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs after the user has clicked on the text or footer text of the UltraDesktopAlert..
        /// </summary>
        internal static string UltraDesktopAlert_E_DesktopAlertLinkClicked {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_E_DesktopAlertLinkClicked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occurs when the drop down button has been clicked..
        /// </summary>
        internal static string UltraDesktopAlert_E_DropDownButtonClicked {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_E_DropDownButtonClicked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AutoCloseDelay must be equal or greater to zero..
        /// </summary>
        internal static string UltraDesktopAlert_Exception_AutoCloseDelay {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_Exception_AutoCloseDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A window cannot be displayed when Initializing..
        /// </summary>
        internal static string UltraDesktopAlert_Exception_CannotShowWindowWhenInitializing {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_Exception_CannotShowWindowWhenInitializing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value must be equal to or greater than (0, 0)..
        /// </summary>
        internal static string UltraDesktopAlert_Exception_NegativeSize {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_Exception_NegativeSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Opacity must be between 0 .. 100..
        /// </summary>
        internal static string UltraDesktopAlert_Exception_Opacity {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_Exception_Opacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UltraDesktopAlert infrastructure does not support opening windows that are already open. This may happen b/c you have set a UltraDesktopAlertWindowInfo.Window to an already open window. The UltraDesktopAlert will only open a control if it isn&apos;t already open, it doesn&apos;t set it’s parent if its already open, it just lines it up..
        /// </summary>
        internal static string UltraDesktopAlert_Exception_WindowNotOpen {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_Exception_WindowNotOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The buttons to display in the UltraDesktopAlert..
        /// </summary>
        internal static string UltraDesktopAlert_P_AlertButtons {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_AlertButtons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets whether the UltraDesktopAlert can be moved by the user.
        /// </summary>
        internal static string UltraDesktopAlert_P_AllowMove {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_AllowMove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicates the direction that the UltraDesktopAlert should scroll when auto closing..
        /// </summary>
        internal static string UltraDesktopAlert_P_AnimationScrollDirectionAutoClose {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_AnimationScrollDirectionAutoClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicates the direction the UltraDesktopAlert should scroll when being shown..
        /// </summary>
        internal static string UltraDesktopAlert_P_AnimationScrollDirectionShow {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_AnimationScrollDirectionShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The speed of the auto close animation. VeryFast is the fastest.
        /// </summary>
        internal static string UltraDesktopAlert_P_AnimationSpeed {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_AnimationSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This indicates what style animation should take place when the UltraDesktopAlert is auto closing..
        /// </summary>
        internal static string UltraDesktopAlert_P_AnimationStyleAutoClose {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_AnimationStyleAutoClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This indicates what style animation should take place when the UltraDesktopAlert is showing..
        /// </summary>
        internal static string UltraDesktopAlert_P_AnimationStyleShow {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_AnimationStyleShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The apperance for the UltraDesktopAlert..
        /// </summary>
        internal static string UltraDesktopAlert_P_Appearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_Appearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An Appearance Collection..
        /// </summary>
        internal static string UltraDesktopAlert_P_Appearances {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_Appearances", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets whether the UltraDesktopAlert will automatically close after a certain amount of time.
        /// </summary>
        internal static string UltraDesktopAlert_P_AutoClose {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_AutoClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the number of seconds the UltraDesktopAlert will display before auto closing..
        /// </summary>
        internal static string UltraDesktopAlert_P_AutoCloseDelay {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_AutoCloseDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The appearance for the buttons..
        /// </summary>
        internal static string UltraDesktopAlert_P_ButtonAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_ButtonAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The HotTrack appearance for the buttons..
        /// </summary>
        internal static string UltraDesktopAlert_P_ButtonHotTrackAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_ButtonHotTrackAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The size of the images in the action area of the buttons..
        /// </summary>
        internal static string UltraDesktopAlert_P_ButtonImageSize {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_ButtonImageSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The pressed appearance for the buttons..
        /// </summary>
        internal static string UltraDesktopAlert_P_ButtonPressedAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_ButtonPressedAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The chrome style for the buttons..
        /// </summary>
        internal static string UltraDesktopAlert_P_ButtonStyle {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_ButtonStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The appearance for the caption..
        /// </summary>
        internal static string UltraDesktopAlert_P_CaptionAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_CaptionAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The appearance for the caption area. The caption area intersects the top border..
        /// </summary>
        internal static string UltraDesktopAlert_P_CaptionAreaAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_CaptionAreaAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The size of the images in the UltraDesktopAlert.CaptionAreaRect..
        /// </summary>
        internal static string UltraDesktopAlert_P_CaptionAreaImageSize {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_CaptionAreaImageSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The HotTrack appearance for the caption..
        /// </summary>
        internal static string UltraDesktopAlert_P_CaptionHotTrackAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_CaptionHotTrackAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets whether the close button is displayed..
        /// </summary>
        internal static string UltraDesktopAlert_P_CloseButtonVisible {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_CloseButtonVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is the DropDown button visible?.
        /// </summary>
        internal static string UltraDesktopAlert_P_DropDownButtonVisible {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_DropDownButtonVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The fixed width and height for the UltraDesktopAlert. The fixed height or width will be ignored if it’s set to zero..
        /// </summary>
        internal static string UltraDesktopAlert_P_FixedSize {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_FixedSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The appearance for the footer text..
        /// </summary>
        internal static string UltraDesktopAlert_P_FooterTextAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_FooterTextAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hottrack appearance for the footer text..
        /// </summary>
        internal static string UltraDesktopAlert_P_FooterTextHotTrackAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_FooterTextHotTrackAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The appearance for the grip area. The grip area is the area in the bottom border that displays the sizing grip..
        /// </summary>
        internal static string UltraDesktopAlert_P_GripAreaAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_GripAreaAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The size of the images in the UltraDesktopAlert.MainImageAreaRect..
        /// </summary>
        internal static string UltraDesktopAlert_P_ImageSize {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_ImageSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The color of rectangle around the main image area..
        /// </summary>
        internal static string UltraDesktopAlert_P_MainImageAreaBorderColor {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_MainImageAreaBorderColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the way that the UltraDesktopAlert is displayed when it is shown with other UltraDesktopAlerts..
        /// </summary>
        internal static string UltraDesktopAlert_P_MultipleWindowDisplayStyle {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_MultipleWindowDisplayStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The opacity of the UltraDesktopAlert. The Opacity must be a value between 0-100 where 0 is fully transparent (and therefore invisible) and 100 is fully opaque (and therefore invisible. When this is set to something less than 100, it will cause the UltraDesktopAlert to always be drawn w/ i-mage a width or heigh of zero..
        /// </summary>
        internal static string UltraDesktopAlert_P_Opacity {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_Opacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The chrome style of the UltraDesktopAlert..
        /// </summary>
        internal static string UltraDesktopAlert_P_Style {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_Style", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The appearance for the text..
        /// </summary>
        internal static string UltraDesktopAlert_P_TextAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_TextAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hottrack appearance for the text..
        /// </summary>
        internal static string UltraDesktopAlert_P_TextHotTrackAppearance {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_TextHotTrackAppearance", resourceCulture);
            }
        }
        
        internal static string UltraDesktopAlert_P_TreatCaptionAsLink {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_TreatCaptionAsLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Should this footer text be treated as a link?.
        /// </summary>
        internal static string UltraDesktopAlert_P_TreatFooterTextAsLink {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_TreatFooterTextAsLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Should the Text be treated as a link?.
        /// </summary>
        internal static string UltraDesktopAlert_P_TreatTextAsLink {
            get {
                return ResourceManager.GetString("UltraDesktopAlert_P_TreatTextAsLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Animation speed.
        /// </summary>
        internal static string UltraDesktopAlertActionList_P_AnimationSpeed_DisplayName {
            get {
                return ResourceManager.GetString("UltraDesktopAlertActionList_P_AnimationSpeed_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Animation style - AutoClose.
        /// </summary>
        internal static string UltraDesktopAlertActionList_P_AnimationStyleAutoClose_DisplayName {
            get {
                return ResourceManager.GetString("UltraDesktopAlertActionList_P_AnimationStyleAutoClose_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Animation style - Show.
        /// </summary>
        internal static string UltraDesktopAlertActionList_P_AnimationStyleShow_DisplayName {
            get {
                return ResourceManager.GetString("UltraDesktopAlertActionList_P_AnimationStyleShow_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple window display style.
        /// </summary>
        internal static string UltraDesktopAlertActionList_P_MultipleWindowDisplayStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraDesktopAlertActionList_P_MultipleWindowDisplayStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opacity.
        /// </summary>
        internal static string UltraDesktopAlertActionList_P_Opacity_DisplayName {
            get {
                return ResourceManager.GetString("UltraDesktopAlertActionList_P_Opacity_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Style.
        /// </summary>
        internal static string UltraDesktopAlertActionList_P_Style_DisplayName {
            get {
                return ResourceManager.GetString("UltraDesktopAlertActionList_P_Style_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Sound property must be a valid path to a wav file..
        /// </summary>
        internal static string UltraDesktopAlertShowWindowInfo_Exception_SoundPropertyInvalidType {
            get {
                return ResourceManager.GetString("UltraDesktopAlertShowWindowInfo_Exception_SoundPropertyInvalidType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The key to identify the window must not already exist in the UltraDesktopAlert..
        /// </summary>
        internal static string UltraDesktopAlertWindowInfo_Exception_DuplicateKey {
            get {
                return ResourceManager.GetString("UltraDesktopAlertWindowInfo_Exception_DuplicateKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UltraDesktopAlertWindowInfo has not been bound to a UltraDesktopAlert..
        /// </summary>
        internal static string UltraDesktopAlertWindowInfo_Exception_NoDesktopAlert {
            get {
                return ResourceManager.GetString("UltraDesktopAlertWindowInfo_Exception_NoDesktopAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption style.
        /// </summary>
        internal static string UltraDockManagerActionList_P_CaptionStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraDockManagerActionList_P_CaptionStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout style.
        /// </summary>
        internal static string UltraDockManagerActionList_P_LayoutStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraDockManagerActionList_P_LayoutStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show close button.
        /// </summary>
        internal static string UltraDockManagerActionList_P_ShowCloseButton_DisplayName {
            get {
                return ResourceManager.GetString("UltraDockManagerActionList_P_ShowCloseButton_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show pin button.
        /// </summary>
        internal static string UltraDockManagerActionList_P_ShowPinButton_DisplayName {
            get {
                return ResourceManager.GetString("UltraDockManagerActionList_P_ShowPinButton_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unpinned tab style.
        /// </summary>
        internal static string UltraDockManagerActionList_P_UnpinnedTabStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraDockManagerActionList_P_UnpinnedTabStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window style.
        /// </summary>
        internal static string UltraDockManagerActionList_P_WindowStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraDockManagerActionList_P_WindowStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Button style.
        /// </summary>
        internal static string UltraDropDownButtonActionList_P_ButtonStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraDropDownButtonActionList_P_ButtonStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dialog result.
        /// </summary>
        internal static string UltraDropDownButtonActionList_P_DialogResult_DisplayName {
            get {
                return ResourceManager.GetString("UltraDropDownButtonActionList_P_DialogResult_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Popup item.
        /// </summary>
        internal static string UltraDropDownButtonActionList_P_PopupItem_DisplayName {
            get {
                return ResourceManager.GetString("UltraDropDownButtonActionList_P_PopupItem_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Style.
        /// </summary>
        internal static string UltraDropDownButtonActionList_P_Style_DisplayName {
            get {
                return ResourceManager.GetString("UltraDropDownButtonActionList_P_Style_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support themes.
        /// </summary>
        internal static string UltraDropDownButtonActionList_P_SupportThemes_DisplayName {
            get {
                return ResourceManager.GetString("UltraDropDownButtonActionList_P_SupportThemes_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string UltraDropDownButtonActionList_P_Text_DisplayName {
            get {
                return ResourceManager.GetString("UltraDropDownButtonActionList_P_Text_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [No PopupItem selected].
        /// </summary>
        internal static string UltraDropDownButtonNoPopupItemSelected {
            get {
                return ResourceManager.GetString("UltraDropDownButtonNoPopupItemSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the Editor for this editor&apos;s buttons on the left.
        /// </summary>
        internal static string UltraEditorActionListBase_M_EditButtonsLeft_Description {
            get {
                return ResourceManager.GetString("UltraEditorActionListBase_M_EditButtonsLeft_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Buttons - Left.
        /// </summary>
        internal static string UltraEditorActionListBase_M_EditButtonsLeft_DisplayName {
            get {
                return ResourceManager.GetString("UltraEditorActionListBase_M_EditButtonsLeft_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the Editor for this editor&apos;s buttons on the right.
        /// </summary>
        internal static string UltraEditorActionListBase_M_EditButtonsRight_Description {
            get {
                return ResourceManager.GetString("UltraEditorActionListBase_M_EditButtonsRight_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Buttons - Right.
        /// </summary>
        internal static string UltraEditorActionListBase_M_EditButtonsRight_DisplayName {
            get {
                return ResourceManager.GetString("UltraEditorActionListBase_M_EditButtonsRight_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display style.
        /// </summary>
        internal static string UltraEditorActionListBase_P_DisplayStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraEditorActionListBase_P_DisplayStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show overflow indicator.
        /// </summary>
        internal static string UltraEditorActionListBase_P_ShowOverflowIndicator_DisplayName {
            get {
                return ResourceManager.GetString("UltraEditorActionListBase_P_ShowOverflowIndicator_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string UltraEditorControlActionList_P_Text_DisplayName {
            get {
                return ResourceManager.GetString("UltraEditorControlActionList_P_Text_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collapse.
        /// </summary>
        internal static string UltraExpandableGroupBox_DefaultAction_Collapse {
            get {
                return ResourceManager.GetString("UltraExpandableGroupBox_DefaultAction_Collapse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand.
        /// </summary>
        internal static string UltraExpandableGroupBox_DefaultAction_Expand {
            get {
                return ResourceManager.GetString("UltraExpandableGroupBox_DefaultAction_Expand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption alignment.
        /// </summary>
        internal static string UltraExpandableGroupBoxActionList_P_CaptionAlignment_DisplayName {
            get {
                return ResourceManager.GetString("UltraExpandableGroupBoxActionList_P_CaptionAlignment_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expansion indicator.
        /// </summary>
        internal static string UltraExpandableGroupBoxActionList_P_ExpansionIndicator_DisplayName {
            get {
                return ResourceManager.GetString("UltraExpandableGroupBoxActionList_P_ExpansionIndicator_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header position.
        /// </summary>
        internal static string UltraExpandableGroupBoxActionList_P_HeaderPosition_DisplayName {
            get {
                return ResourceManager.GetString("UltraExpandableGroupBoxActionList_P_HeaderPosition_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string UltraExpandableGroupBoxActionList_P_Text_DisplayName {
            get {
                return ResourceManager.GetString("UltraExpandableGroupBoxActionList_P_Text_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View style.
        /// </summary>
        internal static string UltraExpandableGroupBoxActionList_P_ViewStyle_DisplayName {
            get {
                return ResourceManager.GetString("UltraExpandableGroupBoxActionList_P_ViewStyle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NavigationPaneExpansionThreshold must be equal to or greater than zero..
        /// </summary>
        internal static string UltraExplorerBar_Exception_NavigationPaneExpansionThreshold {
            get {
                return ResourceManager.GetString("UltraExplorerBar_Exception_NavigationPaneExpansionThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ShowNavigationPaneFlyout cannot be called by a user during processing of the TabHeaderClick event or the UltraExplorerBar can either get into an infinite loop or not work at all..
        /// </summary>
        internal static string UltraExplorerBar_Exception_ShowNavigationPaneFlyout_1 {
            get {
                return ResourceManager.GetString("UltraExplorerBar_Exception_ShowNavigationPaneFlyout_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ShowNavigationPaneFlyout cannot be called when the Group UltraExplorerBarContainerControl is/will be visible or if the Group UltraExplorerBarContainerControl.Parent is a UltraTab of UltraExplorerBar..
        /// </summary>
        internal static string UltraExplorerBar_Exception_ShowNavigationPaneFlyout_2 {
            get {
                return ResourceManager.GetString("UltraExplorerBar_Exception_ShowNavigationPaneFlyout_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ShowNavigationPaneFlyout cannot be called when the NavigationPaneStyle is not FlyoutAndFixed or the UltraExplorerBar is not in a docked state..
        /// </summary>
        internal static string UltraExplorerBar_Exception_ShowNavigationPaneFlyout_3 {
            get {
                return ResourceManager.GetString("UltraExplorerBar_Exception_ShowNavigationPaneFlyout_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adds an ExplorerBar group..
        /// </summary>
        internal static string UltraExplorerBarActionList_M_AddGroup_Description {
            get {
                return ResourceManager.GetString("UltraExplorerBarActionList_M_AddGroup_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Group.
        /// </summary>
        internal static string UltraExplorerBarActionList_M_AddGroup_DisplayName {
            get {
                return ResourceManager.GetString("UltraExplorerBarActionList_M_AddGroup_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adds an ExplorerBar item..
        /// </summary>
        internal static string UltraExplorerBarActionList_M_AddItem_Description {
            get {
                return ResourceManager.GetString("UltraExplorerBarActionList_M_AddItem_Description", resourceCulture);
            }
        }
    }
}

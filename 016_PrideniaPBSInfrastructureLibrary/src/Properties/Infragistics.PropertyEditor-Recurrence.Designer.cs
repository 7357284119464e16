namespace Pridenia.PBS.Infrastructure.Library.Properties
{
    internal partial class Infragistics {
        
        internal static string PropertyEditor_BorderChunk_Alpha_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BorderChunk_Alpha_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BorderChunk_Border_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BorderChunk_Border_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BorderChunk_Border2_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BorderChunk_Border2_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BorderChunk_Border3D_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_BorderChunk_Border3D_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_BorderChunk_Title {
            get {
                return ResourceManager.GetString("PropertyEditor_BorderChunk_Title", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_FontChunk_Alpha_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_FontChunk_Alpha_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_FontChunk_Disabled_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_FontChunk_Disabled_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_FontChunk_TextTrimming_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_FontChunk_TextTrimming_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_FontChunk_Title {
            get {
                return ResourceManager.GetString("PropertyEditor_FontChunk_Title", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ImageChunk_Alignment_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_ImageChunk_Alignment_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ImageChunk_Alpha_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_ImageChunk_Alpha_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ImageChunk_Image_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_ImageChunk_Image_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ImageChunk_OpenFileDialog_Filter {
            get {
                return ResourceManager.GetString("PropertyEditor_ImageChunk_OpenFileDialog_Filter", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ImageChunk_OpenFileDialog_Title {
            get {
                return ResourceManager.GetString("PropertyEditor_ImageChunk_OpenFileDialog_Title", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ImageChunk_Title {
            get {
                return ResourceManager.GetString("PropertyEditor_ImageChunk_Title", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_OtherChunk_AlphaLevel_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_OtherChunk_AlphaLevel_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_OtherChunk_Cursor_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_OtherChunk_Cursor_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_OtherChunk_ThemedElementAlpha_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_OtherChunk_ThemedElementAlpha_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_OtherChunk_Title {
            get {
                return ResourceManager.GetString("PropertyEditor_OtherChunk_Title", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_OtherChunk_Value_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_OtherChunk_Value_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_3DPreview_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_3DPreview_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_Disabled_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_Disabled_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_Disabled3d {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_Disabled3d", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_Disabled3D_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_Disabled3D_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_DisabledSolid {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_DisabledSolid", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_Enabled_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_Enabled_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_Enabled3d {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_Enabled3d", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_Enabled3D_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_Enabled3D_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_EnabledSolid {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_EnabledSolid", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_Preview_Label {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_Preview_Label", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_PreviewChunk_Title {
            get {
                return ResourceManager.GetString("PropertyEditor_PreviewChunk_Title", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ResourceChunk_Button_AddResource {
            get {
                return ResourceManager.GetString("PropertyEditor_ResourceChunk_Button_AddResource", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ResourceChunk_Button_ConvertToResource {
            get {
                return ResourceManager.GetString("PropertyEditor_ResourceChunk_Button_ConvertToResource", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ResourceChunk_Button_MoveResourcesDown {
            get {
                return ResourceManager.GetString("PropertyEditor_ResourceChunk_Button_MoveResourcesDown", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ResourceChunk_Button_MoveResourcesUp {
            get {
                return ResourceManager.GetString("PropertyEditor_ResourceChunk_Button_MoveResourcesUp", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ResourceChunk_Button_RemoveResources {
            get {
                return ResourceManager.GetString("PropertyEditor_ResourceChunk_Button_RemoveResources", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ResourceChunk_ContextMenuItem_EditResource {
            get {
                return ResourceManager.GetString("PropertyEditor_ResourceChunk_ContextMenuItem_EditResource", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ResourcesChunk_NoResources {
            get {
                return ResourceManager.GetString("PropertyEditor_ResourcesChunk_NoResources", resourceCulture);
            }
        }
        
        internal static string PropertyEditor_ResourcesChunk_Title {
            get {
                return ResourceManager.GetString("PropertyEditor_ResourcesChunk_Title", resourceCulture);
            }
        }
        
        internal static string PropertyPageCaptionGroupsAndColumns {
            get {
                return ResourceManager.GetString("PropertyPageCaptionGroupsAndColumns", resourceCulture);
            }
        }
        
        internal static string PropertySetErrorCaption {
            get {
                return ResourceManager.GetString("PropertySetErrorCaption", resourceCulture);
            }
        }
        
        internal static string QatContextMenuTools_Cancel {
            get {
                return ResourceManager.GetString("QatContextMenuTools_Cancel", resourceCulture);
            }
        }
        
        internal static string QatContextMenuTools_Caption {
            get {
                return ResourceManager.GetString("QatContextMenuTools_Caption", resourceCulture);
            }
        }
        
        internal static string QatContextMenuTools_OK {
            get {
                return ResourceManager.GetString("QatContextMenuTools_OK", resourceCulture);
            }
        }
        
        internal static string QatQuickCustomizeToolTip {
            get {
                return ResourceManager.GetString("QatQuickCustomizeToolTip", resourceCulture);
            }
        }
        
        internal static string QatQuickCustomizeToolTipBumped {
            get {
                return ResourceManager.GetString("QatQuickCustomizeToolTipBumped", resourceCulture);
            }
        }
        
        internal static string QuickAccessToolbarAboveRibbon {
            get {
                return ResourceManager.GetString("QuickAccessToolbarAboveRibbon", resourceCulture);
            }
        }
        
        internal static string QuickAccessToolbarAboveRibbonCustomize {
            get {
                return ResourceManager.GetString("QuickAccessToolbarAboveRibbonCustomize", resourceCulture);
            }
        }
        
        internal static string QuickAccessToolbarBelowRibbon {
            get {
                return ResourceManager.GetString("QuickAccessToolbarBelowRibbon", resourceCulture);
            }
        }
        
        internal static string QuickAccessToolbarBelowRibbonCustomize {
            get {
                return ResourceManager.GetString("QuickAccessToolbarBelowRibbonCustomize", resourceCulture);
            }
        }
        
        internal static string QuickCustomizeToolKeyTip {
            get {
                return ResourceManager.GetString("QuickCustomizeToolKeyTip", resourceCulture);
            }
        }
        
        internal static string QuickCustomizeToolTip2000 {
            get {
                return ResourceManager.GetString("QuickCustomizeToolTip2000", resourceCulture);
            }
        }
        
        internal static string QuickCustomizeToolTipXP {
            get {
                return ResourceManager.GetString("QuickCustomizeToolTipXP", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgBody1 {
            get {
                return ResourceManager.GetString("QuickHelpDlgBody1", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgBody2 {
            get {
                return ResourceManager.GetString("QuickHelpDlgBody2", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgBody3 {
            get {
                return ResourceManager.GetString("QuickHelpDlgBody3", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgBody4 {
            get {
                return ResourceManager.GetString("QuickHelpDlgBody4", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgBody5 {
            get {
                return ResourceManager.GetString("QuickHelpDlgBody5", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgBody6 {
            get {
                return ResourceManager.GetString("QuickHelpDlgBody6", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgOk {
            get {
                return ResourceManager.GetString("QuickHelpDlgOk", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgShowNextTime {
            get {
                return ResourceManager.GetString("QuickHelpDlgShowNextTime", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgTitle {
            get {
                return ResourceManager.GetString("QuickHelpDlgTitle", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgTopic1 {
            get {
                return ResourceManager.GetString("QuickHelpDlgTopic1", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgTopic2 {
            get {
                return ResourceManager.GetString("QuickHelpDlgTopic2", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgTopic3 {
            get {
                return ResourceManager.GetString("QuickHelpDlgTopic3", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgTopic4 {
            get {
                return ResourceManager.GetString("QuickHelpDlgTopic4", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgTopic5 {
            get {
                return ResourceManager.GetString("QuickHelpDlgTopic5", resourceCulture);
            }
        }
        
        internal static string QuickHelpDlgTopic6 {
            get {
                return ResourceManager.GetString("QuickHelpDlgTopic6", resourceCulture);
            }
        }
        
        internal static string RadioButtonImageGlyphInfo_Default_Description {
            get {
                return ResourceManager.GetString("RadioButtonImageGlyphInfo_Default_Description", resourceCulture);
            }
        }
        
        internal static string RangeCondition_Exception_MaxLessThanMin {
            get {
                return ResourceManager.GetString("RangeCondition_Exception_MaxLessThanMin", resourceCulture);
            }
        }
        
        internal static string RangeCondition_Exception_MinGreaterThanMax {
            get {
                return ResourceManager.GetString("RangeCondition_Exception_MinGreaterThanMax", resourceCulture);
            }
        }
        
        internal static string Recurrence_Daily {
            get {
                return ResourceManager.GetString("Recurrence_Daily", resourceCulture);
            }
        }
        
        internal static string Recurrence_Daily_WithTime {
            get {
                return ResourceManager.GetString("Recurrence_Daily_WithTime", resourceCulture);
            }
        }
        
        internal static string Recurrence_Day {
            get {
                return ResourceManager.GetString("Recurrence_Day", resourceCulture);
            }
        }
        
        internal static string Recurrence_DayNumber {
            get {
                return ResourceManager.GetString("Recurrence_DayNumber", resourceCulture);
            }
        }
        
        internal static string Recurrence_DayOfWeek2 {
            get {
                return ResourceManager.GetString("Recurrence_DayOfWeek2", resourceCulture);
            }
        }
        
        internal static string Recurrence_DayOfWeek3 {
            get {
                return ResourceManager.GetString("Recurrence_DayOfWeek3", resourceCulture);
            }
        }
        
        internal static string Recurrence_DayOfWeek4 {
            get {
                return ResourceManager.GetString("Recurrence_DayOfWeek4", resourceCulture);
            }
        }
        
        internal static string Recurrence_DayOfWeek5 {
            get {
                return ResourceManager.GetString("Recurrence_DayOfWeek5", resourceCulture);
            }
        }
        
        internal static string Recurrence_DayOfWeek6 {
            get {
                return ResourceManager.GetString("Recurrence_DayOfWeek6", resourceCulture);
            }
        }
        
        internal static string Recurrence_DayOfWeek7 {
            get {
                return ResourceManager.GetString("Recurrence_DayOfWeek7", resourceCulture);
            }
        }
        
        internal static string Recurrence_Every_Day {
            get {
                return ResourceManager.GetString("Recurrence_Every_Day", resourceCulture);
            }
        }
        
        internal static string Recurrence_Every_Quantifier {
            get {
                return ResourceManager.GetString("Recurrence_Every_Quantifier", resourceCulture);
            }
        }
        
        internal static string Recurrence_Every_Weekday {
            get {
                return ResourceManager.GetString("Recurrence_Every_Weekday", resourceCulture);
            }
        }
        
        internal static string Recurrence_Monthly_Calculated {
            get {
                return ResourceManager.GetString("Recurrence_Monthly_Calculated", resourceCulture);
            }
        }
        
        internal static string Recurrence_Monthly_Calculated_WithTime {
            get {
                return ResourceManager.GetString("Recurrence_Monthly_Calculated_WithTime", resourceCulture);
            }
        }
        
        internal static string Recurrence_Monthly_Explicit {
            get {
                return ResourceManager.GetString("Recurrence_Monthly_Explicit", resourceCulture);
            }
        }
        
        internal static string Recurrence_Monthly_Explicit_WithTime {
            get {
                return ResourceManager.GetString("Recurrence_Monthly_Explicit_WithTime", resourceCulture);
            }
        }
        
        internal static string Recurrence_Time_At {
            get {
                return ResourceManager.GetString("Recurrence_Time_At", resourceCulture);
            }
        }
        
        internal static string Recurrence_Time_From_For {
            get {
                return ResourceManager.GetString("Recurrence_Time_From_For", resourceCulture);
            }
        }
        
        internal static string Recurrence_Time_From_To {
            get {
                return ResourceManager.GetString("Recurrence_Time_From_To", resourceCulture);
            }
        }
        
        internal static string Recurrence_WeekDay {
            get {
                return ResourceManager.GetString("Recurrence_WeekDay", resourceCulture);
            }
        }
        
        internal static string Recurrence_Weekend_Day {
            get {
                return ResourceManager.GetString("Recurrence_Weekend_Day", resourceCulture);
            }
        }
        
        internal static string Recurrence_Weekly_n_Weeks {
            get {
                return ResourceManager.GetString("Recurrence_Weekly_n_Weeks", resourceCulture);
            }
        }
        
        internal static string Recurrence_Weekly_n_Weeks_WithTime {
            get {
                return ResourceManager.GetString("Recurrence_Weekly_n_Weeks_WithTime", resourceCulture);
            }
        }
        
        internal static string Recurrence_Weekly_One_Week {
            get {
                return ResourceManager.GetString("Recurrence_Weekly_One_Week", resourceCulture);
            }
        }
        
        internal static string Recurrence_Weekly_One_Week_WithTime {
            get {
                return ResourceManager.GetString("Recurrence_Weekly_One_Week_WithTime", resourceCulture);
            }
        }
        
        internal static string Recurrence_Yearly_Calculated {
            get {
                return ResourceManager.GetString("Recurrence_Yearly_Calculated", resourceCulture);
            }
        }
        
        internal static string Recurrence_Yearly_Calculated_WithTime {
            get {
                return ResourceManager.GetString("Recurrence_Yearly_Calculated_WithTime", resourceCulture);
            }
        }
        
        internal static string Recurrence_Yearly_Explicit {
            get {
                return ResourceManager.GetString("Recurrence_Yearly_Explicit", resourceCulture);
            }
        }
        
        internal static string Recurrence_Yearly_Explicit_WithTime {
            get {
                return ResourceManager.GetString("Recurrence_Yearly_Explicit_WithTime", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Appointment_Duration_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Appointment_Duration_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Appointment_End_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Appointment_End_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Appointment_Start_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Appointment_Start_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_cmdCancel_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_cmdCancel_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_cmdOk_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_cmdOk_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_cmdRemoveRecurrence_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_cmdRemoveRecurrence_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Daily_AllDays_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Daily_AllDays_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Daily_AllDays_AccessibleName {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Daily_AllDays_AccessibleName", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Daily_Weekdays_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Daily_Weekdays_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Error_DurationCannotExceedFrequency {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Error_DurationCannotExceedFrequency", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Error_MessageBox_Caption {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Error_MessageBox_Caption", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Error_RecurrencePatterIsInvalid {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Error_RecurrencePatterIsInvalid", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_fraAppointmentTime_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_fraAppointmentTime_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_fraRecurrencePattern_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_fraRecurrencePattern_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_fraRecurrenceRange_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_fraRecurrenceRange_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblCalculatedYearly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblCalculatedYearly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblEndTime_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblEndTime_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblOccurrenceDuration_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblOccurrenceDuration_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblOccurrenceStartTime_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblOccurrenceStartTime_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblPatternInterval1_Weekly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblPatternInterval1_Weekly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblPatternInterval1Monthly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblPatternInterval1Monthly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblPatternInterval2Monthly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblPatternInterval2Monthly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblPatternInterval2Weekly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblPatternInterval2Weekly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblPatternInterval3Monthly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblPatternInterval3Monthly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblPatternInterval4Monthly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblPatternInterval4Monthly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblPatternIntervalDaily_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblPatternIntervalDaily_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblRangeMaxOccurrences_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblRangeMaxOccurrences_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblRangeStartDate_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblRangeStartDate_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_lblYearlyExplicitLabel_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_lblYearlyExplicitLabel_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Monthly_DayOfWeek_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Monthly_DayOfWeek_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Monthly_DayOfWeek_AccessibleName {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Monthly_DayOfWeek_AccessibleName", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Monthly_Interval_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Monthly_Interval_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Monthly_Interval_AccessibleName {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Monthly_Interval_AccessibleName", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optAllDays_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optAllDays_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optAllWeekdays_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optAllWeekdays_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optCalculatedMonthly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optCalculatedMonthly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optCalculatedYearly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optCalculatedYearly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optDaily_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optDaily_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optExplicitMonthly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optExplicitMonthly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optExplicitYearly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optExplicitYearly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optLimitByDate_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optLimitByDate_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optLimitByNumberOfOccurrences_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optLimitByNumberOfOccurrences_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optMonthly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optMonthly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optNoLimit_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optNoLimit_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optWeekly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optWeekly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_optYearly_Text {
            get {
                return ResourceManager.GetString("RecurrenceDialog_optYearly_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Pattern_Daily_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Pattern_Daily_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Pattern_Monthly_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Pattern_Monthly_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Pattern_Weekly_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Pattern_Weekly_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Pattern_Yearly_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Pattern_Yearly_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Prompt_MessageBox_Caption {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Prompt_MessageBox_Caption", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Prompt_OkToRemoveVariances {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Prompt_OkToRemoveVariances", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Range_EndAfterOccurrences_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Range_EndAfterOccurrences_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Range_EndByDate_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Range_EndByDate_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Range_NoEnd_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Range_NoEnd_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Range_Start_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Range_Start_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_RemoveRecurrence_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_RemoveRecurrence_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Title {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Title", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_ValidateAppointmentRecurrence_Message_InvalidTime {
            get {
                return ResourceManager.GetString("RecurrenceDialog_ValidateAppointmentRecurrence_Message_InvalidTime", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_ValidateAppointmentRecurrence_Message_LogicalDayDuration {
            get {
                return ResourceManager.GetString("RecurrenceDialog_ValidateAppointmentRecurrence_Message_LogicalDayDuration", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_ValidateAppointmentRecurrence_Message_LogicalDayOffset {
            get {
                return ResourceManager.GetString("RecurrenceDialog_ValidateAppointmentRecurrence_Message_LogicalDayOffset", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_ValidateAppointmentRecurrence_Title {
            get {
                return ResourceManager.GetString("RecurrenceDialog_ValidateAppointmentRecurrence_Title", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Warning_MessageBox_Caption {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Warning_MessageBox_Caption", resourceCulture);
            }
        }
    }
}

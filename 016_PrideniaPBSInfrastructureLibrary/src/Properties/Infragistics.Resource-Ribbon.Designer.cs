namespace Pridenia.PBS.Infrastructure.Library.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Infragistics {
        
        internal static string RecurrenceDialog_Weekly_Interval_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Weekly_Interval_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Weekly_Interval_AccessibleName {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Weekly_Interval_AccessibleName", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Yearly_DayOfMonth_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Yearly_DayOfMonth_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Yearly_DayOfMonth_AccessibleName {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Yearly_DayOfMonth_AccessibleName", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Yearly_Explicit_AccessibleDescription {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Yearly_Explicit_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceDialog_Yearly_Explicit_AccessibleName {
            get {
                return ResourceManager.GetString("RecurrenceDialog_Yearly_Explicit_AccessibleName", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_cmdCancel_Text {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_cmdCancel_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_cmdOk_Text {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_cmdOk_Text", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_DeleteDescription {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_DeleteDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_DeleteTitle {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_DeleteTitle", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_Exception_InvalidAppointment {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_Exception_InvalidAppointment", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_OpenDescription {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_OpenDescription", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_OpenTitle {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_OpenTitle", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_optOccurrence_DeleteText {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_optOccurrence_DeleteText", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_optOccurrence_OpenText {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_optOccurrence_OpenText", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_optSeries_DeleteText {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_optSeries_DeleteText", resourceCulture);
            }
        }
        
        internal static string RecurrenceEditTypeDialog_optSeries_OpenText {
            get {
                return ResourceManager.GetString("RecurrenceEditTypeDialog_optSeries_OpenText", resourceCulture);
            }
        }
        
        internal static string RedoButton_Tooltip {
            get {
                return ResourceManager.GetString("RedoButton_Tooltip", resourceCulture);
            }
        }
        
        internal static string ReminderClickSnooze {
            get {
                return ResourceManager.GetString("ReminderClickSnooze", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemMultipleDaysBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemMultipleDaysBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemMultipleDaysOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemMultipleDaysOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemMultipleHoursBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemMultipleHoursBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemMultipleHoursOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemMultipleHoursOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemMultipleMinutesBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemMultipleMinutesBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemMultipleMinutesOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemMultipleMinutesOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemMultipleMonthsBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemMultipleMonthsBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemMultipleMonthsOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemMultipleMonthsOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemMultipleWeeksBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemMultipleWeeksBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemMultipleWeeksOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemMultipleWeeksOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemOneHourBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemOneHourBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemOneHourOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemOneHourOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemOneMinuteBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemOneMinuteBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemOneMinuteOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemOneMinuteOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemOneMonthBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemOneMonthBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemOneMonthOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemOneMonthOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemOneWeekBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemOneWeekBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemOneWeekOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemOneWeekOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemZeroDaysBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemZeroDaysBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemZeroDaysOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemZeroDaysOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemZeroHoursBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemZeroHoursBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemZeroHoursOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemZeroHoursOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemZeroMinutesBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemZeroMinutesBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemZeroMinutesOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemZeroMinutesOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemZeroMonthsBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemZeroMonthsBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemZeroMonthsOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemZeroMonthsOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemZeroWeeksBefore {
            get {
                return ResourceManager.GetString("ReminderDialogItemZeroWeeksBefore", resourceCulture);
            }
        }
        
        internal static string ReminderDialogItemZeroWeeksOverdue {
            get {
                return ResourceManager.GetString("ReminderDialogItemZeroWeeksOverdue", resourceCulture);
            }
        }
        
        internal static string ReminderDialogMessageTitle {
            get {
                return ResourceManager.GetString("ReminderDialogMessageTitle", resourceCulture);
            }
        }
        
        internal static string ReminderDialogMultipleItemsSelectedLocation {
            get {
                return ResourceManager.GetString("ReminderDialogMultipleItemsSelectedLocation", resourceCulture);
            }
        }
        
        internal static string ReminderDialogMultipleItemsSelectedStartTime {
            get {
                return ResourceManager.GetString("ReminderDialogMultipleItemsSelectedStartTime", resourceCulture);
            }
        }
        
        internal static string ReminderDialogMultipleItemsSelectedSubject {
            get {
                return ResourceManager.GetString("ReminderDialogMultipleItemsSelectedSubject", resourceCulture);
            }
        }
        
        internal static string ReminderDialogSingleItemSelectedLocation {
            get {
                return ResourceManager.GetString("ReminderDialogSingleItemSelectedLocation", resourceCulture);
            }
        }
        
        internal static string ReminderDialogSingleItemSelectedStartTime {
            get {
                return ResourceManager.GetString("ReminderDialogSingleItemSelectedStartTime", resourceCulture);
            }
        }
        
        internal static string ReminderDialogSingleItemSelectedSubject {
            get {
                return ResourceManager.GetString("ReminderDialogSingleItemSelectedSubject", resourceCulture);
            }
        }
        
        internal static string ReminderDialogSnoozeTimeInvalid {
            get {
                return ResourceManager.GetString("ReminderDialogSnoozeTimeInvalid", resourceCulture);
            }
        }
        
        internal static string ReminderDialogTitleMultipleReminders {
            get {
                return ResourceManager.GetString("ReminderDialogTitleMultipleReminders", resourceCulture);
            }
        }
        
        internal static string ReminderDialogTitleSingleReminder {
            get {
                return ResourceManager.GetString("ReminderDialogTitleSingleReminder", resourceCulture);
            }
        }
        
        internal static string ReminderDismiss {
            get {
                return ResourceManager.GetString("ReminderDismiss", resourceCulture);
            }
        }
        
        internal static string ReminderDismiss_AccessibleDescription {
            get {
                return ResourceManager.GetString("ReminderDismiss_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string ReminderDismissAll {
            get {
                return ResourceManager.GetString("ReminderDismissAll", resourceCulture);
            }
        }
        
        internal static string ReminderDismissAll_AccessibleDescription {
            get {
                return ResourceManager.GetString("ReminderDismissAll_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string ReminderDueIn {
            get {
                return ResourceManager.GetString("ReminderDueIn", resourceCulture);
            }
        }
        
        internal static string ReminderOpenItem {
            get {
                return ResourceManager.GetString("ReminderOpenItem", resourceCulture);
            }
        }
        
        internal static string ReminderOpenItem_AccessibleDescription {
            get {
                return ResourceManager.GetString("ReminderOpenItem_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string ReminderSnooze {
            get {
                return ResourceManager.GetString("ReminderSnooze", resourceCulture);
            }
        }
        
        internal static string ReminderSnooze_AccessibleDescription {
            get {
                return ResourceManager.GetString("ReminderSnooze_AccessibleDescription", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeBeforeAppointmentIndicator {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeBeforeAppointmentIndicator", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeDayAfterStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeDayAfterStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeDayBeforeStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeDayBeforeStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeDaysAfterStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeDaysAfterStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeDaysBeforeStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeDaysBeforeStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeDayUnit {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeDayUnit", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeHourAfterStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeHourAfterStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeHourBeforeStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeHourBeforeStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeHoursAfterStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeHoursAfterStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeHoursBeforeStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeHoursBeforeStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeHourUnit {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeHourUnit", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeMinuteAfterStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeMinuteAfterStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeMinuteBeforeStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeMinuteBeforeStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeMinutesAfterStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeMinutesAfterStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeMinutesBeforeStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeMinutesBeforeStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeMinuteUnit {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeMinuteUnit", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeMonthAfterStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeMonthAfterStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeMonthBeforeStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeMonthBeforeStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeMonthsAfterStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeMonthsAfterStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeMonthsBeforeStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeMonthsBeforeStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeMonthUnit {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeMonthUnit", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeWeekAfterStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeWeekAfterStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeWeekBeforeStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeWeekBeforeStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeWeeksAfterStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeWeeksAfterStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeWeeksBeforeStart {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeWeeksBeforeStart", resourceCulture);
            }
        }
        
        internal static string ReminderSnoozeTimeWeekUnit {
            get {
                return ResourceManager.GetString("ReminderSnoozeTimeWeekUnit", resourceCulture);
            }
        }
        
        internal static string RemoveFromQuickAccessToolbar {
            get {
                return ResourceManager.GetString("RemoveFromQuickAccessToolbar", resourceCulture);
            }
        }
        
        internal static string RemoveGroupDialogMessage {
            get {
                return ResourceManager.GetString("RemoveGroupDialogMessage", resourceCulture);
            }
        }
        
        internal static string RemoveGroupDialogTitle {
            get {
                return ResourceManager.GetString("RemoveGroupDialogTitle", resourceCulture);
            }
        }
        
        internal static string RemoveItemDialogMessage {
            get {
                return ResourceManager.GetString("RemoveItemDialogMessage", resourceCulture);
            }
        }
        
        internal static string RemoveItemDialogTitle {
            get {
                return ResourceManager.GetString("RemoveItemDialogTitle", resourceCulture);
            }
        }
        
        internal static string RemoveOptionSetContextMenuItem {
            get {
                return ResourceManager.GetString("RemoveOptionSetContextMenuItem", resourceCulture);
            }
        }
        
        internal static string RemoveTabTransaction {
            get {
                return ResourceManager.GetString("RemoveTabTransaction", resourceCulture);
            }
        }
        
        internal static string ReservedKeyTipSequencePrefix {
            get {
                return ResourceManager.GetString("ReservedKeyTipSequencePrefix", resourceCulture);
            }
        }
        
        internal static string ReservedKeyTipSequenceSeparator {
            get {
                return ResourceManager.GetString("ReservedKeyTipSequenceSeparator", resourceCulture);
            }
        }
        
        internal static string Reset_Role_NonState_Properties_Dialog_Text {
            get {
                return ResourceManager.GetString("Reset_Role_NonState_Properties_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string Reset_Role_NonState_Properties_Dialog_Title {
            get {
                return ResourceManager.GetString("Reset_Role_NonState_Properties_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Reset_State_Dialog_Text {
            get {
                return ResourceManager.GetString("Reset_State_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string Reset_State_Dialog_Title {
            get {
                return ResourceManager.GetString("Reset_State_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Reset_UIRole_Dialog_Text {
            get {
                return ResourceManager.GetString("Reset_UIRole_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string Reset_UIRole_Dialog_Title {
            get {
                return ResourceManager.GetString("Reset_UIRole_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Reset_UIRole_WithDescendants_Dialog_Title {
            get {
                return ResourceManager.GetString("Reset_UIRole_WithDescendants_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string ResetToolbar {
            get {
                return ResourceManager.GetString("ResetToolbar", resourceCulture);
            }
        }
        
        internal static string ResolveDockWithinContainer_CancelCreation {
            get {
                return ResourceManager.GetString("ResolveDockWithinContainer_CancelCreation", resourceCulture);
            }
        }
        
        internal static string ResolveDockWithinContainer_Choose {
            get {
                return ResourceManager.GetString("ResolveDockWithinContainer_Choose", resourceCulture);
            }
        }
        
        internal static string ResolveDockWithinContainer_DialogTitle {
            get {
                return ResourceManager.GetString("ResolveDockWithinContainer_DialogTitle", resourceCulture);
            }
        }
        
        internal static string ResolveDockWithinContainer_DontSetProperty {
            get {
                return ResourceManager.GetString("ResolveDockWithinContainer_DontSetProperty", resourceCulture);
            }
        }
        
        internal static string ResolveDockWithinContainer_DontShowDialogAgain {
            get {
                return ResourceManager.GetString("ResolveDockWithinContainer_DontShowDialogAgain", resourceCulture);
            }
        }
        
        internal static string ResolveDockWithinContainer_Heading {
            get {
                return ResourceManager.GetString("ResolveDockWithinContainer_Heading", resourceCulture);
            }
        }
        
        internal static string ResolveDockWithinContainer_OK {
            get {
                return ResourceManager.GetString("ResolveDockWithinContainer_OK", resourceCulture);
            }
        }
        
        internal static string ResolveDockWithinContainer_SetProperty {
            get {
                return ResourceManager.GetString("ResolveDockWithinContainer_SetProperty", resourceCulture);
            }
        }
        
        internal static string Resource_Preview_Text {
            get {
                return ResourceManager.GetString("Resource_Preview_Text", resourceCulture);
            }
        }
        
        internal static string ResourceChooser_Button_Cancel {
            get {
                return ResourceManager.GetString("ResourceChooser_Button_Cancel", resourceCulture);
            }
        }
        
        internal static string ResourceChooser_Button_OK {
            get {
                return ResourceManager.GetString("ResourceChooser_Button_OK", resourceCulture);
            }
        }
        
        internal static string ResourceChooser_Dialog_Text {
            get {
                return ResourceManager.GetString("ResourceChooser_Dialog_Text", resourceCulture);
            }
        }
        
        internal static string ResourceChooser_Dialog_Title_MultiSelect {
            get {
                return ResourceManager.GetString("ResourceChooser_Dialog_Title_MultiSelect", resourceCulture);
            }
        }
        
        internal static string ResourceChooser_Dialog_Title_SingleSelect {
            get {
                return ResourceManager.GetString("ResourceChooser_Dialog_Title_SingleSelect", resourceCulture);
            }
        }
        
        internal static string ResourceChooser_SelectAll_Button {
            get {
                return ResourceManager.GetString("ResourceChooser_SelectAll_Button", resourceCulture);
            }
        }
        
        internal static string ResourceChooser_UnselectAll_Button {
            get {
                return ResourceManager.GetString("ResourceChooser_UnselectAll_Button", resourceCulture);
            }
        }
        
        internal static string ResourceConflict_Dialog_ImportResource_Preview_Label {
            get {
                return ResourceManager.GetString("ResourceConflict_Dialog_ImportResource_Preview_Label", resourceCulture);
            }
        }
        
        internal static string ResourceConflict_Dialog_Info_Label {
            get {
                return ResourceManager.GetString("ResourceConflict_Dialog_Info_Label", resourceCulture);
            }
        }
        
        internal static string ResourceConflict_Dialog_OriginalResource_Preview_Label {
            get {
                return ResourceManager.GetString("ResourceConflict_Dialog_OriginalResource_Preview_Label", resourceCulture);
            }
        }
        
        internal static string ResourceConflict_Dialog_Rename_Label {
            get {
                return ResourceManager.GetString("ResourceConflict_Dialog_Rename_Label", resourceCulture);
            }
        }
        
        internal static string ResourceConflict_Dialog_Replace_Label {
            get {
                return ResourceManager.GetString("ResourceConflict_Dialog_Replace_Label", resourceCulture);
            }
        }
        
        internal static string ResourceConflict_Dialog_Title {
            get {
                return ResourceManager.GetString("ResourceConflict_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string ResourceConflictAction_Rename {
            get {
                return ResourceManager.GetString("ResourceConflictAction_Rename", resourceCulture);
            }
        }
        
        internal static string ResourceConflictAction_Replace {
            get {
                return ResourceManager.GetString("ResourceConflictAction_Replace", resourceCulture);
            }
        }
        
        internal static string ResourceConflictAction_Skip {
            get {
                return ResourceManager.GetString("ResourceConflictAction_Skip", resourceCulture);
            }
        }
        
        internal static string ResourceConflictAction_Stop {
            get {
                return ResourceManager.GetString("ResourceConflictAction_Stop", resourceCulture);
            }
        }
        
        internal static string ResourceDoesNotExist {
            get {
                return ResourceManager.GetString("ResourceDoesNotExist", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Button_AddNewResource {
            get {
                return ResourceManager.GetString("ResourceTree_Button_AddNewResource", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Button_CopyFromAnExternalResource {
            get {
                return ResourceManager.GetString("ResourceTree_Button_CopyFromAnExternalResource", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Button_CreateCopy {
            get {
                return ResourceManager.GetString("ResourceTree_Button_CreateCopy", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Button_ExportResources {
            get {
                return ResourceManager.GetString("ResourceTree_Button_ExportResources", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Button_ExportResourcesTip {
            get {
                return ResourceManager.GetString("ResourceTree_Button_ExportResourcesTip", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Button_ImportResources {
            get {
                return ResourceManager.GetString("ResourceTree_Button_ImportResources", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Button_ImportResourcesTip {
            get {
                return ResourceManager.GetString("ResourceTree_Button_ImportResourcesTip", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Button_RemoveResource {
            get {
                return ResourceManager.GetString("ResourceTree_Button_RemoveResource", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Button_RenameResource {
            get {
                return ResourceManager.GetString("ResourceTree_Button_RenameResource", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Menu_CopyFrom {
            get {
                return ResourceManager.GetString("ResourceTree_Menu_CopyFrom", resourceCulture);
            }
        }
        
        internal static string ResourceTree_Menu_CopyFromAnInternalResource {
            get {
                return ResourceManager.GetString("ResourceTree_Menu_CopyFromAnInternalResource", resourceCulture);
            }
        }
        
        internal static string Ribbon_ContainingGroupIsHidden {
            get {
                return ResourceManager.GetString("Ribbon_ContainingGroupIsHidden", resourceCulture);
            }
        }
        
        internal static string Ribbon_MinimumThreshold_Exception {
            get {
                return ResourceManager.GetString("Ribbon_MinimumThreshold_Exception", resourceCulture);
            }
        }
        
        internal static string Ribbon_MustBeVisible {
            get {
                return ResourceManager.GetString("Ribbon_MustBeVisible", resourceCulture);
            }
        }
        
        internal static string Ribbon_SpecifiedGroupIsHidden {
            get {
                return ResourceManager.GetString("Ribbon_SpecifiedGroupIsHidden", resourceCulture);
            }
        }
        
        internal static string Ribbon_SpecifiedItemDoesNotBelongToRibbon {
            get {
                return ResourceManager.GetString("Ribbon_SpecifiedItemDoesNotBelongToRibbon", resourceCulture);
            }
        }
        
        internal static string Ribbon_SpecifiedTabIsHidden {
            get {
                return ResourceManager.GetString("Ribbon_SpecifiedTabIsHidden", resourceCulture);
            }
        }
        
        internal static string Ribbon_TabIsHidden {
            get {
                return ResourceManager.GetString("Ribbon_TabIsHidden", resourceCulture);
            }
        }
        
        internal static string Ribbon_ToolIsHidden {
            get {
                return ResourceManager.GetString("Ribbon_ToolIsHidden", resourceCulture);
            }
        }
        
        internal static string RibbonCannotBeShownInContainer {
            get {
                return ResourceManager.GetString("RibbonCannotBeShownInContainer", resourceCulture);
            }
        }
        
        internal static string RibbonGroup_NotAddedToRibbon {
            get {
                return ResourceManager.GetString("RibbonGroup_NotAddedToRibbon", resourceCulture);
            }
        }
        
        internal static string RibbonGroupAlreadyInQat {
            get {
                return ResourceManager.GetString("RibbonGroupAlreadyInQat", resourceCulture);
            }
        }
        
        internal static string RibbonGroupAutoGeneratePrefix {
            get {
                return ResourceManager.GetString("RibbonGroupAutoGeneratePrefix", resourceCulture);
            }
        }
        
        internal static string RibbonGroupBelongsToDifferentTab {
            get {
                return ResourceManager.GetString("RibbonGroupBelongsToDifferentTab", resourceCulture);
            }
        }
        
        internal static string RibbonGroupNotInRibbon {
            get {
                return ResourceManager.GetString("RibbonGroupNotInRibbon", resourceCulture);
            }
        }
        
        internal static string RibbonMergingNotSupported {
            get {
                return ResourceManager.GetString("RibbonMergingNotSupported", resourceCulture);
            }
        }
        
        internal static string RibbonNotSupportedWhenMerging {
            get {
                return ResourceManager.GetString("RibbonNotSupportedWhenMerging", resourceCulture);
            }
        }
        
        internal static string RibbonTab_TabAndGroupMustBelongToSameInstance {
            get {
                return ResourceManager.GetString("RibbonTab_TabAndGroupMustBelongToSameInstance", resourceCulture);
            }
        }
        
        internal static string RibbonTab_TabHasNotBeenAddedToRibbon {
            get {
                return ResourceManager.GetString("RibbonTab_TabHasNotBeenAddedToRibbon", resourceCulture);
            }
        }
        
        internal static string RibbonTab_TabMemberOfDifferentRibbon {
            get {
                return ResourceManager.GetString("RibbonTab_TabMemberOfDifferentRibbon", resourceCulture);
            }
        }
        
        internal static string RibbonTabItemToolbarCantBeCloned {
            get {
                return ResourceManager.GetString("RibbonTabItemToolbarCantBeCloned", resourceCulture);
            }
        }
        
        internal static string RibbonTabKeyReserved {
            get {
                return ResourceManager.GetString("RibbonTabKeyReserved", resourceCulture);
            }
        }
        
        internal static string RoleEditor_Button_ResetCurrentState {
            get {
                return ResourceManager.GetString("RoleEditor_Button_ResetCurrentState", resourceCulture);
            }
        }
        
        internal static string RoleEditor_Button_ResetProperties {
            get {
                return ResourceManager.GetString("RoleEditor_Button_ResetProperties", resourceCulture);
            }
        }
        
        internal static string RoleEditor_Button_ResetRole {
            get {
                return ResourceManager.GetString("RoleEditor_Button_ResetRole", resourceCulture);
            }
        }
        
        internal static string RoleEditor_Button_ResetStates {
            get {
                return ResourceManager.GetString("RoleEditor_Button_ResetStates", resourceCulture);
            }
        }
        
        internal static string RoleEditor_CommonComponentProperties {
            get {
                return ResourceManager.GetString("RoleEditor_CommonComponentProperties", resourceCulture);
            }
        }
    }
}

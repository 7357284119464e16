/*
 * Passes every resource key used by the Infragistics UltraWinSchedule controls, one at a time, to
 * the SetCustomizerString helper, along with the WinSchedule resource customizer and the culture
 * the caller asked for. SetCustomizerWinSchedule is the only method here and does nothing else. It
 * fetches the customizer once and reuses it for every call. The caller's culture reaches each call
 * unchanged. The keys are grouped by the prefix of the dialog, view or feature they belong to, and
 * listed roughly alphabetically within each group, so a new key can be found or placed by its
 * name.
 */
#region

using System.Globalization;

using Infragistics.Shared;

#endregion

namespace Pridenia.PBS.Infrastructure.Library.Localize
{
    public partial class LocalizeInfragistics
    {
        #region Data

        /// <summary>
        /// Walks a fixed list of UltraWinSchedule resource keys and forwards each one, with the
        /// shared customizer and the given culture, to SetCustomizerString. It returns nothing,
        /// keeps no state of its own between calls and never branches, so every key below is
        /// processed on every call, in the order written. The only inputs are the culture and the
        /// key literals. Adding or removing a key means adding or deleting one line, with the same
        /// res and culture arguments as its neighbours. A key is identified only by its exact
        /// spelling, including case and underscores, and nothing here checks it against the
        /// resources.
        /// </summary>
        internal static void SetCustomizerStringsWinSchedule(CultureInfo culture)
        {
            // Infragistics.Win.UltraWinSchedule.Resources.Customizer is the ResourceCustomizer for
            // the UltraWinSchedule assembly, the hook the library offers for replacing its own UI
            // strings. It is read once into res so every call below works against the same
            // customizer object. A customizer from another Infragistics assembly would not serve
            // these keys, because each assembly has its own Resources class. Keys for other
            // control families must go through that family's Customizer in a separate method, not
            // through this one.
            ResourceCustomizer res = Infragistics.Win.UltraWinSchedule.Resources.Customizer;
            // Accessibility strings for scroll buttons and week cells come first. Scroll next and
            // previous each have both a default-action key and a name key, so both members of a
            // pair must be kept together when editing. The two week keys differ only in the WeekOf
            // suffix and are separate resources.
            SetCustomizerString("Accessible_DefaultAction_ScrollNext", res, culture);
            SetCustomizerString("Accessible_DefaultAction_ScrollPrevious", res, culture);
            SetCustomizerString("Accessible_Name_ScrollNext", res, culture);
            SetCustomizerString("Accessible_Name_ScrollPrevious", res, culture);
            SetCustomizerString("Accessible_Name_Week", res, culture);
            SetCustomizerString("Accessible_Name_WeekOf", res, culture);
            // Accessible display names for all-day event areas and items. Appointment and holiday
            // entries have separate keys, so each kind can carry its own text.
            SetCustomizerString("AllDayEventAreaDayUIElementAccessibleObject_DisplayName", res, culture);
            SetCustomizerString("AllDayEventUIElementAccessibleObject_Appointment_DisplayName", res, culture);
            SetCustomizerString("AllDayEventUIElementAccessibleObject_Holiday_DisplayName", res, culture);
            // Validation messages and a title for the appointment dialog: an invalid time, a
            // logical day duration and a logical day offset. The same three message kinds appear
            // again later under the RecurrenceDialog_ValidateAppointmentRecurrence prefix. Those
            // are distinct keys and are passed separately.
            SetCustomizerString("AppointmentDialog_ValidateAppointment_Message_InvalidTime", res, culture);
            SetCustomizerString("AppointmentDialog_ValidateAppointment_Message_LogicalDayDuration", res, culture);
            SetCustomizerString("AppointmentDialog_ValidateAppointment_Message_LogicalDayOffset", res, culture);
            SetCustomizerString("AppointmentDialog_ValidateAppointment_Title", res, culture);
            // Default extension, filter and title for the file dialog that the appointment
            // dialog's action section opens. These three keys are listed together and are
            // independent of one another as far as this method is concerned.
            SetCustomizerString("AppointmentDialogActionFileDialogDefaultExt", res, culture);
            SetCustomizerString("AppointmentDialogActionFileDialogFilter", res, culture);
            SetCustomizerString("AppointmentDialogActionFileDialogTitle", res, culture);
            // Appointment dialog prompts and errors: a changed item before deletion, changed
            // contents, an end time before the start time, an invalid time, a message box title,
            // an invalid or past reminder time, and a save-changes prompt. Each is one key passed
            // the same way as the rest.
            SetCustomizerString("AppointmentDialogBeforeDeleteChangedItem", res, culture);
            SetCustomizerString("AppointmentDialogContentsHaveChanged", res, culture);
            SetCustomizerString("AppointmentDialogEndTimeBeforeStartTimeError", res, culture);
            SetCustomizerString("AppointmentDialogInvalidTimeError", res, culture);
            SetCustomizerString("AppointmentDialogMessageTitle", res, culture);
            SetCustomizerString("AppointmentDialogReminderTimeInvalid", res, culture);
            SetCustomizerString("AppointmentDialogReminderTimePastError", res, culture);
            SetCustomizerString("AppointmentDialogSaveChangesPrompt", res, culture);
            // Dialog titles come in four variants for each of the two kinds, all-day event and
            // appointment: plain, Locked, Untitled, and Untitled plus Locked. That makes eight
            // keys, and all eight must be present for every title combination to be covered.
            SetCustomizerString("AppointmentDialogTitleAllDayEvent", res, culture);
            SetCustomizerString("AppointmentDialogTitleAllDayEventLocked", res, culture);
            SetCustomizerString("AppointmentDialogTitleAllDayEventUntitled", res, culture);
            SetCustomizerString("AppointmentDialogTitleAllDayEventUntitledLocked", res, culture);
            SetCustomizerString("AppointmentDialogTitleAppointment", res, culture);
            SetCustomizerString("AppointmentDialogTitleAppointmentLocked", res, culture);
            SetCustomizerString("AppointmentDialogTitleAppointmentUntitled", res, culture);
            SetCustomizerString("AppointmentDialogTitleAppointmentUntitledLocked", res, culture);
            // Warning texts for adjacent appointments, all occurrences in the past, conflicts and
            // past appointments. The conflicting-recurrence warning has three keys, with Multiple,
            // Single and Unknown suffixes, and all three are passed.
            SetCustomizerString("AppointmentDialogWarningAdjacentAppointment", res, culture);
            SetCustomizerString("AppointmentDialogWarningAllOccurrencesInPast", res, culture);
            SetCustomizerString("AppointmentDialogWarningConflict", res, culture);
            SetCustomizerString("AppointmentDialogWarningConflictingRecurrence_Multiple", res, culture);
            SetCustomizerString("AppointmentDialogWarningConflictingRecurrence_Single", res, culture);
            SetCustomizerString("AppointmentDialogWarningConflictingRecurrence_Unknown", res, culture);
            SetCustomizerString("AppointmentDialogWarningPastAppointment", res, culture);
            // A single exception message for deserializing an empty byte array in appointment
            // recurrence. It sits in alphabetical order with the user-visible strings and is
            // handled the same way.
            SetCustomizerString("AppointmentRecurrence_Exception_CannotDeserializeEmptyByteArray", res, culture);
            SetCustomizerString("AppointmentUIElementAccessibleObject_DisplayName", res, culture);
            // Click-to-add prompts for appointments and events, continuation markers pointing to
            // the start and end dates, and accessible display names for day headers, days and the
            // day view. The design-time grouping prompt for the day view is in this run too.
            SetCustomizerString("ClickToAddAppointment_Text", res, culture);
            SetCustomizerString("ClickToAddEvent_Text", res, culture);
            SetCustomizerString("DateContinuationUIElement_FromStartDate", res, culture);
            SetCustomizerString("DateContinuationUIElement_ToEndDate", res, culture);
            SetCustomizerString("DayHeaderUIElementAccessibleObject_DisplayName", res, culture);
            SetCustomizerString("DayUIElementAccessibleObject_DisplayName", res, culture);
            SetCustomizerString("DayView_DesignTime_Grouping_Prompt", res, culture);
            SetCustomizerString("DayViewAccessibleObject_DisplayName", res, culture);
            // Generic default-action verbs (press, select), the default appointment subject, the
            // delete-selected-day text, and the group accessible names. Group names come in two
            // variants, by date and by owner.
            SetCustomizerString("DefaultAction_Press", res, culture);
            SetCustomizerString("DefaultAction_Select", res, culture);
            SetCustomizerString("DefaultAppointmentSubject", res, culture);
            SetCustomizerString("DeleteSelectedDay", res, culture);
            SetCustomizerString("GroupUIElementAccessibleObject_DisplayName_Date", res, culture);
            SetCustomizerString("GroupUIElementAccessibleObject_DisplayName_Owner", res, culture);
            // The LDR_AppointmentDialog block mostly pairs a label key with a matching
            // _AccessibleDescription key: Action, AllDayEvent, BarColor, Close, Copy, Cut, Delete
            // and so on. A few keys, such as Appointment, Custom, Description, colSubject_Text and
            // toolBarButtonDelete_Text, have no such partner in this list. When adding a new
            // command, add its description key on the next line, as its neighbours do.
            SetCustomizerString("LDR_AppointmentDialog_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Action", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_ActionEnabled", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_ActionEnabled_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_AllDayEvent", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_AllDayEvent_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Appointment", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_BarColor", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_BarColor_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Close", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Close_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_colSubject_Text", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Copy", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Copy_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Custom", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Cut", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Cut_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Delete", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Delete_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Description", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Edit", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Edit_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_EndTime", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_EndTime_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_File", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_File_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Location", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Location_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Parameters", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Parameters_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Paste", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Paste_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Program", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Program_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Recurrence", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Recurrence_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Refresh", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Refresh_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Reminder", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Reminder_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Save", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Save_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_SaveAndClose", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_SaveAndClose_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_SelectAll", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_SelectAll_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_StartTime", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_StartTime_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Subject", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Subject_AccessibleDescription", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_toolBarButtonDelete_Text", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Undo", res, culture);
            SetCustomizerString("LDR_AppointmentDialog_Undo_AccessibleDescription", res, culture);
            // Default captions for date buttons, one key each for Active, Custom, Max, Min, None
            // and Today. Then come the three LDR_P_ keys for the appointment editor control, the
            // note editor control and ShowEditorButtons.
            SetCustomizerString("LDR_DateButton_DefCaption_Active", res, culture);
            SetCustomizerString("LDR_DateButton_DefCaption_Custom", res, culture);
            SetCustomizerString("LDR_DateButton_DefCaption_Max", res, culture);
            SetCustomizerString("LDR_DateButton_DefCaption_Min", res, culture);
            SetCustomizerString("LDR_DateButton_DefCaption_None", res, culture);
            SetCustomizerString("LDR_DateButton_DefCaption_Today", res, culture);
            SetCustomizerString("LDR_P_AppointmentEditorControl", res, culture);
            SetCustomizerString("LDR_P_NoteEditorControl", res, culture);
            SetCustomizerString("LDR_P_ShowEditorButtons", res, culture);
            // Time slot range errors for the start and end date-times. There are separate keys for
            // the general case and for the SetRange case, four keys in all, followed by the delete
            // captions and message for the day view and the single month view.
            SetCustomizerString("LDR_TimeSlotRange_EndDateTime_Error", res, culture);
            SetCustomizerString("LDR_TimeSlotRange_SetRange_EndDateTime_Error", res, culture);
            SetCustomizerString("LDR_TimeSlotRange_SetRange_StartDateTime_Error", res, culture);
            SetCustomizerString("LDR_TimeSlotRange_StartDateTime_Error", res, culture);
            SetCustomizerString("LDR_UltraDayView_DeleteAppointmentsCaption", res, culture);
            SetCustomizerString("LDR_UltraMonthViewSingle_DeleteActivitiesCaption", res, culture);
            SetCustomizerString("LDR_UltraMonthViewSingle_DeleteActivitiesMsg", res, culture);
            // LOC_ unit words come in singular and plural pairs: Day/Days, Hour/Hours,
            // Minute/Minutes, Month/Months, Week/Weeks and Year/Years. LOC_ZeroMinutes is a
            // separate key. Both members of each pair are passed, so whichever form the control
            // asks for has gone through SetCustomizerString.
            SetCustomizerString("LOC_Day", res, culture);
            SetCustomizerString("LOC_Days", res, culture);
            // Three entries for the days-of-week combo, Day, Weekday and WeekendDay, sit in
            // alphabetical position between LOC_Days and LOC_First. The other LOC_ keys continue
            // after them.
            SetCustomizerString("LOC_DaysOfWeekCombo_Day", res, culture);
            SetCustomizerString("LOC_DaysOfWeekCombo_Weekday", res, culture);
            SetCustomizerString("LOC_DaysOfWeekCombo_WeekendDay", res, culture);
            // Ordinal words First, Second, Third, Fourth and Last are spread through the LOC_ run
            // by alphabetical order, not by numeric order. LOC_Second, for example, is found
            // between LOC_Months and LOC_Third.
            SetCustomizerString("LOC_First", res, culture);
            SetCustomizerString("LOC_Fourth", res, culture);
            SetCustomizerString("LOC_Hour", res, culture);
            SetCustomizerString("LOC_Hours", res, culture);
            SetCustomizerString("LOC_Last", res, culture);
            SetCustomizerString("LOC_Minute", res, culture);
            SetCustomizerString("LOC_Minutes", res, culture);
            SetCustomizerString("LOC_Month", res, culture);
            SetCustomizerString("LOC_Months", res, culture);
            SetCustomizerString("LOC_Second", res, culture);
            SetCustomizerString("LOC_Third", res, culture);
            SetCustomizerString("LOC_Week", res, culture);
            SetCustomizerString("LOC_Weeks", res, culture);
            SetCustomizerString("LOC_Year", res, culture);
            SetCustomizerString("LOC_Years", res, culture);
            SetCustomizerString("LOC_ZeroMinutes", res, culture);
            // Default-value tokens for the type converters of logical day duration and logical day
            // offset, followed by the error and caption for exceeding the maximum number of
            // selected days.
            SetCustomizerString("LogicalDayDuration_TypeConverter_DefaultValueToken", res, culture);
            SetCustomizerString("LogicalDayOffset_TypeConverter_DefaultValueToken", res, culture);
            SetCustomizerString("MaxSelectedDaysExceededError", res, culture);
            SetCustomizerString("MaxSelectedDaysExceededError_MessageBoxCaption", res, culture);
            // Accessibility and tooltip texts: the month scroll button display name, the tooltip
            // of the more-activity indicator, and the Office2007 more-items indicator. That
            // indicator has four keys: DefaultAction, DisplayName, Down and Up.
            SetCustomizerString("MonthScrollButtonUIElement_Accessibility_DisplayName", res, culture);
            SetCustomizerString("MoreActivityIndicator_ToolTip_Text", res, culture);
            // Property descriptions for notes data binding. The P_ infix marks property keys, and
            // each member-name property (AllProperties, DataKey, Date, Description, OwnerKey) has
            // its own key. The two SerializationMode keys and the DateTimeFormatString key follow
            // the same pattern.
            SetCustomizerString("NotesDataBinding_P_AllPropertiesMember", res, culture);
            SetCustomizerString("NotesDataBinding_P_AllPropertiesMemberSerializationMode", res, culture);
            SetCustomizerString("NotesDataBinding_P_DataKeyMember", res, culture);
            SetCustomizerString("NotesDataBinding_P_DateMember", res, culture);
            SetCustomizerString("NotesDataBinding_P_DateMembersSerializationMode", res, culture);
            SetCustomizerString("NotesDataBinding_P_DateTimeFormatString", res, culture);
            SetCustomizerString("NotesDataBinding_P_DescriptionMember", res, culture);
            SetCustomizerString("NotesDataBinding_P_OwnerKeyMember", res, culture);
            SetCustomizerString("Office2007MoreItemsIndicatorAccessibleObject_DefaultAction", res, culture);
            SetCustomizerString("Office2007MoreItemsIndicatorAccessibleObject_DisplayName", res, culture);
            SetCustomizerString("Office2007MoreItemsIndicatorAccessibleObject_Down", res, culture);
            SetCustomizerString("Office2007MoreItemsIndicatorAccessibleObject_Up", res, culture);
            // This key is spelled with a capital O after the C in
            // Outlook2007COlorSchemeCollection. It is passed exactly as written, so any lookup
            // that uses the spelling is affected. The owner header accessible name follows it.
            SetCustomizerString("Outlook2007COlorSchemeCollection_BaseColorNotFound", res, culture);
            SetCustomizerString("OwnerHeaderUIElementAccessibleObject_DisplayName", res, culture);
            // Print strings for the calendar details style: a repeated appointment description, a
            // combined subject and location, a time range, an all-day time range, and a continued
            // date header. Notes-area headers follow, one key from the calendar info style and one
            // general PrintNotesAreaHeader key further down.
            SetCustomizerString("PrintCalendarDetailsApptDescriptionRepeated", res, culture);
            SetCustomizerString("PrintCalendarDetailsApptSubjectLocationCombined", res, culture);
            SetCustomizerString("PrintCalendarDetailsApptTimeRange", res, culture);
            SetCustomizerString("PrintCalendarDetailsApptTimeRangeAllDay", res, culture);
            SetCustomizerString("PrintCalendarDetailsContinuedDateHeader", res, culture);
            SetCustomizerString("PrintCalendarInfoNotesAreaHeader", res, culture);
            // Print memo strings. There are recurrence summaries for daily, monthly, weekly and
            // yearly patterns plus a no-recurrence text. Field labels for end, location,
            // recurrence, recurrence pattern, start and subject are each passed separately.
            SetCustomizerString("PrintMemo_NoRecurrenceInformation", res, culture);
            SetCustomizerString("PrintMemo_RecurrenceDaily", res, culture);
            SetCustomizerString("PrintMemo_RecurrenceMonthly", res, culture);
            SetCustomizerString("PrintMemo_RecurrenceWeekly", res, culture);
            SetCustomizerString("PrintMemo_RecurrenceYearly", res, culture);
            SetCustomizerString("PrintMemoLabel_End", res, culture);
            SetCustomizerString("PrintMemoLabel_Location", res, culture);
            SetCustomizerString("PrintMemoLabel_Recurrence", res, culture);
            SetCustomizerString("PrintMemoLabel_RecurrencePattern", res, culture);
            SetCustomizerString("PrintMemoLabel_Start", res, culture);
            SetCustomizerString("PrintMemoLabel_Subject", res, culture);
            SetCustomizerString("PrintNotesAreaHeader", res, culture);
            // Recurrence description strings. Most pattern keys come in pairs: a base form and a
            // _WithTime form, for example Recurrence_Daily and Recurrence_Daily_WithTime. Monthly
            // and yearly each split further into Calculated and Explicit, which gives four keys
            // for each of those two frequencies. Weekly splits into n_Weeks and One_Week, each
            // with and without time.
            SetCustomizerString("Recurrence_Daily", res, culture);
            SetCustomizerString("Recurrence_Daily_WithTime", res, culture);
            SetCustomizerString("Recurrence_Day", res, culture);
            SetCustomizerString("Recurrence_DayNumber", res, culture);
            // The numbered day-of-week keys in this list run from Recurrence_DayOfWeek2 through
            // Recurrence_DayOfWeek7, which is six keys. They are passed in ascending numeric
            // order, which here is also their alphabetical order.
            SetCustomizerString("Recurrence_DayOfWeek2", res, culture);
            SetCustomizerString("Recurrence_DayOfWeek3", res, culture);
            SetCustomizerString("Recurrence_DayOfWeek4", res, culture);
            SetCustomizerString("Recurrence_DayOfWeek5", res, culture);
            SetCustomizerString("Recurrence_DayOfWeek6", res, culture);
            SetCustomizerString("Recurrence_DayOfWeek7", res, culture);
            SetCustomizerString("Recurrence_Every_Day", res, culture);
            SetCustomizerString("Recurrence_Every_Quantifier", res, culture);
            SetCustomizerString("Recurrence_Every_Weekday", res, culture);
            SetCustomizerString("Recurrence_Monthly_Calculated", res, culture);
            SetCustomizerString("Recurrence_Monthly_Calculated_WithTime", res, culture);
            SetCustomizerString("Recurrence_Monthly_Explicit", res, culture);
            SetCustomizerString("Recurrence_Monthly_Explicit_WithTime", res, culture);
            // Time phrases used inside recurrence descriptions: At, From_For and From_To. The
            // weekday and weekend-day words follow them.
            SetCustomizerString("Recurrence_Time_At", res, culture);
            SetCustomizerString("Recurrence_Time_From_For", res, culture);
            SetCustomizerString("Recurrence_Time_From_To", res, culture);
            SetCustomizerString("Recurrence_WeekDay", res, culture);
            SetCustomizerString("Recurrence_Weekend_Day", res, culture);
            SetCustomizerString("Recurrence_Weekly_n_Weeks", res, culture);
            SetCustomizerString("Recurrence_Weekly_n_Weeks_WithTime", res, culture);
            SetCustomizerString("Recurrence_Weekly_One_Week", res, culture);
            SetCustomizerString("Recurrence_Weekly_One_Week_WithTime", res, culture);
            SetCustomizerString("Recurrence_Yearly_Calculated", res, culture);
            SetCustomizerString("Recurrence_Yearly_Calculated_WithTime", res, culture);
            SetCustomizerString("Recurrence_Yearly_Explicit", res, culture);
            SetCustomizerString("Recurrence_Yearly_Explicit_WithTime", res, culture);
            // The RecurrenceDialog block begins with accessible descriptions for the appointment
            // duration, end and start. Then come the Cancel, OK and Remove Recurrence button
            // texts, which use the cmd prefix.
            SetCustomizerString("RecurrenceDialog_Appointment_Duration_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Appointment_End_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Appointment_Start_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_cmdCancel_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_cmdOk_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_cmdRemoveRecurrence_Text", res, culture);
            // Daily-pattern accessibility keys. AllDays has both a description and a name key,
            // while Weekdays appears here only with a description key. The dialog's error captions
            // and messages follow, keyed exactly as written, including RecurrencePatterIsInvalid.
            SetCustomizerString("RecurrenceDialog_Daily_AllDays_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Daily_AllDays_AccessibleName", res, culture);
            SetCustomizerString("RecurrenceDialog_Daily_Weekdays_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Error_DurationCannotExceedFrequency", res, culture);
            SetCustomizerString("RecurrenceDialog_Error_MessageBox_Caption", res, culture);
            SetCustomizerString("RecurrenceDialog_Error_RecurrencePatterIsInvalid", res, culture);
            // Frame (fra), label (lbl) and option (opt) captions of the recurrence dialog. The
            // prefix follows the control kind, so pattern-interval labels for daily, weekly and
            // monthly appear under lbl. Daily, weekly and monthly alternatives appear under opt,
            // and each caption is one key.
            SetCustomizerString("RecurrenceDialog_fraAppointmentTime_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_fraRecurrencePattern_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_fraRecurrenceRange_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblCalculatedYearly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblEndTime_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblOccurrenceDuration_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblOccurrenceStartTime_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblPatternInterval1_Weekly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblPatternInterval1Monthly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblPatternInterval2Monthly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblPatternInterval2Weekly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblPatternInterval3Monthly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblPatternInterval4Monthly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblPatternIntervalDaily_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblRangeMaxOccurrences_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblRangeStartDate_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_lblYearlyExplicitLabel_Text", res, culture);
            // Monthly-pattern accessibility keys come in description and name pairs, for the day
            // of week and for the interval. They are passed in the same alphabetical order as the
            // rest.
            SetCustomizerString("RecurrenceDialog_Monthly_DayOfWeek_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Monthly_DayOfWeek_AccessibleName", res, culture);
            SetCustomizerString("RecurrenceDialog_Monthly_Interval_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Monthly_Interval_AccessibleName", res, culture);
            // Option captions cover the frequency choices (daily, weekly, monthly, yearly), the
            // calculated versus explicit choices for monthly and yearly, and the three range
            // limits: by date, by number of occurrences, and no limit.
            SetCustomizerString("RecurrenceDialog_optAllDays_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optAllWeekdays_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optCalculatedMonthly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optCalculatedYearly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optDaily_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optExplicitMonthly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optExplicitYearly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optLimitByDate_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optLimitByNumberOfOccurrences_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optMonthly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optNoLimit_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optWeekly_Text", res, culture);
            SetCustomizerString("RecurrenceDialog_optYearly_Text", res, culture);
            // Accessible descriptions for each pattern page: daily, monthly, weekly and yearly.
            // The prompt caption and the prompt about removing variances follow.
            SetCustomizerString("RecurrenceDialog_Pattern_Daily_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Pattern_Monthly_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Pattern_Weekly_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Pattern_Yearly_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Prompt_MessageBox_Caption", res, culture);
            SetCustomizerString("RecurrenceDialog_Prompt_OkToRemoveVariances", res, culture);
            // Range accessible descriptions for end after occurrences, end by date, no end and
            // start. Then come the remove-recurrence description and the dialog title.
            SetCustomizerString("RecurrenceDialog_Range_EndAfterOccurrences_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Range_EndByDate_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Range_NoEnd_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Range_Start_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_RemoveRecurrence_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Title", res, culture);
            SetCustomizerString("RecurrenceDialog_ValidateAppointmentRecurrence_Message_InvalidTime", res, culture);
            // The call is wrapped over two lines only because of its length. Its arguments, res
            // and culture, are the same as on every other line, and the next two wrapped calls
            // work the same way.
            SetCustomizerString("RecurrenceDialog_ValidateAppointmentRecurrence_Message_LogicalDayDuration",
                res, culture);
            SetCustomizerString("RecurrenceDialog_ValidateAppointmentRecurrence_Message_LogicalDayOffset", res,
                culture);
            SetCustomizerString("RecurrenceDialog_ValidateAppointmentRecurrence_Title", res, culture);
            // Remaining recurrence dialog keys: the warning caption, then description and name
            // pairs for the weekly interval, the yearly day of month and the yearly explicit
            // setting.
            SetCustomizerString("RecurrenceDialog_Warning_MessageBox_Caption", res, culture);
            SetCustomizerString("RecurrenceDialog_Weekly_Interval_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Weekly_Interval_AccessibleName", res, culture);
            SetCustomizerString("RecurrenceDialog_Yearly_DayOfMonth_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Yearly_DayOfMonth_AccessibleName", res, culture);
            SetCustomizerString("RecurrenceDialog_Yearly_Explicit_AccessibleDescription", res, culture);
            SetCustomizerString("RecurrenceDialog_Yearly_Explicit_AccessibleName", res, culture);
            // Keys of the edit-type dialog, which asks about a recurring item. Open and delete
            // each have a title and a description. The occurrence and series options each have an
            // OpenText and a DeleteText, four option keys in all.
            SetCustomizerString("RecurrenceEditTypeDialog_cmdCancel_Text", res, culture);
            SetCustomizerString("RecurrenceEditTypeDialog_cmdOk_Text", res, culture);
            SetCustomizerString("RecurrenceEditTypeDialog_DeleteDescription", res, culture);
            SetCustomizerString("RecurrenceEditTypeDialog_DeleteTitle", res, culture);
            SetCustomizerString("RecurrenceEditTypeDialog_Exception_InvalidAppointment", res, culture);
            SetCustomizerString("RecurrenceEditTypeDialog_OpenDescription", res, culture);
            SetCustomizerString("RecurrenceEditTypeDialog_OpenTitle", res, culture);
            SetCustomizerString("RecurrenceEditTypeDialog_optOccurrence_DeleteText", res, culture);
            SetCustomizerString("RecurrenceEditTypeDialog_optOccurrence_OpenText", res, culture);
            SetCustomizerString("RecurrenceEditTypeDialog_optSeries_DeleteText", res, culture);
            SetCustomizerString("RecurrenceEditTypeDialog_optSeries_OpenText", res, culture);
            // Reminder dialog item texts form a grid of count, unit and direction, where every
            // entry has a Before and an Overdue key. Hours, minutes, months and weeks each have
            // Zero, One and Multiple forms, while days has Zero and Multiple forms here. Keeping
            // both directions for each form means adding a new unit takes two lines per count
            // form.
            SetCustomizerString("ReminderClickSnooze", res, culture);
            SetCustomizerString("ReminderDialogItemMultipleDaysBefore", res, culture);
            SetCustomizerString("ReminderDialogItemMultipleDaysOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemMultipleHoursBefore", res, culture);
            SetCustomizerString("ReminderDialogItemMultipleHoursOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemMultipleMinutesBefore", res, culture);
            SetCustomizerString("ReminderDialogItemMultipleMinutesOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemMultipleMonthsBefore", res, culture);
            SetCustomizerString("ReminderDialogItemMultipleMonthsOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemMultipleWeeksBefore", res, culture);
            SetCustomizerString("ReminderDialogItemMultipleWeeksOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemOneHourBefore", res, culture);
            SetCustomizerString("ReminderDialogItemOneHourOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemOneMinuteBefore", res, culture);
            SetCustomizerString("ReminderDialogItemOneMinuteOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemOneMonthBefore", res, culture);
            SetCustomizerString("ReminderDialogItemOneMonthOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemOneWeekBefore", res, culture);
            SetCustomizerString("ReminderDialogItemOneWeekOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemZeroDaysBefore", res, culture);
            SetCustomizerString("ReminderDialogItemZeroDaysOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemZeroHoursBefore", res, culture);
            SetCustomizerString("ReminderDialogItemZeroHoursOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemZeroMinutesBefore", res, culture);
            SetCustomizerString("ReminderDialogItemZeroMinutesOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemZeroMonthsBefore", res, culture);
            SetCustomizerString("ReminderDialogItemZeroMonthsOverdue", res, culture);
            SetCustomizerString("ReminderDialogItemZeroWeeksBefore", res, culture);
            SetCustomizerString("ReminderDialogItemZeroWeeksOverdue", res, culture);
            // Reminder dialog captions for subject, location and start time. Single-item and
            // multiple-item selection each have one key per field, followed by the invalid-snooze
            // message and the two window titles, for one or for several reminders.
            SetCustomizerString("ReminderDialogMessageTitle", res, culture);
            SetCustomizerString("ReminderDialogMultipleItemsSelectedLocation", res, culture);
            SetCustomizerString("ReminderDialogMultipleItemsSelectedStartTime", res, culture);
            SetCustomizerString("ReminderDialogMultipleItemsSelectedSubject", res, culture);
            SetCustomizerString("ReminderDialogSingleItemSelectedLocation", res, culture);
            SetCustomizerString("ReminderDialogSingleItemSelectedStartTime", res, culture);
            SetCustomizerString("ReminderDialogSingleItemSelectedSubject", res, culture);
            SetCustomizerString("ReminderDialogSnoozeTimeInvalid", res, culture);
            SetCustomizerString("ReminderDialogTitleMultipleReminders", res, culture);
            SetCustomizerString("ReminderDialogTitleSingleReminder", res, culture);
            // Reminder buttons Dismiss, DismissAll, OpenItem and Snooze each have a text key and
            // an _AccessibleDescription key. ReminderDueIn is unpaired and sits between them in
            // alphabetical order.
            SetCustomizerString("ReminderDismiss", res, culture);
            SetCustomizerString("ReminderDismiss_AccessibleDescription", res, culture);
            SetCustomizerString("ReminderDismissAll", res, culture);
            SetCustomizerString("ReminderDismissAll_AccessibleDescription", res, culture);
            SetCustomizerString("ReminderDueIn", res, culture);
            SetCustomizerString("ReminderOpenItem", res, culture);
            SetCustomizerString("ReminderOpenItem_AccessibleDescription", res, culture);
            SetCustomizerString("ReminderSnooze", res, culture);
            SetCustomizerString("ReminderSnooze_AccessibleDescription", res, culture);
            // Snooze-time phrases for each unit: day, hour, minute, month and week. Each unit has
            // singular and plural forms, each After and Before start, plus a bare Unit key, so
            // there are five keys per unit. One BeforeAppointmentIndicator key precedes them.
            SetCustomizerString("ReminderSnoozeTimeBeforeAppointmentIndicator", res, culture);
            SetCustomizerString("ReminderSnoozeTimeDayAfterStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeDayBeforeStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeDaysAfterStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeDaysBeforeStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeDayUnit", res, culture);
            SetCustomizerString("ReminderSnoozeTimeHourAfterStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeHourBeforeStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeHoursAfterStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeHoursBeforeStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeHourUnit", res, culture);
            SetCustomizerString("ReminderSnoozeTimeMinuteAfterStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeMinuteBeforeStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeMinutesAfterStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeMinutesBeforeStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeMinuteUnit", res, culture);
            SetCustomizerString("ReminderSnoozeTimeMonthAfterStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeMonthBeforeStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeMonthsAfterStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeMonthsBeforeStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeMonthUnit", res, culture);
            SetCustomizerString("ReminderSnoozeTimeWeekAfterStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeWeekBeforeStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeWeeksAfterStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeWeeksBeforeStart", res, culture);
            SetCustomizerString("ReminderSnoozeTimeWeekUnit", res, culture);
            // Miscellaneous keys: the empty selected-day-range message, the time slot accessible
            // name, the time span converter's value string, and the design-time action list texts
            // for the calendar combo's date buttons and spin buttons.
            SetCustomizerString("SelectedDayRangeCollectionEmpty", res, culture);
            SetCustomizerString("TimeSlotUIElementAccessibleObject_DisplayName", res, culture);
            SetCustomizerString("TimeSpanUITypeConverter_ValueString", res, culture);
            SetCustomizerString("UltraCalendarComboActionList_M_EditDateButtons_Description", res, culture);
            SetCustomizerString("UltraCalendarComboActionList_M_EditDateButtons_DisplayName", res, culture);
            SetCustomizerString("UltraCalendarComboActionList_P_SpinButtonsVisible_DisplayName", res, culture);
            // UltraCalendarInfo keys: its own name, the exceptions for an invalid logical day
            // duration and offset, the notes data-bindings property, and the action-list display
            // names for its design-time properties.
            SetCustomizerString("UltraCalendarInfo", res, culture);
            SetCustomizerString("UltraCalendarInfo_Exception_InvalidLogicalDayDuration", res, culture);
            SetCustomizerString("UltraCalendarInfo_Exception_InvalidLogicalDayOffset", res, culture);
            SetCustomizerString("UltraCalendarInfo_P_DataBindingsForNotes", res, culture);
            SetCustomizerString("UltraCalendarInfoActionList_P_AllowRecurringAppointments_DisplayName", res,
                culture);
            SetCustomizerString("UltraCalendarInfoActionList_P_FirstDayOfWeek_DisplayName", res, culture);
            SetCustomizerString("UltraCalendarInfoActionList_P_LogicalDayDuration_DisplayName", res, culture);
            SetCustomizerString("UltraCalendarInfoActionList_P_LogicalDayOffset_DisplayName", res, culture);
            SetCustomizerString("UltraCalendarInfoActionList_P_SaveSettingsCategories_DisplayName", res, culture);
            // Action-list display names for the calendar look, day view and multi-month view. Then
            // come the single month view's event, week header style and click-to-add property
            // keys, each passed once.
            SetCustomizerString("UltraCalendarLookActionList_P_SaveSettingsInfoCategories_DisplayName", res,
                culture);
            SetCustomizerString("UltraCalendarLookActionList_P_ViewStyle_DisplayName", res, culture);
            SetCustomizerString("UltraDayViewActionList_P_GroupingStyle_DisplayName", res, culture);
            SetCustomizerString("UltraMonthViewMultiActionList_P_TrailingDaysVisible_DisplayName", res, culture);
            SetCustomizerString("UltraMonthViewMultiActionList_P_WeekNumbersVisible_DisplayName", res, culture);
            SetCustomizerString("UltraMonthViewSingle_E_WeekHeaderClicked", res, culture);
            SetCustomizerString("UltraMonthViewSingle_P_WeekHeaderDisplayStyle", res, culture);
            SetCustomizerString("UltraMonthViewSingleBase_P_ShowClickToAddIndicator", res, culture);
            // Display names shared by the base schedule action list (calendar info, calendar look,
            // dock, owner display style, owner navigation style) and the print document action
            // list's document name and print style.
            SetCustomizerString("UltraScheduleActionListBase_P_CalendarInfo_DisplayName", res, culture);
            SetCustomizerString("UltraScheduleActionListBase_P_CalendarLook_DisplayName", res, culture);
            SetCustomizerString("UltraScheduleActionListBase_P_Dock_DisplayName", res, culture);
            SetCustomizerString("UltraScheduleActionListBase_P_OwnerDisplayStyle_DisplayName", res, culture);
            SetCustomizerString("UltraScheduleActionListBase_P_OwnerNavigationStyle_DisplayName", res, culture);
            SetCustomizerString("UltraSchedulePrintDocumentActionList_P_DocumentName_DisplayName", res, culture);
            SetCustomizerString("UltraSchedulePrintDocumentActionList_P_PrintStyle_DisplayName", res, culture);
            // The last keys are the default name for an unassigned owner, the double-click default
            // action, and the year scroll button's accessible name and tooltip. Anything added
            // after these should keep the alphabetical order used above.
            SetCustomizerString("UnassignedOwner_DefaultName", res, culture);
            SetCustomizerString("WinScheduleAccessibleObject_DefaultAction_DoubleClick", res, culture);
            SetCustomizerString("YearScrollButtonUIElement_Accessibility_DisplayName", res, culture);
            SetCustomizerString("YearScrollButtonUIElement_ToolTipText", res, culture);
        }

        #endregion Data
    }
}

/*
 * Holds one day's time slots for a WeekProfile, loads them from and writes them to a location's
 * per-day schedule arrays, and keeps the slots free of overlaps while editing. FillObject and
 * InsertUpdate read and write at most three slots per day, choosing the inherited or local arrays
 * by WeekProfile.InheritActive. Committing an edit fits the other slots around the edited one on
 * the same day. It also trims next-day slots and the previous day's last slot where a slot reaches
 * across midnight. SlotIndex must equal a slot's position in TimeSlots, which AddNewTimeSlot and
 * Compress maintain. Slot PropertyChanged events are forwarded to this day's listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class WeekDay : INotifyPropertyChanged
    {
        /// <summary>
        /// The parent object (set in the constructor).
        /// </summary>
        public WeekProfile WeekProfile;


        /// <summary>
        /// Position of this day in the profile; the previous- and next-day helpers of WeekProfile
        /// compute neighbours from it.
        /// </summary>
        public int DayIndex { get; internal set; }
        public List<TimeSlot> TimeSlots { get; private set; }
        public int SlotCount { get { return TimeSlots.Count; } }

        public bool IsNewTimeSlotPossible
        { 
            get
            {
                // The previous day's last active slot counts as one slot here when it ends in this
                // day, so the daily limit of 3 covers carry-overs. For example, 2 local slots plus
                // such a carry-over gives 3, and no new slot is possible.
                int ActiveTimeSlots = CountActiveTimeSlots();
                TimeSlot LastActiveTSfromPrevDay = GetLastActivTimeSlotFromPrevDay();
                if ((LastActiveTSfromPrevDay != null) && LastActiveTSfromPrevDay.IsEndInNextDay)
                {
                    ActiveTimeSlots++;
                }
                return (ActiveTimeSlots < 3);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public WeekDay(int dayIndex, WeekProfile weekProfile)
        {
            DayIndex = dayIndex;
            this.WeekProfile = weekProfile;
            TimeSlots = new List<TimeSlot>();
        }

        private void RemoveTimeSlot(TimeSlot timeSlot)
        {
            // Unsubscribing before removal stops a discarded slot from still forwarding its change
            // events through this day.
            timeSlot.PropertyChanged -= TimeSlot_PropertyChanged;
            TimeSlots.Remove(timeSlot);
        }

        internal int CountActiveTimeSlots()
        {
            return GetActiveSortedTimeSlots().Count;
        }

        internal void FillObject(ILocation item, float TempCoolingDefault)
        {
            // Removing one slot at a time through RemoveTimeSlot detaches each event handler;
            // clearing the list directly would leave them subscribed.
            while (TimeSlots.Count != 0)
            {
                RemoveTimeSlot(TimeSlots[0]);
            }
            bool bHasInheritance = this.WeekProfile.InheritActive;
            for (int i = 0; i < 3; i++)
            {
                // Entry i of the schedule arrays is slot i of this day. Entries flagged inactive
                // are skipped, so they create no slot.
                bool bActive = bHasInheritance ? item.ScheduleTimeRangeInherit[DayIndex, i] : item.ScheduleTimeRangeLocal[DayIndex, i];
                if (bActive)
                {
                    // The slot list is empty at this point, so each active entry gets a new slot
                    // whose index is the count so far. For example, if only entries 1 and 2 are
                    // active, they become slots 0 and 1.
                    TimeSlot timeSlot = (i < SlotCount) ? TimeSlots[i] : AddNewTimeSlot();
                    timeSlot.Active = true;
                    timeSlot.Start = bHasInheritance ? item.ScheduleStartTimeInherit[DayIndex, i] : item.ScheduleStartTimeLocal[DayIndex, i];
                    timeSlot.TempCoolingMax = this.WeekProfile.TempLevel.MaxTempCooling;
                    timeSlot.TempCoolingMin = this.WeekProfile.TempLevel.MinTempCooling;
                    timeSlot.TempHeatingMax = this.WeekProfile.TempLevel.MaxTemp;
                    timeSlot.TempHeatingMin = this.WeekProfile.TempLevel.MinTemp;
                    timeSlot.End = bHasInheritance ? item.ScheduleEndTimeInherit[DayIndex, i] : item.ScheduleEndTimeLocal[DayIndex, i];
                    timeSlot.Temp = bHasInheritance ? item.ScheduleTempInherit[DayIndex, i] : item.ScheduleTempLocal[DayIndex, i];

                    // The heating temperature is clamped into the level's heating range, for
                    // example 35 with a 5 to 30 range becomes 30.
                    if (timeSlot.Temp < timeSlot.TempHeatingMin)
                    {
                        timeSlot.Temp = timeSlot.TempHeatingMin;
                    }
                    if (timeSlot.Temp > timeSlot.TempHeatingMax)
                    {
                        timeSlot.Temp = timeSlot.TempHeatingMax;
                    }

                    timeSlot.TempCooling = bHasInheritance ? item.ScheduleTempCoolingInherit[DayIndex, i] : item.ScheduleTempCoolingLocal[DayIndex, i];

                    if (timeSlot.TempCooling < timeSlot.TempCoolingMin)
                    {
                        timeSlot.TempCooling = timeSlot.TempCoolingMin;
                    }
                    // Cooling values of 100 or more are stored as exactly 100 instead of being
                    // clamped to the maximum. With a range of 18 to 30, 15 becomes 18, 35 becomes
                    // 30 and 120 becomes 100.
                    if (timeSlot.TempCooling >= 100f)
                    {
                        timeSlot.TempCooling = 100f;
                    }
                    else if (timeSlot.TempCooling > timeSlot.TempCoolingMax)
                    {
                        timeSlot.TempCooling = timeSlot.TempCoolingMax;
                    }                    

                    timeSlot.TempCoolingDefault = TempCoolingDefault;

                    timeSlot.UpdateOldTimeSlot();
                }
            }
        }

        internal void InsertUpdate(ILocation item)
        {
            // An inherited schedule is never written back; only the local arrays are updated, and
            // only when inheritance is off.
            if (this.WeekProfile.InheritActive)
                return;

            // All three entries are cleared first, so a day that now has fewer active slots leaves
            // no stale active entries behind.
            for (int i = 0; i < 3; i++)
            {
                item.ScheduleTimeRangeLocal[DayIndex, i] = false;
            }

            List<TimeSlot> sortedList = GetActiveSortedTimeSlots();
            // Active slots are written in TimeSlot's own sort order into entries 0 to n-1,
            // whatever their SlotIndex.
            for (int i = 0; i < sortedList.Count; i++)
            {
                item.ScheduleTimeRangeLocal[DayIndex, i] = sortedList[i].Active;
                item.ScheduleStartTimeLocal[DayIndex, i] = sortedList[i].Start;
                item.ScheduleEndTimeLocal[DayIndex, i] = sortedList[i].End;
                item.ScheduleTempLocal[DayIndex, i] = sortedList[i].Temp;
                item.ScheduleTempCoolingLocal[DayIndex, i] = sortedList[i].TempCooling;
                sortedList[i].UpdateOldTimeSlot();
            }
        }

        public TimeSlot AddNewTimeSlot()
        {
            // The new slot's SlotIndex is the current count, which keeps the index equal to its
            // list position.
            TimeSlot ts = new TimeSlot(TimeSlots.Count, this);
            ts.PropertyChanged += TimeSlot_PropertyChanged;
            TimeSlots.Add(ts);
            return ts;
        }

        public TimeSlot GetTimeSlot(int slotIndex)
        {
            // Any index outside 0 to Count-1 throws ArgumentException, including every index when
            // the day has no slots.
            if (slotIndex < 0 || slotIndex > (TimeSlots.Count - 1))
            {
                throw new ArgumentException();
            }
            return TimeSlots[slotIndex];
        }

        public TimeSlot GetLastActivTimeSlot()
        {
            TimeSlot lastActivTimeSlot = null;
            foreach (TimeSlot ts in TimeSlots)
            {
                if (ts.Active)
                {
                    // Keeps the greatest active slot by TimeSlot.CompareTo; returns null when no
                    // slot is active.
                    if (lastActivTimeSlot == null || ts.CompareTo(lastActivTimeSlot) > 0)
                    {
                        lastActivTimeSlot = ts;
                    }
                }
            }
            return lastActivTimeSlot;
        }

        public TimeSlot GetLastActivTimeSlotFromPrevDay()
        {
            int prevDayIndex = WeekProfile.CalculatePrevDayIndex(DayIndex);
            return WeekProfile.GetLastActivTimeSlot(prevDayIndex);
        }

        public List<TimeSlot> GetActiveSortedTimeSlots()
        {
            List<TimeSlot> tsList = new List<TimeSlot>();
            foreach (TimeSlot ts in TimeSlots)
            {
                if (ts.Active)
                {
                    tsList.Add(ts);
                }
            }
            // Sorting uses TimeSlot's IComparable implementation; the list holds only active
            // slots, and the caller owns the new list.
            tsList.Sort();
            return tsList;
        }

        internal void UpdateTimeSlotsForEdit(TimeSlot timeSlot)
        {
            // Each other slot is trimmed or marked deleted relative to the edited slot before the
            // edited values are copied. timeSlot can be a separate edit copy, which
            // AdaptValuesFrom writes into the stored slot at its SlotIndex.
            foreach (TimeSlot ts in TimeSlots)
            {
                if (ts.SlotIndex != timeSlot.SlotIndex)
                {
                    Check_A_AndFit_B(timeSlot, ts);
                }
            }
            TimeSlots[timeSlot.SlotIndex].AdaptValuesFrom(timeSlot);
        }

        internal void UpdateTimeSlotsForDeselekt(TimeSlot timeSlot)
        {
            UpdateTimeSlotsForEdit(timeSlot);

            // A slot with IsEndSmallerThenStart spills into the next day, so the next day's slots
            // are fitted around that part. Each slot's Active flag is then set from IsDeleted, so
            // later counts ignore deleted slots.
            WeekDay nextDay = WeekProfile.GetWeekDay(WeekProfile.CalculateNextDayIndex(DayIndex));
            foreach (TimeSlot currTS in nextDay.TimeSlots)
            {
                Check_A_AndFit_B_FromNextDay(timeSlot, currTS);
                currTS.Active = !currTS.IsDeleted;
                currTS.UpdateBackupTimeSlot();
            }

            // The previous day's last slot may spill into this day, and its end is pulled back to
            // the edited slot's start.
            TimeSlot lastActTSfromPrevDay = GetLastActivTimeSlotFromPrevDay();
            if (lastActTSfromPrevDay != null)
            {
                Check_A_AndFit_B_FromPrevDay(timeSlot, lastActTSfromPrevDay);
                lastActTSfromPrevDay.UpdateBackupTimeSlot();
            }

            // The next day's count is taken after its deletions above. If the edited slot ends in
            // a full next day, its end is moved to midnight, for example 02:30 becomes 00:00, and
            // the profile is notified.
            bool bThreeSlotsOnNextDay = nextDay.CountActiveTimeSlots() == 3;
            if (timeSlot.IsEndInNextDay && bThreeSlotsOnNextDay)
            {
                timeSlot.End = timeSlot.End.AddMinutes(0 - timeSlot.End.Minute).AddHours(0 - timeSlot.End.Hour);
                TimeSlots[timeSlot.SlotIndex].AdaptValuesFrom(timeSlot);
                WeekProfile.OnNextDayHasThreeSlotsInfo();
            }
            // Slots marked deleted during fitting become inactive here, and each slot's backup is
            // refreshed.
            foreach (TimeSlot ts in TimeSlots)
            {
                ts.Active = !ts.IsDeleted;
                ts.UpdateBackupTimeSlot();
            }
        }

        internal bool IsCopyPossible(TimeSlot timeSlot)
        {
            // The base capacity rule is the same as in IsNewTimeSlotPossible: fewer than 3 slots,
            // counting a carry-over from the previous day.
            int ActiveTimeSlots = CountActiveTimeSlots();
            TimeSlot LastActiveTSfromPrevDay = GetLastActivTimeSlotFromPrevDay();
            if ((LastActiveTSfromPrevDay != null) && LastActiveTSfromPrevDay.IsEndInNextDay)
            {
                ActiveTimeSlots++;
            }
            bool bPossible = (ActiveTimeSlots < 3);

            foreach (TimeSlot ts in TimeSlots)
            {
                if (ts.Active)
                {
                    // A copy that fully covers an existing active slot is allowed even on a full
                    // day, because fitting marks the covered slot deleted.
                    if (Check_A_Surrounds_B(timeSlot, ts))
                    {
                        bPossible = true;
                        return bPossible;
                    }
                }
            }
            // A copy starting exactly at 00:00 is allowed when the previous day carries over,
            // because fitting trims that carry-over to end at the copy's start.
            if ((LastActiveTSfromPrevDay != null) && LastActiveTSfromPrevDay.IsEndInNextDay)
            {
                if (timeSlot.Start.Hour == 0)
                {
                    if (timeSlot.Start.Minute == 0)
                    {
                        bPossible = true;
                    }
                }
            }

            return bPossible;
        }

        internal void CopyTimeSlot(TimeSlot timeSlot)
        {
            if (IsCopyPossible(timeSlot))
            {
                // An empty slot is appended, and timeSlot takes its index, so committing writes
                // the copied values into that new slot.
                TimeSlot newTimeSlot = AddNewTimeSlot();
                timeSlot.SlotIndex = newTimeSlot.SlotIndex;
                UpdateTimeSlotsForDeselekt(timeSlot);
            }
        }

        internal void Compress()
        {
            List<TimeSlot> sortedList = GetActiveSortedTimeSlots();
            // Walks backwards so chains merge fully. For 06–08, 08–10 and 10–12 all at 21°, the
            // last pair first gives 08–12, and then 06–08 absorbs it to give 06–12.
            for (int i = sortedList.Count - 1; i > 0; i--)
            {
                TimeSlot ts_A = sortedList[i - 1];
                TimeSlot ts_B = sortedList[i];
                bool bEqual_B_to_A = ts_A.Active && ts_B.Active;
                bEqual_B_to_A = bEqual_B_to_A && (ts_A.End == ts_B.Start);
                bEqual_B_to_A = bEqual_B_to_A && (ts_A.Temp == ts_B.Temp);
                if (bEqual_B_to_A)
                {
                    // Cooling only has to match when cooling is enabled in the profile; otherwise
                    // equal heating temperature and touching times are enough.
                    if (WeekProfile.CoolingDisabled
                        ||
                        ((ts_A.TempCooling == ts_B.TempCooling) && (ts_A.IsCoolingEnabled == ts_B.IsCoolingEnabled)))
                    {
                        // If the later slot ends in the next day past the earlier slot's start,
                        // its end is cut to that start before merging.
                        if ((ts_B.IsEndInNextDay && (ts_A.Start < ts_B.End)))
                        {
                            ts_B.End = ts_A.Start;
                        }
                        ts_A.End = ts_B.End;
                        ts_B.Reset();
                    }
                }
            }

            // The list is rebuilt from the sorted active slots only, renumbering SlotIndex from 0.
            // This drops merged-away slots and any inactive slots.
            TimeSlots.Clear();

            foreach (TimeSlot ts in sortedList)
            {
                if (ts.Active)
                {
                    ts.SlotIndex = TimeSlots.Count;
                    TimeSlots.Add(ts);
                }
            }
        }

        internal void UpdateTimeSlotsForAbort(GuiTimeSlot timeSlot)
        {
            // Every slot other than the aborted one, and every next-day slot, is marked deleted if
            // inactive and restored from its backup values.
            foreach (TimeSlot ts in TimeSlots)
            {
                if (ts.SlotIndex != timeSlot.SlotIndex)
                {
                    ts.IsDeleted = !ts.Active;
                    ts.SetBackupValues();
                }
            }
            foreach (TimeSlot ts in WeekProfile.GetWeekDay(WeekProfile.CalculateNextDayIndex(DayIndex)).TimeSlots)
            {
                ts.IsDeleted = !ts.Active;
                ts.SetBackupValues();
            }
            TimeSlot lastActTSfromPrevDay = GetLastActivTimeSlotFromPrevDay();
            if (lastActTSfromPrevDay != null)
            {
                lastActTSfromPrevDay.SetBackupValues();
            }
            // A new slot is always the last one appended, so aborting it removes the last entry.
            // An existing slot instead reverts its own changes.
            if (timeSlot.IsNew)
            {
                RemoveTimeSlot(TimeSlots[SlotCount - 1]);
            }
            else
            {
                timeSlot.UndoChanges();
            }
        }

        #region Check

        private void Check_A_AndFit_B(TimeSlot a, TimeSlot b)
        {
            if (!a.Active || !b.Active)
                return;

            // A slot deleted by an earlier pass is restored when the edited slot no longer covers
            // it.
            b.IsDeleted = false;

            // Only the first matching case applies, and full coverage is checked first. The cases
            // are as follows: b covered is deleted; a overlapping b's start pushes b's start to
            // a's end; a starting inside b ends b at a's start.
            if (Check_A_Surrounds_B(a, b))
            {
                b.IsDeleted = true;
                b.SetBackupValues();
                return;
            }
            if (Check_A_StartsBefore_B_AndEndsIn_B(a, b))
            {
                b.Start = a.End;
                return;
            }
            if (Check_A_StartsInside_B_AndEndsBehind_B(a, b))
            {
                b.End = a.Start;
                return;
            }
            // When a sits inside b, b keeps only the part before a, for example b 08–12 with a
            // 09–10 becomes 08–09; the part after a is not kept.
            if (Check_A_Inside_B(a, b))
            {
                b.End = a.Start;
                return;
            }
        }

        private bool Check_A_Surrounds_B(TimeSlot a, TimeSlot b)
        {
            // A slot with IsEndSmallerThenStart is never surrounded by one without it. For
            // example, a 08–12 surrounds b 09–11, but does not surround b 22:00–02:00.
            if (b.IsEndSmallerThenStart && !a.IsEndSmallerThenStart)
                return false;

            if (a.Start <= b.Start && a.End >= b.End)
                return true;

            // An a with IsEndSmallerThenStart runs on past the end of the day, so it covers any b
            // that starts no earlier than a.
            if (a.Start <= b.Start && a.IsEndSmallerThenStart)
                return true;

            return false;
        }

        private bool Check_A_StartsBefore_B_AndEndsIn_B(TimeSlot a, TimeSlot b)
        {
            // For example, a 07–09 and b 08–12 match, and fitting moves b's start to 09.
            if (a.Start <= b.Start && (a.End > b.Start) && (a.End < b.End))
                return true;

            if (a.Start <= b.Start && (a.End > b.Start) && b.IsEndSmallerThenStart)
                return true;

            return false;
        }

        private bool Check_A_StartsInside_B_AndEndsBehind_B(TimeSlot a, TimeSlot b)
        {
            // For example, a 10–14 and b 08–12 match, and fitting ends b at 10.
            if ((a.Start > b.Start) && (a.Start < b.End) && a.End >= b.End)
                return true;

            if ((a.Start > b.Start) && (a.Start < b.End) && a.IsEndSmallerThenStart)
                return true;

            return false;
        }

        private bool Check_A_Inside_B(TimeSlot a, TimeSlot b)
        {
            if ((a.Start > b.Start) && (a.End <= b.End) && !a.IsEndSmallerThenStart)
                return true;

            if ((a.Start > b.Start) && b.IsEndSmallerThenStart)
                return true;

            return false;
        }

        //NextDay

        private void Check_A_AndFit_B_FromNextDay(TimeSlot a, TimeSlot b)
        {
            // Only a's part after midnight matters here, from 00:00 to a.End, matched against the
            // next day's slot b.
            if (!a.Active || !b.Active)
                return;

            if (Check_A_Surrounds_B_FromNextDay(a, b))
            {
                b.IsDeleted = true;
                b.SetBackupValues();
                return;
            }
            // b's start is only pushed to a's end while b's day has fewer than 3 active slots. For
            // example, a 22:00–02:00 moves b 01:00–05:00 to 02:00–05:00.
            if (Check_A_EndsIn_B_FromNextDay(a, b) && WeekProfile.GetWeekDay(b.DayIndex).CountActiveTimeSlots() < 3)
            {
                b.Start = a.End;
                return;
            }
        }

        private bool Check_A_Surrounds_B_FromNextDay(TimeSlot a, TimeSlot b)
        {
            if (!a.IsEndSmallerThenStart)
                return false;

            if (b.IsEndSmallerThenStart)
                return false;

            // For example, a 22:00–02:00 covers the next day's b 00:30–01:30, which is then marked
            // deleted.
            if (a.End >= b.End)
                return true;

            return false;
        }

        private bool Check_A_EndsIn_B_FromNextDay(TimeSlot a, TimeSlot b)
        {
            if (!a.IsEndSmallerThenStart)
                return false;

            if ((a.End > b.Start) && (a.End < b.End))
                return true;

            if ((a.End > b.Start) && b.IsEndSmallerThenStart)
                return true;

            return false;
        }

        //PrevDay

        private void Check_A_AndFit_B_FromPrevDay(TimeSlot a, TimeSlot b)
        {
            if (!a.Active || !b.Active)
                return;

            if (Check_A_StartsInside_B_FromPrevDay(a, b))
            {
                // For example, a previous-day slot 23:00–03:00 and an edited slot starting at
                // 01:00 make the previous slot end at 01:00.
                b.End = a.Start;
                return;
            }
        }

        private bool Check_A_StartsInside_B_FromPrevDay(TimeSlot a, TimeSlot b)
        {
            if (!b.IsEndSmallerThenStart)
                return false;

            if ((a.Start < b.End))
                return true;

            return false;
        }

        #endregion

        void TimeSlot_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                // The original sender, the TimeSlot, is passed on unchanged, so listeners on the
                // day can tell which slot changed.
                PropertyChanged(sender, e);
            }
        }

    }
}

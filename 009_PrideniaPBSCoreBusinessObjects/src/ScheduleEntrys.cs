using System;
using Csla;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Represents a list of ScheduleEntry
    /// </summary>
    /// <remarks>Unnecessary a specific DayOfWeek number like Mo=0, Tu=1, ...)</remarks>
    [System.Serializable]
    public class ScheduleEntrys : CslaBusinessListBase<ScheduleEntrys, ScheduleEntry>
    {
        [NonSerialized()]
        [NotUndoable()]
        ILocation _schedule;

        int _day;


        /// <summary>
        /// Builds 21 entries, days 0 to 6 with three ranges each, all in this one list.
        /// </summary>
        internal static ScheduleEntrys GetCompleteWeek(Pridenia.PBS.Core.ObjectModel.ILocation schedule, Schedule parent)
        {
            var result = new ScheduleEntrys();
            result._schedule = schedule;
            for (int n = 0; n < 7; n++)
            {
                for (int i = 0; i < 3; i++)
                {
                    result.Add(ScheduleEntry.Get(schedule, n, i, parent, result));
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the three ranges, indexes 0 to 2, for one day. Each entry keeps this list as its
        /// ParentEntrys so that same-day neighbours can be found.
        /// </summary>
        internal static ScheduleEntrys GetAll(Pridenia.PBS.Core.ObjectModel.ILocation schedule, int day, Schedule parent)
        {
            var result = new ScheduleEntrys();
            result._day = day;
            result._schedule = schedule;
            for (int i = 0; i < 3; i++)
            {
                result.Add(ScheduleEntry.Get(schedule, day, i, parent, result));
            }
            return result;
        }


        internal void FillObjets(Pridenia.PBS.Core.ObjectModel.ILocation schedule, bool isPreset)
        {
            this._schedule = schedule;
            foreach (var entry in this)
            {
                entry.FillObject(schedule, isPreset);
            }
        }

        internal void InsertUpdate(Pridenia.PBS.Core.ObjectModel.ILocation location)
        {
            foreach (var day in this)
            {
                day.InsertUpdate(location);
            }
        }

        /// <summary>
        /// Copies by position, so both lists must hold at least three entries, or the indexer
        /// throws.
        /// </summary>
        internal void CopyValuesTo(ScheduleEntrys target)
        {
            for (int i = 0; i < 3; i++)
            {
                var source = this[i];
                var targetEntry = target[i];
                source.CopyValuesTo(targetEntry);
            }
        }

        /// <summary>
        /// Fills the objects with the preset
        /// </summary>
        /// <param name="preset">The preset object</param>
        internal void Preset(PresetLocation preset)
        {
            foreach (var entry in this)
            {
                entry.Preset(preset);
            }
        }

        /// <summary>
        /// Returns the entry of this day with this index, or null if none is found. Callers then
        /// fall back to looking the entry up through the schedule.
        /// </summary>
        internal ScheduleEntry GetFromIndex(int day, int index)
        {
            foreach (var entry in this)
            {
                if (entry.Day == day && entry.Index == index)
                    return entry;
            }
            return null;
        }

    }
}

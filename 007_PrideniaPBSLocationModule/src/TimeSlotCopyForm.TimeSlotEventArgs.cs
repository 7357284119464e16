/*
 * Carries the day index and slot index of a time slot as read-only event data, and only code in
 * the same assembly can create it.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    public class TimeSlotEventArgs : EventArgs
    {
        public int DayIndex { get; private set; }
        public int SlotIndex { get; private set; }

        internal TimeSlotEventArgs(int dayIndex, int slotIndex)
        {
            DayIndex = dayIndex;
            SlotIndex = slotIndex;
        }
    }
}

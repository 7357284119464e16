/*
 * Copies per-location settings from one configuration to other configurations, and moves an
 * overdrive setpoint into the present day or night profile. Each single-target copy loads the
 * source and target objects by Key and clears InheritActive on both. It then copies the values,
 * cancels the source edit and saves the target. Last, it gives the target the source's inherit
 * flag and saves again, disposing both objects in a finally block. The list overloads only loop
 * over single-target calls in list order. TakeSetpoint picks day or night through
 * IsDayProfileActive, which compares hour and minute only.
 */
using System;
using System.Collections;
using System.Resources;
using Csla;
using System.Collections.Generic;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects.Helper
{
    public static class LocationHelper
    {
        /// <summary>
        /// An empty list does nothing; a null list throws at the foreach. Targets are handled one
        /// by one, so a failure leaves earlier targets fully copied.
        /// </summary>
        public static void CopyConfiguration(IConfiguration source, IList<IConfiguration> targets)
        {
            foreach (IConfiguration target in targets)
            {
                CopyConfiguration(source, target);
            }
        }

        /// <summary>
        /// Each part is loaded, saved and disposed on its own. If one part throws, the parts before
        /// it stay saved on this target and the rest are not copied.
        /// </summary>
        public static void CopyConfiguration(IConfiguration source, IConfiguration target)
        {
            CopyDayNightEnd(source, target);
            CopyTemperatures(source, target);
            CopySchedule(source, target);
            CopyHeatingUpOptimization(source, target);
            CopyHeatingOffOptimization(source, target);
        }

        /// <summary>
        /// Copies the heating up optimization
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="targets">The targets.</param>
        public static void CopyHeatingUpOptimization(IConfiguration source, List<IConfiguration> targets)
        {
            foreach (IConfiguration target in targets)
            {
                CopyHeatingUpOptimization(source, target);
            }
        }

        /// <summary>
        /// Copies the heating up optimization
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        public static void CopyHeatingUpOptimization(IConfiguration source, IConfiguration target)
        {
            // Both objects are loaded before the try, so a failing Get leaves nothing to dispose.
            var sourceOpt = HeatOptimization.Get(source.Key);
            var targetOpt = HeatOptimization.Get(target.Key);

            try
            {
                // Both flags are cleared before any value is copied, so the first Save writes the
                // copied status with inheritance off.
                sourceOpt.InheritActive = false;
                targetOpt.InheritActive = false;

                targetOpt.HeatOptStatus = sourceOpt.HeatOptStatus;

                // The source is never saved; CancelEdit discards the edits made to it here.
                sourceOpt.CancelEdit();
                targetOpt.Save();

                // The source's flag is read only after CancelEdit. The second Save stores it
                // separately from the copied values.
                targetOpt.InheritActive = sourceOpt.InheritActive;
                targetOpt.Save();
            }
            finally
            {
                // This runs even when Save throws, so both objects are released before the
                // exception leaves the method.
                sourceOpt.Dispose();
                targetOpt.Dispose();
            }
        }

        /// <summary>
        /// Copies the heating off optimization
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="targets">The targets.</param>
        public static void CopyHeatingOffOptimization(IConfiguration source, List<IConfiguration> targets)
        {
            foreach (IConfiguration target in targets)
            {
                CopyHeatingOffOptimization(source, target);
            }
        }

        /// <summary>
        /// Copies the heating off optimization
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        public static void CopyHeatingOffOptimization(IConfiguration source, IConfiguration target)
        {
            // Uses the same load, copy, cancel, two-save and dispose sequence as
            // CopyHeatingUpOptimization, applied to HeatOffOptStatus.
            var sourceOpt = HeatOffOptimization.Get(source.Key);
            var targetOpt = HeatOffOptimization.Get(target.Key);

            try
            {
                sourceOpt.InheritActive = false;
                targetOpt.InheritActive = false;

                targetOpt.HeatOffOptStatus = sourceOpt.HeatOffOptStatus;

                sourceOpt.CancelEdit();
                targetOpt.Save();

                targetOpt.InheritActive = sourceOpt.InheritActive;
                targetOpt.Save();
            }
            finally
            {
                sourceOpt.Dispose();
                targetOpt.Dispose();
            }
        }

        public static void CopyDayNightEnd(IConfiguration source, List<IConfiguration> targets)
        {
            foreach (IConfiguration target in targets)
            {
                CopyDayNightEnd(source, target);
            }
        }

        /// <summary>
        /// Copies the day end and night end times with the same two-save sequence used by the other
        /// copy methods.
        /// </summary>
        public static void CopyDayNightEnd(IConfiguration source, IConfiguration target)
        {
            var sourceDayNightTime = DayNightTime.Get(source.Key);
            var targetDayNightTime = DayNightTime.Get(target.Key);

            try
            {
                sourceDayNightTime.InheritActive = false;
                targetDayNightTime.InheritActive = false;

                targetDayNightTime.DayEnd = sourceDayNightTime.DayEnd;
                targetDayNightTime.NightEnd = sourceDayNightTime.NightEnd;

                sourceDayNightTime.CancelEdit();
                targetDayNightTime.Save();

                targetDayNightTime.InheritActive = sourceDayNightTime.InheritActive;
                targetDayNightTime.Save();
            }
            finally
            {
                sourceDayNightTime.Dispose();
                targetDayNightTime.Dispose();
            }
        }

        public static void CopyTemperatures(IConfiguration source, List<IConfiguration> targets)
        {
            foreach (IConfiguration target in targets)
            {
                CopyTemperatures(source, target);
            }
        }

        /// <summary>
        /// Copies all nine heating and cooling temperature levels in a single pass, so the first
        /// Save stores them together.
        /// </summary>
        public static void CopyTemperatures(IConfiguration source, IConfiguration target)
        {
            var sourceTemperatureLevel = TemperatureLevel.Get(source.Key);
            var targetTemperatureLevel = TemperatureLevel.Get(target.Key);

            try
            {
                targetTemperatureLevel.InheritActive = false;
                sourceTemperatureLevel.InheritActive = false;

                // Only these levels are copied; any other property of the target keeps its own
                // value.
                targetTemperatureLevel.AntiFreezeTemp = sourceTemperatureLevel.AntiFreezeTemp;
                targetTemperatureLevel.ComfortTemp = sourceTemperatureLevel.ComfortTemp;
                targetTemperatureLevel.EcoTemp = sourceTemperatureLevel.EcoTemp;
                targetTemperatureLevel.MaxTemp = sourceTemperatureLevel.MaxTemp;
                targetTemperatureLevel.MinTemp = sourceTemperatureLevel.MinTemp;
                targetTemperatureLevel.ComfortTempCooling = sourceTemperatureLevel.ComfortTempCooling;
                targetTemperatureLevel.EcoTempCooling = sourceTemperatureLevel.EcoTempCooling;
                targetTemperatureLevel.MaxTempCooling = sourceTemperatureLevel.MaxTempCooling;
                targetTemperatureLevel.MinTempCooling = sourceTemperatureLevel.MinTempCooling;

                sourceTemperatureLevel.CancelEdit();
                targetTemperatureLevel.Save();

                targetTemperatureLevel.InheritActive = sourceTemperatureLevel.InheritActive;
                targetTemperatureLevel.Save();
            }
            finally
            {
                sourceTemperatureLevel.Dispose();
                targetTemperatureLevel.Dispose();
            }
        }

        /// <summary>
        /// Involve overrdive setpoints to present day and present night for week programm usage
        /// </summary>
        /// <param name="location"></param>
        /// <returns>If take over was sucessfull (and should reset local overdrive counter)</returns>
        internal static Boolean TakeSetpoint(Overdrive location)
        {
            // A null profile returns true without saving anything, so the caller treats the
            // take-over as done.
            Present presProfile = Present.Get(location.Key);
            if (presProfile == null)
                return true;
            
            // Only one profile is changed: the one active at the current server time gets the
            // overdrive end time.
            if(IsDayProfileActive(presProfile.PresentDayEnd, presProfile.PresentNightEnd))
            {
                presProfile.PresentDayEnd = location.OverdriveEnd;
                // Every overdrive moves the end time, but only the Location_Overdrive type also
                // copies its temperature.
                if (location.DataObjectType == DataObjectType.Location_Overdrive)
                    presProfile.PresentDayTemp = location.OverdriveTemp;
            }
            else
            {
                presProfile.PresentNightEnd = location.OverdriveEnd;
                if (location.DataObjectType == DataObjectType.Location_Overdrive)
                    presProfile.PresentNightTemp = location.OverdriveTemp;
            }
            // If Save throws, the exception passes out after Dispose and no value is returned, so
            // a false result never reaches the caller.
            Boolean ret = false;
            try
            {
                presProfile.Save();
                ret = true;
            }
            finally
            {
                //cleanup
                presProfile.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Returns whether the day profile is active at the current server time. Only hours and
        /// minutes are compared, on a fixed date.
        /// </summary>
        private static Boolean IsDayProfileActive(DateTime dayEnd, DateTime nightEnd)
        {
            bool dayProfileActive = true;
            DateTime currentTime = new DateTime(2000, 1, 1, TimeOfDay.ServerTime.CurrentTime.Hour, TimeOfDay.ServerTime.CurrentTime.Minute, 0);
            // Example with day end 08:00 and night end 22:00: at 07:00 the day is active, at 12:00
            // the night is active, and at 23:00 the day is active again.
            if (IsPreTimeBeforePastTime(dayEnd, nightEnd))
            {
                //current time before day end
                if (IsPreTimeBeforePastTime(currentTime, dayEnd))
                {
                    dayProfileActive = true;
                }
                else // current time after/equal day end
                {
                    //current time before night end
                    if (IsPreTimeBeforePastTime(currentTime, nightEnd))
                    {
                        dayProfileActive = false;
                    }
                    else
                    {
                        //current time after/equal night end
                        dayProfileActive = true;
                    }
                }

            }
            else // night end before/equal day end
            {
                // Example with night end 06:00 and day end 22:00: 05:00 gives night, 12:00 gives
                // day and 23:00 gives night. If both ends are equal, this branch always returns
                // false.
                if (IsPreTimeBeforePastTime(currentTime, nightEnd))
                {
                    dayProfileActive = false;
                }
                else // current time after night end
                {
                    if (IsPreTimeBeforePastTime(currentTime, dayEnd))
                    {
                        //current time before day  end (day active)
                        dayProfileActive = true;
                    }
                    else
                    {
                        dayProfileActive = false;
                    }
                }

            }
            return dayProfileActive;
        }

        /// <summary>
        /// Compares on 2000-01-01 so that date and seconds have no effect. Equal times give false,
        /// so a time exactly at an end counts as past it.
        /// </summary>
        private static Boolean IsPreTimeBeforePastTime(DateTime preTime, DateTime pastTime)
        {
            DateTime Pretime = new DateTime(2000, 1, 1, preTime.Hour, preTime.Minute, 0);
            DateTime Pasttime = new DateTime(2000, 1, 1, pastTime.Hour, pastTime.Minute, 0);

            return Pretime < Pasttime;
        }

        public static void CopySchedule(IConfiguration source, List<IConfiguration> targets)
        {
            foreach (IConfiguration target in targets)
            {
                CopySchedule(source, target);
            }
        }

        /// <summary>
        /// Uses the same two-save sequence as the other copies, but the values are copied by the
        /// schedule's own CopyValuesTo.
        /// </summary>
        public static void CopySchedule(IConfiguration source, IConfiguration target)
        {
            var sourceSchedule = Schedule.Get(source.Key);
            var targetSchedule = Schedule.Get(target.Key);

            try
            {
                targetSchedule.InheritActive = false;
                sourceSchedule.InheritActive = false;

                // CopyValuesTo runs before CancelEdit, so the values are taken from the source
                // before its edit is discarded.
                sourceSchedule.CopyValuesTo(targetSchedule);
                sourceSchedule.CancelEdit();
                targetSchedule.Save();

                targetSchedule.InheritActive = sourceSchedule.InheritActive;

                targetSchedule.Save();
            }
            finally
            {
                sourceSchedule.Dispose();
                targetSchedule.Dispose();
            }
        }
    }

}

/*
 * Clock data object. CurrentTime is read from GLB_CurrentTime_TimeOfDay, and SetTime is a
 * write-only point that is never registered with GDV. FillSetServerTimeCmd turns SetTime into a
 * transaction command with its parameter and triggers. Value comparison and cloning cover both
 * times.
 */
using System;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo( type = DataObjectType.TimeOfDay )]
    public class TimeOfDay : ObjectBase<TimeOfDay> 
    {
        static TimeOfDay()
        {
            AddReadOnlyDataPointToDictionary("CurrentTime", "GLB_CurrentTime_TimeOfDay");
            AddWriteOnlyDataPointToDictionary("SetTime", "GLB_SetTime_TimeOfDay");
        }
        
        public TimeOfDay() : base( DataObjectType.TimeOfDay) 
        {
            // create a valid value, when we aren't initialized
            CurrentTime = DateTime.Now;
        }

        public DateTime CurrentTime { get; set; }
        public DateTime SetTime { get; set; }
        
        /// <summary>
        /// The cast is reached only after base.SameValue has matched the type and component.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
           if( base.SameValue(Src))
            {
                TimeOfDay Timeofday = (TimeOfDay)Src;
                return ((CurrentTime == Timeofday.CurrentTime) && (SetTime == Timeofday.SetTime));
            }
           return false;
        }


        /// <summary>
        /// The clone carries the source's ref count rather than the 1 that Create sets.
        /// </summary>
        public override IDataObject Clone()
        {
            TimeOfDay NewInstance = TimeOfDay.Create(this.ComponentId);

            NewInstance.FirstReadIn = this.FirstReadIn;
            NewInstance._RefCount = _RefCount;
            NewInstance.CurrentTime = this.CurrentTime;
            NewInstance.SetTime = this.SetTime;
            return NewInstance;
        }

        /// <summary>
        /// Value written to both triggers below.
        /// </summary>
        const byte ACTIVATE_SETTIME_CMD_VALUE = 1;
        /// <summary>
        /// The parameter and the set-time trigger use this object's component. The schedule-update
        /// trigger always targets DEFAULT_COMPONENTID.
        /// </summary>
        public void FillSetServerTimeCmd(TransactionCommand cmd)
        {
            cmd.AddParameter("GLB_SetTime_TimeOfDay", ComponentId, SetTime);
            cmd.AddTrigger("GLB_SetTime_Command", ComponentId, ACTIVATE_SETTIME_CMD_VALUE);
            cmd.AddTrigger("GLB_CMD_UpdateSchedule", DEFAULT_COMPONENTID, ACTIVATE_SETTIME_CMD_VALUE);
        }
    }
}

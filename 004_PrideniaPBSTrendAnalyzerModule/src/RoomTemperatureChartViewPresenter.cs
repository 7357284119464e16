using System;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    public class RoomTemperatureChartViewPresenter : ChartBaseViewPresenter<IRoomTemperatureChartView>
    {
        private Room _roomItem;
        [State("State://RoomItem")]
        public Room RoomItem
        {
            get { return _roomItem; }
            set
            {
                // Unlike the pump presenter, this setter does not dispose the room it replaces;
                // only Dispose does.
                _roomItem = value;                
            }
        }

        public override Core.Contract.DataObjectType ObjectType
        {
            // This reads the current room, so RoomItem must be set before either override is
            // queried.
            get { return RoomItem.DataObjectType; }
        }

        public override uint ObjectComponentId
        {
            get { return RoomItem.ComponentId; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            WorkItem.State.StateChanged += OnRoomItemChanged;
        }

        private void OnRoomItemChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://RoomItem")
            {
                RoomItem = (Room)e.NewValue;
                Bind();
            }
        }

        protected override void BindData()
        {
            try
            {
                if (null != RoomItem)
                {
                    View.SetTitle(String.Format(Properties.Resources.RoomChart_Title, RoomItem.Name));

                    var currentTemp = MeasuredValuesItem.GetRoomCurrentTemp((int)RoomItem.ComponentId);
                    View.BindCurrentTemp(currentTemp);

                    var setTemp = MeasuredValuesItem.GetRoomSetTemp((int)RoomItem.ComponentId);
                    View.BindSetTemp(setTemp);

                    // Regulator
                    uint roomPumpComponentId = GetAnyPumpFromRoom(RoomItem.ComponentId);
                    // When the room has no pump, the id is 0 and that value is still passed to the
                    // regulator lookup.
                    var regulator = MeasuredValuesItem.GetRoomSetTempRegulator((int)roomPumpComponentId);
                    View.BindSetTempRegulator(regulator);

                    // All three tables are passed so the range can cover every plotted line.
                    ExpandTempRange(currentTemp, setTemp, regulator);

                    
                }
            }
            catch (Exception exc)
            {
                // Any failure is logged and not rethrown, so the series bound before the failure
                // keep their data.
                Logging.LogError(Properties.LoggingStrings.ModuleDatabindingFailed, exc, typeof(RoomTemperatureChartViewPresenter));
            }
        }

        

        /// <summary>
        /// Returns the component id of the first pump in the room, or 0 when the lookup gives null
        /// or an empty list. For example, pumps with ids 7 and 9 give 7, and no pumps give 0.
        /// </summary>
        private uint GetAnyPumpFromRoom(uint roomId)
        {
            var pumps = Pumps.GetByRoom(roomId);
            // Count and the first item are read before the list is disposed.
            uint componentId = (null != pumps && 0 < pumps.Count) ? pumps[0].ComponentId : 0;
            if (null != pumps)
            {
                pumps.Dispose();
            }
            return componentId;
        }

        internal void SetCurrent(Room roomItem)
        {
            RoomItem = roomItem;
            Bind();
        }


        protected override void Dispose(bool disposing)
        {
            if (null != WorkItem)
            {
                WorkItem.State.StateChanged -= OnRoomItemChanged;
            }

            if (null != RoomItem)
            {
                RoomItem.Dispose();
                // Clearing the field stops the ObjectType and ObjectComponentId getters from
                // reaching the disposed room.
                RoomItem = null;
            }

            base.Dispose(disposing);
        }
    }
}

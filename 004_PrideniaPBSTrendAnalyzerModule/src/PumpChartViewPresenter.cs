using System;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    public class PumpChartViewPresenter : ChartBaseViewPresenter<IPumpChartView>
    {
        /// <summary>
        /// The presenter owns this pump: the setter disposes it when a different object replaces
        /// it.
        /// </summary>
        private Pump _pumpItem;
        [State("State://PumpItem")]
        public Pump PumpItem
        {
            get { return _pumpItem; }
            set
            {
                // The reference check stops a pump that is assigned again from being disposed
                // while still in use. Assigning null still disposes the old pump.
                if (null != _pumpItem && !ReferenceEquals(_pumpItem, value))
                {
                    _pumpItem.Dispose();
                }

                _pumpItem = value;
            }
        }

        public override Core.Contract.DataObjectType ObjectType
        {
            // This reads the current pump, so PumpItem must be set before either override is
            // queried.
            get { return PumpItem.DataObjectType; }
        }

        public override uint ObjectComponentId
        {
            get { return PumpItem.ComponentId; }
        }



        protected override void OnViewSet()
        {
            base.OnViewSet();

            WorkItem.State.StateChanged += OnRoomItemChanged;
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        private void OnRoomItemChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://PumpItem")
            {
                PumpItem = (Pump)e.NewValue;
                Bind();
            }
        }

        protected override void BindData()
        {
            try
            {
                if (null != MeasuredValuesItem && null != PumpItem)
                {
                    // The uint component id is cast to int because the measured-value lookups take
                    // an int.
                    View.BindSetCurrentSpeed(MeasuredValuesItem.GetPumpCurrentSpeed((int)PumpItem.ComponentId));
                    View.BindSetSpeed(MeasuredValuesItem.GetPumpSetSpeed((int)PumpItem.ComponentId));

                    var mediaTemp = MeasuredValuesItem.GetPumpMediaTemp((int)PumpItem.ComponentId);
                    View.BindSetMediaTemp(mediaTemp);

                    ExpandTempRange(mediaTemp);
                }
            }
            catch (Exception exc)
            {
                // Any failure is logged and not rethrown, so the series bound before the failure
                // stay as they are.
                Logging.LogError(Properties.LoggingStrings.ModuleDatabindingFailed, exc, typeof(PumpChartViewPresenter));
            }
        }


        internal void SetCurrent(Pump pumItem)
        {
            PumpItem = pumItem;
            Bind();
        }

        protected override void Dispose(bool disposing)
        {
            if (null != WorkItem)
            {
                WorkItem.State.StateChanged -= OnRoomItemChanged;
            }

            base.Dispose(disposing);
        }
    }
}

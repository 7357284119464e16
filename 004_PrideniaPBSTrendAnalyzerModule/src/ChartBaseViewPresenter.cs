using System;
using System.Data;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    /// <summary>
    /// Base of the chart presenters: holds the shared measured values, binds them to the chart,
    /// and keeps the time filter, scroll/scale and helper line in step with the other charts of
    /// the same diagram window.
    /// </summary>
    public abstract class ChartBaseViewPresenter<TView> : BasePresenter<TView>, IChartBaseViewPresenter
        where TView : IChartBaseView
    {
        private MeasuredValues _measuredValuesItem;

        // Whole time range of the measured values, set on each bind with data.
        private DateTime _minTime;
        private DateTime _maxTime;

        // The last time filter of the diagram window; applied again after each bind.
        private bool _dateFilterSet;
        private DateTime _filterFrom;
        private DateTime _filterTo;

        [EventPublication("Eventtopic://AddRemoveHelpLine", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<bool, DateTime>> AddRemoveHelpLineChanged;

        [EventPublication("Eventtopic://ScrollScaleChanged", PublicationScope.WorkItem)]
        public event EventHandler<ScrollScaleChangedArgs> ScrollScaleChanged;

        [State("StateName://MeasuredValuesItem")]
        public MeasuredValues MeasuredValuesItem
        {
            get { return _measuredValuesItem; }
            set
            {
                if (_measuredValuesItem != null)
                {
                    _measuredValuesItem.OperationComplete -= OnFileReadInComplete;
                }
                _measuredValuesItem = value;
                if (_measuredValuesItem != null)
                {
                    _measuredValuesItem.OperationComplete += OnFileReadInComplete;
                }
            }
        }

        public abstract DataObjectType ObjectType { get; }

        public abstract uint ObjectComponentId { get; }

        /// <summary>
        /// Binds the series of the charted object to the view.
        /// </summary>
        protected abstract void BindData();

        /// <summary>
        /// Binds the data, then shows or hides the "no data" hint, sets the time axis to the
        /// available data (keeping the window's time filter) and redraws.
        /// </summary>
        protected void Bind()
        {
            BindData();

            bool hasNoData = MeasuredValuesItem == null || MeasuredValuesItem.HasNoData;
            View.EnableUI(hasNoData);
            if (!hasNoData && MeasuredValuesItem.MinAvailableTime <= MeasuredValuesItem.LastUpdate)
            {
                _minTime = MeasuredValuesItem.MinAvailableTime;
                _maxTime = MeasuredValuesItem.LastUpdate;
                View.SetDateTimeMinMax(_minTime, _maxTime);
                if (_dateFilterSet)
                {
                    View.SetDateFromTo(_filterFrom, _filterTo);
                }
            }
            View.RefreshChart();
        }

        /// <summary>
        /// Widens the temperature axes so that every value of the given tables fits; null or
        /// empty tables are skipped, and with no value at all the axes keep their range.
        /// </summary>
        protected void ExpandTempRange(params DataTable[] tables)
        {
            double min = double.MaxValue;
            double max = double.MinValue;
            foreach (DataTable table in tables)
            {
                if (table == null)
                {
                    continue;
                }
                foreach (DataRow row in table.Rows)
                {
                    double value = Convert.ToDouble(row["Value"]);
                    min = Math.Min(min, value);
                    max = Math.Max(max, value);
                }
            }
            if (min <= max)
            {
                View.SetTempRangeMinMax(min, max);
            }
        }

        #region IChartBaseViewPresenter

        public void AddHelpLine(DateTime res)
        {
            if (AddRemoveHelpLineChanged != null)
            {
                AddRemoveHelpLineChanged(this, new EventArgs<bool, DateTime>(true, res));
            }
        }

        public void RemoveHelpLine(DateTime res)
        {
            if (AddRemoveHelpLineChanged != null)
            {
                AddRemoveHelpLineChanged(this, new EventArgs<bool, DateTime>(false, res));
            }
        }

        /// <summary>
        /// Turns the scroll (offset within the room left to move) and scale (visible part of the
        /// whole range) a user dragged into a time range and sends both to the window.
        /// </summary>
        public void ScrollScale(double scroll, double scale)
        {
            long total = (_maxTime - _minTime).Ticks;
            long part = (long)(total * scale);
            DateTime fromTime = _minTime.AddTicks((long)((total - part) * scroll));
            DateTime toTime = fromTime.AddTicks(part);
            if (ScrollScaleChanged != null)
            {
                ScrollScaleChanged(this, new ScrollScaleChangedArgs(scroll, scale, fromTime, toTime));
            }
        }

        #endregion IChartBaseViewPresenter

        #region Subscriptions

        [EventSubscription("EventTopic://SetDiagramDateFilter", ThreadOption.UserInterface)]
        public void OnSetDiagramDateFilter(object sender, EventArgs<DateTime, DateTime> e)
        {
            SetDateFilter(e.FirstData, e.SecondData);
        }

        [EventSubscription("Eventtopic://ScrollScaleChanged", ThreadOption.UserInterface)]
        public void OnScrollScaleChanged(object sender, ScrollScaleChangedArgs e)
        {
            SetDateFilter(e.FromTime, e.ToTime);
        }

        [EventSubscription("Eventtopic://AddRemoveHelpLine", ThreadOption.UserInterface)]
        public void OnAddRemoveHelpLine(object sender, EventArgs<bool, DateTime> e)
        {
            if (e.FirstData)
            {
                View.AddHelpLine(e.SecondData);
            }
            else
            {
                View.RemoveHelpLine(e.SecondData);
            }
            View.RefreshChart();
        }

        #endregion Subscriptions

        private void SetDateFilter(DateTime fromTime, DateTime toTime)
        {
            _dateFilterSet = true;
            _filterFrom = fromTime;
            _filterTo = toTime;
            // Without data the time axis has no range to place the filter in.
            if (_maxTime > _minTime)
            {
                View.SetDateFromTo(fromTime, toTime);
                View.RefreshChart();
            }
        }

        /// <summary>
        /// The download ends on a worker thread; the bind is sent to the view's UI thread.
        /// </summary>
        private void OnFileReadInComplete(object sender, OperationCompleteArgs e)
        {
            Control control = View as Control;
            if (control == null || control.IsDisposed)
            {
                return;
            }
            if (control.InvokeRequired)
            {
                control.BeginInvoke(new MethodInvoker(Bind));
            }
            else
            {
                Bind();
            }
        }

        protected override void Dispose(bool disposing)
        {
            MeasuredValuesItem = null;
            base.Dispose(disposing);
        }
    }
}

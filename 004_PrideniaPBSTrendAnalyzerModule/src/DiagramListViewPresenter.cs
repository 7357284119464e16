/*
 * Coordinates the diagram list. It remembers the latest time range from time-range or scroll-scale
 * events, along with the last help line that was added, and republishes both when RefreshDiagramms
 * runs. The date filter is published at work-item scope and the help line to descendant work
 * items. The presenter also subscribes to the help-line topic it publishes, so a flag set around
 * its own publication makes the handler ignore that echo.
 */
using System;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    public class DiagramListViewPresenter : BasePresenter<IDiagramListView>
    {
        #region Events

        /// <summary>
        /// Carries the from/to range and is raised only from SetTimeFilter.
        /// </summary>
        [EventPublication("EventTopic://SetDiagramDateFilter", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<DateTime, DateTime>> SetDiagramDateFilter;

        /// <summary>
        /// Raised only from RefreshDiagramms, which replays the stored add event unchanged.
        /// </summary>
        [EventPublication("Eventtopic://AddRemoveHelpLine", PublicationScope.Descendants)]
        public event EventHandler<EventArgs<bool, DateTime>> AddRemoveHelpLine;

        #endregion Events

        #region Public Methods
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #endregion Public Methods

        #region Event Handlers

        public void OnCloseView()
        {
            CloseView();
        }

        [EventSubscription("Eventtopic://TimeRangeChanged", ThreadOption.UserInterface)]
        public void OnTimeRangeChanged(object sender, EventArgs<DateTime, DateTime> e)
        {
            _dateTimeFilterFrom = e.FirstData;
            _dateTimeFilterTo = e.SecondData;
            // A time-range change is published at once, unlike a scroll-scale change, which only
            // updates the stored range.
            RefreshDiagramms();
        }

        [EventSubscription("Eventtopic://TrendAlignModeChanged", ThreadOption.UserInterface)]
        public void OnTrendAlignModeChanged(object sender, EventArgs<TrendAlignMode> e)
        {
            View.SetTrendAlignMode(e.Data);
        }

        /// <summary>
        /// Scroll scale changed;
        /// </summary>
        [EventSubscription("Eventtopic://ScrollScaleChanged", ThreadOption.UserInterface)]
        public void OnScrollScaleChanged(object sender, ScrollScaleChangedArgs e)
        {
            // Only stores the range; it goes out with the next RefreshDiagramms, for example when
            // a chart is added to the view's workspace.
            _dateTimeFilterFrom = e.FromTime;
            _dateTimeFilterTo = e.ToTime;
        }

        /// <summary>
        /// Item Name changed
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        [EventSubscription("Eventtopic://WindowTitleItemNameChanged", ThreadOption.UserInterface)]
        public void OnWindowTitleItemNameChanged(object sender, EventArgs<string> e)
        {
            View.SetWindowTitle(e.Data);
        }

        /// <summary>
        /// add/remove help line from chart;
        /// </summary>
        [EventSubscription("Eventtopic://AddRemoveHelpLine", ThreadOption.UserInterface)]
        public void OnAddRemoveHelpLine(object sender, EventArgs<bool, DateTime> e)
        {
            // Ignores help-line events raised by this presenter's own replay in RefreshDiagramms.
            if (_ownEvent) return;

            // Only an add (FirstData true) is kept; a removal clears it. After an add followed by
            // a remove, nothing is replayed.
            _addedHelpLineArgs = e.FirstData ? e : null;
        }
        #endregion Event Handlers

        #region Private Methods
        private void SetTimeFilter(DateTime fromDate, DateTime toDate)
        {
            if (SetDiagramDateFilter != null)
            {
                SetDiagramDateFilter(this, new EventArgs<DateTime, DateTime>(fromDate, toDate));
            }
        }

        internal void RefreshDiagramms()
        {
            // The date filter is always published, even when no help line is stored.
            SetTimeFilter(_dateTimeFilterFrom, _dateTimeFilterTo);

            // Set before raising so OnAddRemoveHelpLine can recognise the event as this
            // presenter's own; it is cleared right after.
            _ownEvent = true;
            if (AddRemoveHelpLine != null && _addedHelpLineArgs != null)
            {
                AddRemoveHelpLine(this, _addedHelpLineArgs);
            }
            _ownEvent = false;
        }
        #endregion Private Methods

        #region Private Fields

        /// <summary>
        /// Holds DateTime.MinValue until the first range event arrives, so a refresh before that
        /// publishes MinValue for both ends.
        /// </summary>
        private DateTime _dateTimeFilterFrom;

        private DateTime _dateTimeFilterTo;

        private bool _ownEvent;

        /// <summary>
        /// Null when no line is stored; otherwise the last add event received from another
        /// publisher.
        /// </summary>
        EventArgs<bool, DateTime> _addedHelpLineArgs;

        #endregion Private Fields
    }
}

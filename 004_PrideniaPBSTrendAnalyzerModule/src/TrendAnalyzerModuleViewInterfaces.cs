/*
 * Declares the view and presenter contracts for the trend analyzer. Each chart view interface
 * extends IChartBaseView, which extends IBaseView, and adds only DataTable binding calls and
 * setters for its own series and current item. IChartBaseViewPresenter is the presenter-side
 * contract: it exposes the object type and component id and takes help-line and scroll/scale
 * requests. The remaining interfaces and the two enums cover room and time-range selection,
 * diagram layout and the error list.
 */
namespace Pridenia.PBS.TrendAnalyzerModule
{
    using System;
    using System.ComponentModel;
    using System.Data;

    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Infrastructure.Interface;

    /// <summary>
    /// The room chart receives measured, set and regulator set temperatures as separate tables, one
    /// call per series.
    /// </summary>
    public interface IRoomTemperatureChartView : IChartBaseView
    {
        void BindCurrentTemp(DataTable table);
        void BindSetTemp(DataTable table);
        void BindSetTempRegulator(DataTable table);
        void SetTitle(string title);
    }
    public interface IObjectTemperatureChartView : IChartBaseView
    {
        void BindSetOutdoorTemp(DataTable table);
        void BindSetInletSetTempHeater(DataTable table);
        void BindValveStroke(DataTable table);
        void AddHeaterCircuitControlSeries(float minValveStroke);
    }

    /// <summary>
    /// SetDateFromTo and SetTempRangeMinMax take the same data arguments as the ChartHelper methods
    /// of those names, without the axis, width and default bounds.
    /// </summary>
    public interface IChartBaseView : IBaseView
    {
        void EnableUI(bool hasNoData);
        void SetDateFromTo(DateTime from, DateTime to);
        void SetTempRangeMinMax(double minTemp, double maxTemp);
        void RefreshChart();
        void AddHelpLine(DateTime time);
        void RemoveHelpLine(DateTime time);
        void SetDateTimeMinMax(DateTime min, DateTime max);
        void SetScrollScale(double scroll, double scale, DateTime fromTime, DateTime toTime);
        void UpdateTickMarks(DateTime from, DateTime to);
        void ResetComments();
    }
    /// <summary>
    /// AddHelpLine and RemoveHelpLine match the chart view methods of the same names, each taking
    /// one DateTime.
    /// </summary>
    public interface IChartBaseViewPresenter
    {
        DataObjectType ObjectType { get; }
        uint ObjectComponentId { get; }

        void RemoveHelpLine(DateTime res);
        void AddHelpLine(DateTime res);
        void ScrollScale(double scroll, double scale);
    }

    public interface IHeaterCircuitChartView : IChartBaseView
    {
        void BindInletSetTemp(DataTable table);
        void BindInletCurrentTemp(DataTable table);
        void BindInletSetTempPrimary(DataTable table);
        void BindValveStroke(DataTable table);
        void SetCurrent(HeaterCircuit heaterCircuitItem);
    }
    public interface IPumpChartView : IChartBaseView
    {
        void BindSetCurrentSpeed(DataTable table);
        void BindSetMediaTemp(DataTable table);
        void BindSetSpeed(DataTable table);
        void SetCurrent(Pump pumpItem);
    }

    public interface ISelectionAndFunctionsView : IBaseView
    {
        void SetupUI(bool showLorrobexServiceParts);
        void EnableUI(bool roomSelectionEnabled, bool sdCardUsable, bool updateInProgress);
        void UpdateUI(bool lastUpdateTooLongAgo);
        void BindRoomGroups(BindingList<ILocationInfo> roomGroups);
        void BindRooms(Rooms rooms);
        void SelectRoomGroupItem(string key);
        /// <summary>
        /// This overload adds an explicit reselect flag to the single-key form.
        /// </summary>
        void SelectRoomGroupItem(string key, bool reselect);
        void SelectRoomItem(string key);
        void SelectTimeRange(TimeRangeChooserValues timeRange);
        void SetTimeRange(DateTime fromTime, DateTime toTime);
        /// <summary>
        /// SelectedTimeRange is read-only through this interface, while LastRefresh can also be
        /// set.
        /// </summary>
        TimeRangeChooserValues SelectedTimeRange { get; }
        DateTime LastRefresh { get; set; }
    }

    /// <summary>
    /// Userdefined comes first, so it is the enum's default (0) value. The other members are fixed
    /// spans from 6 hours to 7 days, plus all available data.
    /// </summary>
    public enum TimeRangeChooserValues
    {
        Userdefined,
        Last6Hours,
        Last12Hours,
        Last24Hours,
        Last2Days,
        Last3Days,
        Last4Days,
        Last5Days,
        Last6Days,
        Last7Days,
        AllAvailableData
    }

    public interface IDiagramListView : IBaseView
    {
        void SetTrendAlignMode(TrendAlignMode alignMode);
        void SetWindowTitle(string text);
    }

    /// <summary>
    /// OneColumn is first and therefore the default (0) layout.
    /// </summary>
    public enum TrendAlignMode
    {
        OneColumn,
        TwoColumnsLeftRight,
        TwoColumnsTopDown
    }

    public interface ICurrentErrorListInfoView : IBaseView
    {
        void Bind(ErrorInfos errorInfos);
    }
}

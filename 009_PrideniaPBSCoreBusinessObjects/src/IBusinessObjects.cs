/*
 * Defines the interface contracts that business objects expose to callers. ICslaBase is the shared
 * base: it joins the first read-in signal from IBODataReader and IDisposable with edit methods,
 * validation, state flags, a key, a component id, change notification and InsertUpdate. The other
 * interfaces build on it to add names, location device counts, error text and heating or cooling
 * data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Callers can read IsFirstReadInComplete directly or subscribe to FirstReadInComplete to be
    /// told when it happens.
    /// </summary>
    public interface IBODataReader
    {
        event EventHandler FirstReadInComplete;
        bool IsFirstReadInComplete { get; }

    }
    /// <summary>
    /// Basisinterface für die anzeigbare busyklassen
    /// </summary>
    public interface ICanComponentAssignmentInfo: ICslaBase
    {
        bool IsAssigned { get; }
        string RoomGroupName { get; }
        string RoomName { get; }
    }


    /// <summary>
    /// Each copy method takes a list of other IConfiguration objects as targets, so one settings
    /// group can be copied from this object to many others in a single call.
    /// </summary>
    public interface IConfiguration : ICslaBase
    {
        void CopyConfigurationTo(List<IConfiguration> configurableObjects);
        void CopyDayNightEndTo(List<IConfiguration> configurableObjects);
        void CopyTemperaturesTo(List<IConfiguration> configurableObjects);
        void CopyScheduleTo(List<IConfiguration> configurableObjects);
        void CopyHeatingUpOptimizationTo(List<IConfiguration> configurableObjects);
        void CopyHeatingOffOptimizationTo(List<IConfiguration> configurableObjects);
    }

    public interface IErrorText : ICslaBase
    {
        string ErrorText { get; }
    }

    /// <summary>
    /// Basisinterface für alle Komponenten die geteachted werder können
    /// </summary>
    public interface ITeachedInInfo
    {
        bool IsTeachedIn { get; }
    }

    public interface INameInfo : ICslaBase
    {
        string FullName { get; }
    }
    /// <summary>
    /// Each device kind has a planned count and a teached count, so callers can compare how many
    /// pumps, RUIs or gateways are still to be taught in.
    /// </summary>
    public interface ILocationInfo : INameInfo
    {
        string Name { get; }
        string Description { get; }
        int PlannedPumps { get; }
        int PlannedRUIs { get; }
        int PlannedGateways { get; }

        int TeachedPumps { get; }
        int TeachedRUIs { get; }
        int TeachedGateways { get; }

        void LetComponentsBlink(bool blink);
    }
    /// <summary>
    /// Every interface that inherits ICslaBase also gets the IBODataReader first read-in signal and
    /// IDisposable.
    /// </summary>
    public interface ICslaBase : IBODataReader, IDisposable
    {
        void BeginEdit();
        void ApplyEdit();
        void CancelEdit();
        void Validate();
        bool IsNew { get; }
        bool IsDirty { get; }
        bool IsSavable { get; }
        DataObjectType DataObjectType { get; }
        string Key { get; }
        event PropertyChangedEventHandler PropertyChanged;
        uint ComponentId { get; }
        void InsertUpdate();
    }
    public interface IHeatingCoolingInformation : INameInfo
    {
        string NextScheduleTimeFormatted { get; }
        float SetTemperature { get; }
        float SetTemperatureHeating { get; }
        float SetTemperatureCooling { get; }
        bool CoolingAvailable { get; }
        bool CoolingPossible { get; }
        bool CoolingProjected { get; }
    }

    /// <summary>
    /// Holds one flag per settings group, telling whether that group is currently active by
    /// inheritance.
    /// </summary>
    public interface IInheritedActive
    {
        bool IsHeatOptStatusInheritActive { get; }
        bool IsHeatOffOptStatusInheritActive { get; }
        bool IsTempLevelInheritActive { get; }
        bool IsDayNightInheritActive { get; }
        bool IsScheduleInheritActive { get; }
    }
}

/*
 * Five flags telling whether heat-up optimization status, heat-off optimization status,
 * temperature level, day/night and schedule are each inherited.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    public interface IInheritedActive
    {
        bool IsHeatOptStatusInheritActive { get; }
        bool IsHeatOffOptStatusInheritActive { get; }
        bool IsTempLevelInheritActive { get; }
        bool IsDayNightInheritActive { get; }
        bool IsScheduleInheritActive { get; }
    }
}

/*
 * Selects a settings group: None is 0, five single groups follow, and All is 6.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    public enum SettingsTypes : int
    {
        None = 0,
        Schedule = 1,
        DayNight = 2,
        Temperature = 3,
        HeatingupOptimization = 4,
        HeatingOffOptimization = 5,
        All = 6,
    }
}

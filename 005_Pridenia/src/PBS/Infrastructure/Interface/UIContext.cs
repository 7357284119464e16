namespace Pridenia.PBS.Infrastructure.Interface
{
    /// <summary>
    /// NoContext is the zero value and therefore the default of an unset field.
    /// </summary>
    public enum UIContext
    {
        NoContext,
        LogOnTab,
        ObjectManagement,
        Heating,
        TrendAnalyze,
        ServiceTab,
        RoomAssignment,
        ChangePassword,
        StartContent = LogOnTab
    }
}

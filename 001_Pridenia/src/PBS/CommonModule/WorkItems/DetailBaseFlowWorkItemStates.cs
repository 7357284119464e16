namespace Pridenia.PBS.CommonModule.WorkItems
{
    /// <summary>
    /// State keys a detail work item reads; DetailWI writes the selected object's key under ObjectKey.
    /// </summary>
    public static class DetailBaseFlowWorkItemStates
    {
        public const string ObjectKey = Constants.StateNames.ObjectKey;
    }
}

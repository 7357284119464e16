namespace Pridenia.PBS.ServerModule.Constants
{
  /// <summary>
  /// Adds server topics to the common topic names. A constant with the same name as one in the base
  /// class would hide the base one.
  /// </summary>
  public class EventTopicNames: Pridenia.PBS.CommonModule.Constants.EventTopicNames
  {
    #region IO

    public const string AddDetailServerIoWI = "EventTopic://AddDetailServerIoWI";

    /// <summary>
    /// Publisher and subscribers must use this exact string to meet.
    /// </summary>
    public const string CommissioningTestsStepFinished = "EventTopic://CommissioningTestsStepFinished";

    #endregion
  } // class
} // namespace

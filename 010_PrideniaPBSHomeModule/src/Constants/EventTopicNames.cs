/*
 * Adds no members, so every event topic name comes from the CommonModule base class.
 */
namespace Pridenia.PBS.HomeModule.Constants
{
    public class EventTopicNames : Pridenia.PBS.CommonModule.Constants.EventTopicNames
    {
    }
}

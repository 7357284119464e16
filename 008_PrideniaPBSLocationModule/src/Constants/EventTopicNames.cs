/*
 * Exposes the common module's event topic names under this module's namespace and adds none.
 */
namespace Pridenia.PBS.LocationModule.Constants
{
    public class EventTopicNames : CommonModule.Constants.EventTopicNames
    {
    }
}

/*
 * Empty subclass, so inherited event topic constants are reachable through this module's
 * namespace.
 */
namespace Pridenia.PBS.ComponentModule.Constants
{
    public class EventTopicNames : Pridenia.PBS.CommonModule.Constants.EventTopicNames
    {
    }
}

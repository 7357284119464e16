/*
 * Exposes the interface library's event topic names under the shell namespace and adds none.
 */
namespace Pridenia.PBS.Infrastructure.Shell.Constants
{
    public class EventTopicNames : Pridenia.PBS.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}

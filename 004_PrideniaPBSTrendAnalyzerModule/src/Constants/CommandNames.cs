/*
 * Holds no command name constants; the class body is empty.
 */
namespace Pridenia.PBS.TrendAnalyzerModule.Constants
{
    public class CommandNames
    {
    }
}

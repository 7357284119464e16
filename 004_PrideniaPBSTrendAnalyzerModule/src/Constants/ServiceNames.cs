/*
 * Adds nothing to the inherited common service names; the class is empty.
 */
namespace Pridenia.PBS.TrendAnalyzerModule.Constants
{
    public class ServiceNames : Pridenia.PBS.CommonModule.Constants.ServiceNames
    {
    }
}

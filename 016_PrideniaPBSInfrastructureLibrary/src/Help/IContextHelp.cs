/*
 * Lets a control supply the path used for F1 context help.
 */
namespace Pridenia.PBS.Infrastructure.Library.Help
{
    public interface IContextHelp
    {
        string ContextHelpPath { get;}
    }
}

/*
 * Declares an empty class in the shell's constants namespace; it holds no command names.
 */
namespace Pridenia.PBS.Infrastructure.Shell.Constants
{
    public class CommandNames
    {
    }
}

/*
 * Defines a command that runs against a protocol DataSet, with a flag for forced execution.
 */
using System.Data;

namespace Pridenia.PBS.Infrastructure.Interface.Command
{
    public interface ICommandBase
    {
        void Execute(DataSet protocol, bool forced);
    }
}

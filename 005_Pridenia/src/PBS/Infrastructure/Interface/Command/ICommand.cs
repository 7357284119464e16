/*
 * Adds an identity Guid and a readiness flag to the basic executable command contract.
 */
using System;

namespace Pridenia.PBS.Infrastructure.Interface.Command
{
    public interface ICommand : ICommandBase
    {
        bool IsExecuteAble { get; }
        Guid Id { get; }
    }
}

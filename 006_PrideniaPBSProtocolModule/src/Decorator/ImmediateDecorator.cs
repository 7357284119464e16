using System;
using System.Data;
using Pridenia.PBS.Infrastructure.Interface.Command;

namespace Pridenia.PBS.ProtocolModule.Decorator
{
    /// <summary>
    /// Makes a protocol command queueable: it may run at once and gets an id of its own.
    /// </summary>
    public class ImmediateDecorator : ICommand
    {
        private readonly ICommandBase _command;
        private readonly Guid _id = Guid.NewGuid();

        public ImmediateDecorator(ICommandBase command)
        {
            _command = command;
        }

        public bool IsExecuteAble { get { return true; } }
        public Guid Id { get { return _id; } }

        public void Execute(DataSet protocol, bool forced)
        {
            _command.Execute(protocol, forced);
        }
    }
}

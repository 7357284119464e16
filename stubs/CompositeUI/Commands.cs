// Stand-in for Microsoft.Practices.CompositeUI.Commands (CAB): named commands with invokers
// (any object event, e.g. a button's Click), [CommandHandler] methods and a status that
// enables/disables or hides the invokers.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Practices.CompositeUI.Commands
{
    /// <summary>
    /// Ties named commands to invoker events and handlers. AddInvoker hooks a private Invoker onto
    /// the event, and its Handle calls Execute, which raises ExecuteAction only while the status is
    /// Enabled. Setting Status pushes Enabled and Visible onto every invoker, or onto its
    /// SharedProps object when the invoker has no Enabled property.
    /// </summary>
    public enum CommandStatus { Enabled, Disabled, Unavailable }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class CommandHandlerAttribute : Attribute
    {
        public CommandHandlerAttribute(string commandName) { CommandName = commandName; }
        public string CommandName { get; private set; }
    }

    public class Command
    {
        private readonly List<Invoker> _invokers = new List<Invoker>();
        private CommandStatus _status = CommandStatus.Enabled;

        public event EventHandler ExecuteAction;

        public CommandStatus Status
        {
            get { return _status; }
            set
            {
                if (_status == value) return;
                _status = value;
                foreach (Invoker i in _invokers.ToArray()) ApplyStatus(i.Target, value);
            }
        }

        /// <summary>Runs the handlers when the command is enabled.</summary>
        public virtual void Execute()
        {
            EventHandler h = ExecuteAction;
            if (_status == CommandStatus.Enabled && h != null) h(this, EventArgs.Empty);
        }

        /// <summary>The invoker's event (any (object, EventArgs-like) delegate) executes this command.</summary>
        public void AddInvoker(object invoker, string eventName)
        {
            if (invoker == null) throw new ArgumentNullException("invoker");
            if (_invokers.Exists(i => i.Target == invoker && i.Event.Name == eventName)) return;
            // The event is found by reflection on the invoker's type and any event name is
            // accepted, whereas CAB chooses a command adapter registered for the invoker's type.
            EventInfo ev = invoker.GetType().GetEvent(eventName);
            if (ev == null) throw new ArgumentException("No event " + eventName + " on " + invoker.GetType());
            var inv = new Invoker { Command = this, Target = invoker, Event = ev };
            inv.Handler = Delegate.CreateDelegate(ev.EventHandlerType, inv, typeof(Invoker).GetMethod("Handle"));
            ev.AddEventHandler(invoker, inv.Handler);
            _invokers.Add(inv);
            if (_status != CommandStatus.Enabled) ApplyStatus(invoker, _status);
        }

        public void RemoveInvoker(object invoker, string eventName)
        {
            foreach (Invoker i in _invokers.FindAll(i => i.Target == invoker && i.Event.Name == eventName))
            {
                i.Event.RemoveEventHandler(invoker, i.Handler);
                _invokers.Remove(i);
            }
        }

        /// <summary>Sets Enabled/Visible on the invoker (or on its SharedProps, as toolbar tools keep them there).</summary>
        private static void ApplyStatus(object target, CommandStatus status)
        {
            object host = target;
            if (host.GetType().GetProperty("Enabled") == null)
            {
                PropertyInfo sp = host.GetType().GetProperty("SharedProps");
                host = sp != null ? sp.GetValue(host, null) : null;
            }
            if (host == null) return;
            SetBool(host, "Enabled", status == CommandStatus.Enabled);
            SetBool(host, "Visible", status != CommandStatus.Unavailable);
        }

        private static void SetBool(object host, string name, bool value)
        {
            PropertyInfo p = host.GetType().GetProperty(name);
            if (p != null && p.CanWrite && p.PropertyType == typeof(bool)) p.SetValue(host, value, null);
        }

        private sealed class Invoker
        {
            public Command Command; public object Target; public EventInfo Event; public Delegate Handler;
            public void Handle(object sender, object e) { Command.Execute(); }
        }
    }
}

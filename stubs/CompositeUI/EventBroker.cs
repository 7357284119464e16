// Stand-in for Microsoft.Practices.CompositeUI.EventBroker (CAB): topics joining [EventPublication]
// events to [EventSubscription] methods, with publication scopes (Global, WorkItem, Descendants)
// and thread options (Publisher, Background, UserInterface); subscriber failures are gathered
// into an EventTopicException.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.UI;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    /// <summary>
    /// Joins publisher events to subscriber methods through EventTopic. AddPublication hooks a
    /// private Publication onto the event so that raising it runs FireCore, and Fire calls FireCore
    /// directly. FireCore does nothing while the topic is disabled. Otherwise it drops collected
    /// subscribers and keeps those whose WorkItem is in scope: the publisher's WorkItem alone, that
    /// WorkItem and its descendants, or everything for Global or a null publisher WorkItem. It
    /// delivers to each one on the publisher's thread, on the thread pool, or through UIThread with
    /// the context captured at subscription. Exceptions that reach FireCore are gathered until
    /// every subscriber was tried, then thrown together as one EventTopicException. Publishers and
    /// subscribers are held through weak references.
    /// </summary>
    public enum PublicationScope { Global, WorkItem, Descendants }

    public enum ThreadOption { Publisher, Background, UserInterface }

    [AttributeUsage(AttributeTargets.Event, AllowMultiple = true)]
    public sealed class EventPublicationAttribute : Attribute
    {
        public EventPublicationAttribute(string topic) : this(topic, PublicationScope.Global) { }
        public EventPublicationAttribute(string topic, PublicationScope scope) { Topic = topic; Scope = scope; }
        public string Topic { get; private set; }
        public PublicationScope Scope { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic) : this(topic, ThreadOption.Publisher) { }
        public EventSubscriptionAttribute(string topic, ThreadOption threadOption) { Topic = topic; ThreadOption = threadOption; }
        public string Topic { get; private set; }
        public ThreadOption ThreadOption { get; set; }
    }

    public class EventTopicException : Exception
    {
        public EventTopicException(EventTopic topic, ReadOnlyCollection<Exception> exceptions)
            : base("Subscribers of " + topic.Name + " failed: " + string.Join("; ", exceptions.Select(e => e.Message)), exceptions.FirstOrDefault())
        {
            Topic = topic; Exceptions = exceptions;
        }
        public EventTopic Topic { get; private set; }
        public ReadOnlyCollection<Exception> Exceptions { get; private set; }
    }

    public class EventTopic
    {
        private readonly List<Publication> _pubs = new List<Publication>();
        private readonly List<Subscription> _subs = new List<Subscription>();

        public EventTopic() : this(null) { }
        public EventTopic(string name) { Name = name; Enabled = true; }

        public string Name { get; private set; }
        public bool Enabled { get; set; }

        /// <summary>Calls every live subscriber within the scope (relative to the publishing WorkItem).</summary>
        public void Fire(object sender, EventArgs e, WorkItem workItem, PublicationScope scope) { FireCore(sender, e, workItem, scope); }

        internal void FireCore(object sender, object e, WorkItem workItem, PublicationScope scope)
        {
            if (!Enabled) return;
            Subscription[] subs;
            lock (_subs) { _subs.RemoveAll(s => !s.Target.IsAlive); subs = _subs.ToArray(); }
            var errors = new List<Exception>();
            foreach (Subscription s in subs.Where(s => InScope(s.WorkItem, workItem, scope)))
            {
                try { s.Deliver(sender, e); }
                catch (Exception ex) { errors.Add(ex); }
            }
            if (errors.Count > 0) throw new EventTopicException(this, errors.AsReadOnly());
        }

        private static bool InScope(WorkItem subscriber, WorkItem publisher, PublicationScope scope)
        {
            if (scope == PublicationScope.Global || publisher == null) return true;
            if (scope == PublicationScope.WorkItem) return subscriber == publisher;
            for (WorkItem w = subscriber; w != null; w = w.Parent) if (w == publisher) return true;
            return false;
        }

        public void AddPublication(object publisher, string eventName, WorkItem workItem, PublicationScope scope)
        {
            EventInfo ev = publisher.GetType().GetEvent(eventName, Injector.All);
            if (ev == null) throw new ArgumentException("No event " + eventName + " on " + publisher.GetType());
            AddPublication(publisher, ev, workItem, scope);
        }

        internal void AddPublication(object publisher, EventInfo ev, WorkItem workItem, PublicationScope scope)
        {
            lock (_pubs) if (_pubs.Any(p => p.Publisher.Target == publisher && p.Event.Name == ev.Name)) return;
            var pub = new Publication { Topic = this, Publisher = new WeakReference(publisher), Event = ev, WorkItem = workItem, Scope = scope };
            pub.Handler = Delegate.CreateDelegate(ev.EventHandlerType, pub, typeof(Publication).GetMethod("Handle"));
            ev.GetAddMethod(true).Invoke(publisher, new object[] { pub.Handler });
            lock (_pubs) _pubs.Add(pub);
        }

        public void RemovePublication(object publisher, string eventName)
        {
            Publication[] gone;
            lock (_pubs) { gone = _pubs.Where(p => p.Publisher.Target == publisher && p.Event.Name == eventName).ToArray(); _pubs.RemoveAll(gone.Contains); }
            foreach (var p in gone) p.Event.GetRemoveMethod(true).Invoke(publisher, new object[] { p.Handler });
        }

        public void AddSubscription(object subscriber, string handlerMethodName, WorkItem workItem, ThreadOption threadOption)
        {
            MethodInfo m = subscriber.GetType().GetMethod(handlerMethodName, Injector.All);
            if (m == null) throw new ArgumentException("No method " + handlerMethodName + " on " + subscriber.GetType());
            AddSubscription(subscriber, m, workItem, threadOption);
        }

        internal void AddSubscription(object subscriber, MethodInfo method, WorkItem workItem, ThreadOption threadOption)
        {
            if (method.GetParameters().Length != 2) throw new ArgumentException("Subscriber " + method.Name + " must take (object sender, EventArgs e).");
            lock (_subs)
            {
                if (_subs.Any(s => s.Target.Target == subscriber && s.Method == method)) return;
                var ctx = SynchronizationContext.Current as WindowsFormsSynchronizationContext;
                _subs.Add(new Subscription
                {
                    Target = new WeakReference(subscriber), Method = method, WorkItem = workItem, Option = threadOption,
                    Context = ctx, ThreadId = ctx != null ? Thread.CurrentThread.ManagedThreadId : -1
                });
            }
        }

        public void RemoveSubscription(object subscriber, string handlerMethodName)
        {
            lock (_subs) _subs.RemoveAll(s => s.Target.Target == subscriber && s.Method.Name == handlerMethodName);
        }

        private sealed class Publication
        {
            public EventTopic Topic; public WeakReference Publisher; public EventInfo Event; public Delegate Handler;
            public WorkItem WorkItem; public PublicationScope Scope;
            public void Handle(object sender, object e) { Topic.FireCore(sender, e, WorkItem, Scope); }
        }

        private sealed class Subscription
        {
            public WeakReference Target; public MethodInfo Method; public WorkItem WorkItem; public ThreadOption Option;
            public SynchronizationContext Context; public int ThreadId;

            public void Deliver(object sender, object e)
            {
                object target = Target.Target;
                if (target == null) return;
                Action call = () => Injector.Call(Method, target, new[] { sender, e });
                if (Option == ThreadOption.Background)
                    ThreadPool.QueueUserWorkItem(_ => { try { call(); } catch (Exception ex) { Trace.WriteLine(ex); } });
                else if (Option == ThreadOption.UserInterface)
                    UIThread.Run(Context, ThreadId, call);
                else call();
            }
        }
    }
}

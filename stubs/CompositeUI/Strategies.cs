// Stand-in for the CAB builder strategies (Microsoft.Practices.CompositeUI + ObjectBuilder):
// construction with [InjectionConstructor], property/method injection ([ServiceDependency],
// [CreateNew], [State], [ComponentDependency], [InjectionMethod]), event broker and command
// wiring, registration of workspaces and [SmartPart] child controls, IBuilderAware calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    internal static class Injector
    {
        internal const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static WorkItem Owner(IBuilderContext context)
        {
            return context.Locator.Get<WorkItem>(new DependencyResolutionLocatorKey(typeof(WorkItem), null));
        }

        public static object Call(MethodBase m, object target, object[] args)
        {
            try { return m is ConstructorInfo ? ((ConstructorInfo)m).Invoke(args) : m.Invoke(target, args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        private static T Attr<T>(ICustomAttributeProvider p) where T : Attribute
        {
            return (T)p.GetCustomAttributes(typeof(T), true).FirstOrDefault();
        }

        public static object Construct(Type type, WorkItem wi)
        {
            if (type.IsAbstract || type.IsInterface) throw new ArgumentException("Cannot build abstract type " + type);
            ConstructorInfo[] ctors = type.GetConstructors();
            ConstructorInfo ctor = ctors.FirstOrDefault(c => c.IsDefined(typeof(InjectionConstructorAttribute), false))
                ?? ctors.FirstOrDefault(c => c.GetParameters().Length == 0) ?? (ctors.Length == 1 ? ctors[0] : null);
            if (ctor == null)
            {
                if (type.IsValueType) return Activator.CreateInstance(type);
                throw new ArgumentException("No constructor to build " + type);
            }
            return Call(ctor, null, ctor.GetParameters().Select(p => ParameterValue(p, wi, type)).ToArray());
        }

        private static object ParameterValue(ParameterInfo p, WorkItem wi, object requester)
        {
            object v;
            if (TryResolve(p, p.ParameterType, wi, requester, true, out v)) return v;
            return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
        }

        private static readonly ConcurrentDictionary<Type, MemberInfo[]> Members = new ConcurrentDictionary<Type, MemberInfo[]>();

        /// <summary>Properties, methods and events of the type carrying CAB/ObjectBuilder attributes (cached per type).</summary>
        public static MemberInfo[] Attributed(Type t)
        {
            return Members.GetOrAdd(t, x => x.GetProperties(All).Cast<MemberInfo>().Concat(x.GetMethods(All)).Concat(x.GetEvents(All))
                .Where(m => m.GetCustomAttributes(true).Any(a => a.GetType().Assembly == typeof(Injector).Assembly)).ToArray());
        }

        public static void InjectMembers(object obj, WorkItem wi)
        {
            MemberInfo[] members = Attributed(obj.GetType());
            foreach (PropertyInfo p in members.OfType<PropertyInfo>())
            {
                object v;
                MethodInfo set = p.GetSetMethod(true);
                if (set != null && p.GetIndexParameters().Length == 0 && TryResolve(p, p.PropertyType, wi, obj, false, out v))
                    Call(set, obj, new[] { v });
            }
            foreach (MethodInfo m in members.OfType<MethodInfo>().Where(m => m.IsDefined(typeof(InjectionMethodAttribute), true)))
                Call(m, obj, m.GetParameters().Select(p => ParameterValue(p, wi, obj)).ToArray());
        }

        /// <summary>Resolves one dependency. Unattributed parameters take a service of their type or a new object.</summary>
        private static bool TryResolve(ICustomAttributeProvider m, Type type, WorkItem wi, object requester, bool isParameter, out object value)
        {
            value = null;
            var sd = Attr<ServiceDependencyAttribute>(m);
            if (sd != null)
            {
                Type st = sd.Type ?? type;
                value = Service(st, wi);
                if (value == null && sd.Required) throw new ServiceMissingException(st, requester);
                return true;
            }
            if (Attr<CreateNewAttribute>(m) != null) { value = wi.Items.AddNew(type); return true; }
            var state = Attr<StateAttribute>(m);
            if (state != null)
            {
                value = wi.State[state.StateKey];
                return value == null ? !type.IsValueType : type.IsInstanceOfType(value);
            }
            var cd = Attr<ComponentDependencyAttribute>(m);
            if (cd != null)
            {
                for (WorkItem w = wi; w != null && value == null; w = w.Parent) value = w.Items.Get(cd.ID);
                if (value == null && cd.CreateIfNotFound) value = wi.Items.AddNew(cd.Type ?? type, cd.ID);
                if (value == null && cd.Required) throw new ArgumentException("Component " + cd.ID + " is missing for " + requester);
                return value != null;
            }
            if (!isParameter) return false;
            value = Service(type, wi) ?? wi.Items.AddNew(type);
            return true;
        }

        /// <summary>A WorkItem type resolves to the owning WorkItem (or the nearest ancestor of that type).</summary>
        private static object Service(Type t, WorkItem wi)
        {
            if (typeof(WorkItem).IsAssignableFrom(t))
                for (WorkItem w = wi; w != null; w = w.Parent) if (t.IsInstanceOfType(w)) return w;
            return wi.Services.Get(t);
        }
    }

    internal class CabCreationStrategy : BuilderStrategy
    {
        /// <summary>
        /// Construction here is always done by reflection over typeToBuild, and neither idToBuild
        /// nor the context's policies are consulted. ObjectBuilder's creation strategy instead
        /// takes its constructor and arguments from an ICreationPolicy found in context.Policies
        /// for that type and id.
        /// </summary>
        public override object BuildUp(IBuilderContext context, Type typeToBuild, object existing, string idToBuild)
        {
            WorkItem owner = Injector.Owner(context);
            if (existing == null) existing = Injector.Construct(typeToBuild, owner);
            if (owner != null)
            {
                var wi = existing as WorkItem;
                if (wi != null) wi.SetParent(owner);
                owner.RecordBuilt(existing);
            }
            return base.BuildUp(context, typeToBuild, existing, idToBuild);
        }
    }

    internal class CabInjectionStrategy : BuilderStrategy
    {
        /// <summary>
        /// Properties and [InjectionMethod] methods are read straight from attributes on every
        /// build up. ObjectBuilder instead applies the property-setter and method policies that its
        /// reflection strategies store in context.Policies, so policies registered from outside
        /// have no effect in this stub.
        /// </summary>
        public override object BuildUp(IBuilderContext context, Type typeToBuild, object existing, string idToBuild)
        {
            WorkItem owner = Injector.Owner(context);
            if (owner != null && existing != null) Injector.InjectMembers(existing, owner);
            return base.BuildUp(context, typeToBuild, existing, idToBuild);
        }
    }

    /// <summary>Wires publications, subscriptions and command handlers (a WorkItem in its own scope),
    /// registers workspaces and [SmartPart] children of controls; tear down undoes it all.</summary>
    internal class CabWiringStrategy : BuilderStrategy
    {
        private static readonly ConditionalWeakTable<object, List<Action>> Undo = new ConditionalWeakTable<object, List<Action>>();

        public override object BuildUp(IBuilderContext context, Type typeToBuild, object existing, string idToBuild)
        {
            WorkItem owner = Injector.Owner(context);
            if (owner != null && existing != null)
            {
                var undo = Undo.GetOrCreateValue(existing);
                WorkItem wi = existing as WorkItem ?? owner;
                MemberInfo[] members = Injector.Attributed(existing.GetType());
                foreach (EventInfo ev in members.OfType<EventInfo>())
                    foreach (EventPublicationAttribute a in ev.GetCustomAttributes(typeof(EventPublicationAttribute), true))
                    {
                        EventTopic topic = wi.EventTopics[a.Topic];
                        topic.AddPublication(existing, ev, wi, a.Scope);
                        undo.Add(() => topic.RemovePublication(existing, ev.Name));
                    }
                foreach (MethodInfo m in members.OfType<MethodInfo>())
                {
                    foreach (EventSubscriptionAttribute a in m.GetCustomAttributes(typeof(EventSubscriptionAttribute), true))
                    {
                        EventTopic topic = wi.EventTopics[a.Topic];
                        topic.AddSubscription(existing, m, wi, a.ThreadOption);
                        undo.Add(() => topic.RemoveSubscription(existing, m.Name));
                    }
                    foreach (CommandHandlerAttribute a in m.GetCustomAttributes(typeof(CommandHandlerAttribute), true))
                    {
                        Command cmd = wi.Commands[a.CommandName];
                        var h = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), existing, m);
                        cmd.ExecuteAction += h;
                        undo.Add(() => cmd.ExecuteAction -= h);
                    }
                }
                if (existing is Control && !(existing is IWorkspace)) Walk((Control)existing, owner, undo);
            }
            return base.BuildUp(context, typeToBuild, existing, idToBuild);
        }

        private static void Walk(Control parent, WorkItem wi, List<Action> undo)
        {
            foreach (Control c in parent.Controls.Cast<Control>().ToArray())
            {
                var ws = c as IWorkspace;
                if (ws != null)
                {
                    if (wi.Workspaces.ContainsObject(ws)) continue;
                    string name = string.IsNullOrEmpty(c.Name) ? Guid.NewGuid().ToString() : c.Name;
                    wi.Workspaces.Forget(name);
                    wi.Workspaces.Add(ws, name);
                    undo.Add(() => wi.Workspaces.Remove(ws));
                }
                else if (c.GetType().IsDefined(typeof(SmartPartAttribute), true))
                {
                    if (WorkItem.BuilderOf(c) != null) continue;
                    wi.Items.Add(c);
                    undo.Add(() => wi.Items.Remove(c));
                }
                else Walk(c, wi, undo);
            }
        }

        public override object TearDown(IBuilderContext context, object item)
        {
            List<Action> undo;
            if (item != null && Undo.TryGetValue(item, out undo))
            {
                Undo.Remove(item);
                for (int i = undo.Count - 1; i >= 0; i--) undo[i]();
            }
            return base.TearDown(context, item);
        }
    }

    internal class CabBuilderAwareStrategy : BuilderStrategy
    {
        public override object BuildUp(IBuilderContext context, Type typeToBuild, object existing, string idToBuild)
        {
            var aware = existing as IBuilderAware;
            if (aware != null) aware.OnBuiltUp(idToBuild);
            return base.BuildUp(context, typeToBuild, existing, idToBuild);
        }

        public override object TearDown(IBuilderContext context, object item)
        {
            var aware = item as IBuilderAware;
            if (aware != null) aware.OnTearingDown();
            return base.TearDown(context, item);
        }
    }
}

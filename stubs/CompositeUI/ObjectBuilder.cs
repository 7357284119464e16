// Stand-in for Microsoft.Practices.ObjectBuilder: a strategy chain (stages, BuilderStrategy with
// BuildUp/TearDown passing to the next strategy), a locator, injection attributes, IBuilderAware.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>
    /// Builds objects by passing them down a chain of strategies. StrategyList sorts strategies by
    /// stage, keeping the order of addition within one stage. BuilderBase runs BuildUp from the
    /// head of that chain, with each BuilderStrategy handing on to the next, and runs TearDown
    /// along the reversed chain. With no strategies, the object comes back unchanged. Unlike
    /// ObjectBuilder's context, this context carries no policies.
    /// </summary>
    public enum BuilderStage { PreCreation, Creation, Initialization, PostInitialization }

    [AttributeUsage(AttributeTargets.Constructor)]
    public sealed class InjectionConstructorAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InjectionMethodAttribute : Attribute { }

    /// <summary>A new object of the member's type is built (and added to the owning WorkItem's Items).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class CreateNewAttribute : Attribute { }

    public interface IBuilderAware
    {
        void OnBuiltUp(string id);
        void OnTearingDown();
    }

    public interface IBuilderStrategy
    {
        object BuildUp(IBuilderContext context, Type typeToBuild, object existing, string idToBuild);
        object TearDown(IBuilderContext context, object item);
    }

    public interface IReadableLocator
    {
        object Get(object key);
        TItem Get<TItem>(object key);
        bool Contains(object key);
    }

    public class Locator : IReadableLocator
    {
        /// <summary>
        /// Values are held strongly and no parent locator is searched, unlike ObjectBuilder's
        /// Locator, which keeps weak references and can fall back to a parent locator.
        /// </summary>
        private readonly Dictionary<object, object> _items = new Dictionary<object, object>();
        public void Add(object key, object value) { _items[key] = value; }
        public bool Remove(object key) { return _items.Remove(key); }
        public bool Contains(object key) { return _items.ContainsKey(key); }
        public object Get(object key) { object v; return _items.TryGetValue(key, out v) ? v : null; }
        public TItem Get<TItem>(object key) { object v = Get(key); return v is TItem ? (TItem)v : default(TItem); }
    }

    public sealed class DependencyResolutionLocatorKey
    {
        public DependencyResolutionLocatorKey(Type type, string id) { Type = type; ID = id; }
        public Type Type { get; private set; }
        public string ID { get; private set; }
        public override bool Equals(object obj)
        {
            var o = obj as DependencyResolutionLocatorKey;
            return o != null && o.Type == Type && o.ID == ID;
        }
        public override int GetHashCode() { return (Type == null ? 0 : Type.GetHashCode()) ^ (ID ?? "").GetHashCode(); }
    }

    public interface IBuilderContext
    {
        IReadableLocator Locator { get; }
        IBuilderStrategy HeadOfChain { get; }
        IBuilderStrategy GetNextInChain(IBuilderStrategy current);
    }

    public class BuilderContext : IBuilderContext
    {
        private readonly IList<IBuilderStrategy> _chain;
        public BuilderContext(IList<IBuilderStrategy> chain, IReadableLocator locator) { _chain = chain; Locator = locator; }
        public IReadableLocator Locator { get; private set; }
        public IBuilderStrategy HeadOfChain { get { return _chain.Count > 0 ? _chain[0] : null; } }
        public IBuilderStrategy GetNextInChain(IBuilderStrategy current)
        {
            int i = _chain.IndexOf(current);
            return i >= 0 && i + 1 < _chain.Count ? _chain[i + 1] : null;
        }
    }

    /// <summary>Base strategy: does its work, then hands on to the next strategy in the chain.</summary>
    public abstract class BuilderStrategy : IBuilderStrategy
    {
        public virtual object BuildUp(IBuilderContext context, Type typeToBuild, object existing, string idToBuild)
        {
            IBuilderStrategy next = context.GetNextInChain(this);
            return next != null ? next.BuildUp(context, typeToBuild, existing, idToBuild) : existing;
        }

        public virtual object TearDown(IBuilderContext context, object item)
        {
            IBuilderStrategy next = context.GetNextInChain(this);
            return next != null ? next.TearDown(context, item) : item;
        }

        protected void TraceBuildUp(IBuilderContext context, Type typeRequested, string id, string format, params object[] args)
        {
            Trace.WriteLine(string.Format("BuildUp {0} ({1}): {2}", typeRequested, id, string.Format(format ?? "", args)));
        }

        protected void TraceTearDown(IBuilderContext context, object item, string format, params object[] args)
        {
            Trace.WriteLine(string.Format("TearDown {0}: {1}", item, string.Format(format ?? "", args)));
        }
    }

    public class StrategyList<TStageEnum>
    {
        private readonly List<KeyValuePair<TStageEnum, IBuilderStrategy>> _list = new List<KeyValuePair<TStageEnum, IBuilderStrategy>>();
        public void Add(IBuilderStrategy strategy, TStageEnum stage) { _list.Add(new KeyValuePair<TStageEnum, IBuilderStrategy>(stage, strategy)); }
        public void AddNew<TStrategy>(TStageEnum stage) where TStrategy : IBuilderStrategy, new() { Add(new TStrategy(), stage); }
        public void Clear() { _list.Clear(); }
        /// <summary>Strategies ordered by stage, in order of addition within a stage.</summary>
        public List<IBuilderStrategy> MakeStrategyChain()
        {
            return _list.Select((p, i) => new { p, i }).OrderBy(x => Convert.ToInt32(x.p.Key)).ThenBy(x => x.i).Select(x => x.p.Value).ToList();
        }
    }

    public interface IBuilder<TStageEnum>
    {
        StrategyList<TStageEnum> Strategies { get; }
        object BuildUp(IReadableLocator locator, Type typeToBuild, string idToBuild, object existing);
        TItem TearDown<TItem>(IReadableLocator locator, TItem item);
    }

    public class BuilderBase<TStageEnum> : IBuilder<TStageEnum>
    {
        private readonly StrategyList<TStageEnum> _strategies = new StrategyList<TStageEnum>();
        public StrategyList<TStageEnum> Strategies { get { return _strategies; } }

        public object BuildUp(IReadableLocator locator, Type typeToBuild, string idToBuild, object existing)
        {
            var ctx = new BuilderContext(_strategies.MakeStrategyChain(), locator);
            return ctx.HeadOfChain == null ? existing : ctx.HeadOfChain.BuildUp(ctx, typeToBuild, existing, idToBuild);
        }

        public TTypeToBuild BuildUp<TTypeToBuild>(IReadableLocator locator, string idToBuild, object existing)
        {
            return (TTypeToBuild)BuildUp(locator, typeof(TTypeToBuild), idToBuild, existing);
        }

        /// <summary>Tear down runs the chain in reverse order.</summary>
        public TItem TearDown<TItem>(IReadableLocator locator, TItem item)
        {
            var chain = _strategies.MakeStrategyChain();
            chain.Reverse();
            var ctx = new BuilderContext(chain, locator);
            return ctx.HeadOfChain == null ? item : (TItem)ctx.HeadOfChain.TearDown(ctx, item);
        }
    }

    /// <summary>The builder a CAB application uses; it starts with the CAB strategies.</summary>
    public class Builder : BuilderBase<BuilderStage>
    {
        public Builder()
        {
            // ObjectBuilder's own Builder starts with its reflection, creation and setter
            // strategies; this one starts with the CAB strategies only.
            Strategies.AddNew<Microsoft.Practices.CompositeUI.CabCreationStrategy>(BuilderStage.Creation);
            Strategies.AddNew<Microsoft.Practices.CompositeUI.CabInjectionStrategy>(BuilderStage.Initialization);
            Strategies.AddNew<Microsoft.Practices.CompositeUI.CabWiringStrategy>(BuilderStage.Initialization);
            Strategies.AddNew<Microsoft.Practices.CompositeUI.CabBuilderAwareStrategy>(BuilderStage.PostInitialization);
        }
    }
}

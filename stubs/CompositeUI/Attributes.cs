// Stand-in for the injection and module attributes of Microsoft.Practices.CompositeUI (CAB):
// [ServiceDependency], [ComponentDependency], [State], [Module], [ModuleDependency].
using System;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>Injects a service of the owning WorkItem (or its parents); a WorkItem type gets the owning WorkItem.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class ServiceDependencyAttribute : Attribute
    {
        public ServiceDependencyAttribute() { Required = true; }
        public Type Type { get; set; }
        public bool Required { get; set; }
    }

    /// <summary>Injects the item with this id from the owning WorkItem (searching parents).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class ComponentDependencyAttribute : Attribute
    {
        public ComponentDependencyAttribute(string id) { ID = id; Required = true; }
        public string ID { get; private set; }
        public bool Required { get; set; }
        public bool CreateIfNotFound { get; set; }
        public Type Type { get; set; }
    }

    /// <summary>Injects the value State[key] of the owning WorkItem.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class StateAttribute : Attribute
    {
        public StateAttribute(string stateKey) { StateKey = stateKey; }
        public string StateKey { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ModuleAttribute : Attribute
    {
        public ModuleAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ModuleDependencyAttribute : Attribute
    {
        public ModuleDependencyAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }
}

// Stand-in for the CAB module parts: ModuleInit, module infos (.Configuration), the profile
// catalog enumerator and the module loader (.Services). A catalog lists module assemblies as
// <ModuleInfo AssemblyFile="X.dll"/> elements (optionally <Role Allow="..."/> inside); the loader
// loads each assembly from the application folder once, orders them by [Module]/[ModuleDependency],
// builds their ModuleInit classes in the WorkItem and calls AddServices and Load.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Practices.CompositeUI.Configuration;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// Loads module assemblies and starts their ModuleInit classes. FileCatalogModuleEnumerator
    /// reads ModuleInfo elements and their Role children from a catalog file. ModuleLoaderService
    /// skips modules whose roles the current principal lacks and loads each assembly from the
    /// application folder. The assembly overload ignores assemblies it already loaded and orders
    /// the rest so that dependencies come first. For each concrete IModuleInit type, it adds an
    /// instance to the WorkItem's Items, then calls AddServices and Load.
    /// </summary>
    public interface IModuleInit
    {
        void AddServices();
        void Load();
    }

    public abstract class ModuleInit : IModuleInit
    {
        public virtual void AddServices() { }
        public virtual void Load() { }
    }
}

namespace Microsoft.Practices.CompositeUI.Configuration
{
    public interface IModuleInfo
    {
        string AssemblyFile { get; }
        string UpdateLocation { get; }
        IList<string> AllowedRoles { get; }
    }

    public class ModuleInfo : IModuleInfo
    {
        private readonly List<string> _roles = new List<string>();
        public ModuleInfo() { }
        public ModuleInfo(string assemblyFile) { AssemblyFile = assemblyFile; }
        public ModuleInfo(string assemblyFile, string updateLocation) { AssemblyFile = assemblyFile; UpdateLocation = updateLocation; }
        public string AssemblyFile { get; set; }
        public string UpdateLocation { get; set; }
        public IList<string> AllowedRoles { get { return _roles; } }
    }
}

namespace Microsoft.Practices.CompositeUI.Services
{
    public interface IModuleEnumerator
    {
        IModuleInfo[] EnumerateModules();
    }

    /// <summary>Reads a profile catalog file (relative names from the application folder); a missing file lists nothing.</summary>
    public class FileCatalogModuleEnumerator : IModuleEnumerator
    {
        public FileCatalogModuleEnumerator() : this("ProfileCatalog.xml") { }
        public FileCatalogModuleEnumerator(string catalogFilePath) { CatalogFilePath = catalogFilePath; }

        public string CatalogFilePath { get; set; }

        public IModuleInfo[] EnumerateModules()
        {
            string path = Path.IsPathRooted(CatalogFilePath) ? CatalogFilePath : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CatalogFilePath);
            if (!File.Exists(path)) return new IModuleInfo[0];
            return XDocument.Load(path).Descendants().Where(e => e.Name.LocalName == "ModuleInfo").Select(e =>
            {
                var info = new ModuleInfo((string)e.Attribute("AssemblyFile"), (string)e.Attribute("UpdateLocation"));
                foreach (var r in e.Descendants().Where(x => x.Name.LocalName == "Role")) info.AllowedRoles.Add((string)r.Attribute("Allow"));
                return (IModuleInfo)info;
            }).ToArray();
        }
    }

    public interface IModuleLoaderService
    {
        void Load(WorkItem workItem, params IModuleInfo[] modules);
        void Load(WorkItem workItem, params Assembly[] assemblies);
    }

    public class ModuleLoaderService : IModuleLoaderService
    {
        private readonly List<Assembly> _loaded = new List<Assembly>();

        /// <summary>Loads the allowed modules (no roles, or the current principal has one of them).</summary>
        public void Load(WorkItem workItem, params IModuleInfo[] modules)
        {
            if (workItem == null) throw new ArgumentNullException("workItem");
            var assemblies = new List<Assembly>();
            foreach (IModuleInfo m in modules ?? new IModuleInfo[0])
            {
                if (m.AllowedRoles != null && m.AllowedRoles.Count > 0 &&
                    !m.AllowedRoles.Any(r => Thread.CurrentPrincipal != null && Thread.CurrentPrincipal.IsInRole(r))) continue;
                string path = Path.IsPathRooted(m.AssemblyFile) ? m.AssemblyFile : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, m.AssemblyFile);
                assemblies.Add(Assembly.LoadFrom(path));
            }
            Load(workItem, assemblies.ToArray());
        }

        public void Load(WorkItem workItem, params Assembly[] assemblies)
        {
            var batch = assemblies.Distinct().Where(a => !_loaded.Contains(a)).ToList();
            foreach (Assembly asm in Order(batch))
            {
                _loaded.Add(asm);
                foreach (Type t in Types(asm).Where(t => t.IsClass && !t.IsAbstract && typeof(IModuleInit).IsAssignableFrom(t)))
                {
                    var init = (IModuleInit)workItem.Items.AddNew(t);
                    init.AddServices();
                    init.Load();
                }
            }
        }

        private static string Name(Assembly a)
        {
            var m = (ModuleAttribute)a.GetCustomAttributes(typeof(ModuleAttribute), false).FirstOrDefault();
            return m != null ? m.Name : a.GetName().Name;
        }

        /// <summary>Dependencies within the batch come first; otherwise catalog order stays.</summary>
        private static List<Assembly> Order(List<Assembly> batch)
        {
            var result = new List<Assembly>();
            var visiting = new HashSet<Assembly>();
            Action<Assembly> visit = null;
            visit = a =>
            {
                // A dependency cycle ends silently here, and a dependency missing from the batch
                // is skipped; CAB's loader reports both as errors.
                if (result.Contains(a) || !visiting.Add(a)) return;
                foreach (ModuleDependencyAttribute d in a.GetCustomAttributes(typeof(ModuleDependencyAttribute), false))
                    foreach (Assembly dep in batch.Where(b => Name(b) == d.Name)) visit(dep);
                result.Add(a);
            };
            batch.ForEach(visit);
            return result;
        }

        private static IEnumerable<Type> Types(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null); }
        }
    }

    public interface IAuthenticationService
    {
        void Authenticate();
    }
}

namespace Microsoft.Practices.CompositeUI.Utility
{
    public static class Guard
    {
        public static void ArgumentNotNull(object argumentValue, string argumentName)
        {
            if (argumentValue == null) throw new ArgumentNullException(argumentName);
        }

        public static void ArgumentNotNullOrEmptyString(string argumentValue, string argumentName)
        {
            if (argumentValue == null) throw new ArgumentNullException(argumentName);
            if (argumentValue.Length == 0) throw new ArgumentException(argumentName + " must not be empty.", argumentName);
        }
    }
}

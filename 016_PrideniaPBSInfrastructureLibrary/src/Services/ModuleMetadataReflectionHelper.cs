using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.Infrastructure.Library.Services
{
    /// <summary>
    /// Provides helper methods of inspecting a assembly for module metdata
    /// </summary>
    public static class ModuleMetadataReflectionHelper
    {
        /// <summary>
        /// Gets the name of the module.
        /// </summary>
        /// <param name="assemblyFilename">The assembly filename.</param>
        /// <returns></returns>
        public static string GetModuleName(string assemblyFilename)
        {
            try
            {
                //the module assembly might need to load, so get the full path
                string filename = Path.GetFullPath(assemblyFilename);
                if (File.Exists(filename))
                {
                    // LoadFile loads the assembly into the current application domain, where it
                    // stays until the domain unloads.
                    return GetModuleName(Assembly.LoadFile(filename));
                }
                return null;
            }
            catch
            {
                // Any failure, such as an invalid path or a file that is not a loadable assembly,
                // gives null. This is the same result as a missing file or an assembly without
                // ModuleAttribute, so callers cannot tell these cases apart.
                return null;
            }
        }

        /// <summary>
        /// Gets the name of the module.
        /// </summary>
        /// <param name="assm">The assembly.</param>
        /// <returns></returns>
        public static string GetModuleName(Assembly assm)
        {
            object[] att = assm.GetCustomAttributes(typeof(ModuleAttribute), false);

            // Returns the name of the first ModuleAttribute found; the loop never reaches a second
            // one. With no attribute, the result is null.
            for (int i = 0; i < att.Length; ++i)
            {
                var mod = (ModuleAttribute)att[i];
                return mod.Name;
            }
            return null;
        }

        /// <summary>
        /// Gets a list of module dependencies.
        /// </summary>
        /// <param name="assemblyFilename">The assembly filename.</param>
        /// <returns></returns>
        public static IList<string> GetModuleDependencies(string assemblyFilename)
        {
            try
            {
                //the module assembly might need to load, so get the full path
                string filename = Path.GetFullPath(assemblyFilename);
                if (File.Exists(filename))
                {
                    return GetModuleDependencies(Assembly.LoadFile(filename));
                }
                return (new List<string>());
            }
            catch
            {
                // Missing files and failures give an empty list, never null.
                return (new List<string>());
            }
        }

        /// <summary>
        /// Gets a list of module dependencies.
        /// </summary>
        /// <param name="assm">The assembly.</param>
        /// <returns></returns>
        public static IList<string> GetModuleDependencies(Assembly assm)
        {
            var list = new List<string>();
            //Collect by reflection all dependent modules and give back
            foreach (ModuleDependencyAttribute i in assm.GetCustomAttributes(typeof(ModuleDependencyAttribute), false))
            {
                list.Add(i.Name);
            }
            //Return
            return list;
        }
    }
}

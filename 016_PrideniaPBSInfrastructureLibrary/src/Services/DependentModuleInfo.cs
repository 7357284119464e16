/*
 * Module description that adds a name and a list of dependency strings to ModuleInfo; the name
 * stays null until SetName is called, as the property has no setter.
 */
using Microsoft.Practices.CompositeUI.Configuration;
using System.Collections.Generic;

namespace Pridenia.PBS.Infrastructure.Library.Services
{
    public class DependentModuleInfo : ModuleInfo, IDependentModuleInfo
    {
        private List<string> _dependencies = new List<string>();
        private string _name;

        public DependentModuleInfo()
        {
        }

        public DependentModuleInfo(string assemblyFilename) : base(assemblyFilename)
        {
        }

        public List<string> Dependencies
        {
            get { return _dependencies; }
        }

        /// <summary>
        /// Explicit interface view returning the same list object, so entries added through either
        /// property appear in both.
        /// </summary>
        IList<string> IDependentModuleInfo.Dependencies
        {
            get { return Dependencies; }
        }

        public string Name
        {
            get { return _name; }
        }

        public void SetName(string name)
        {
            _name = name;
        }
    }
}

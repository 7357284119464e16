using System.IO;
using Microsoft.Practices.CompositeUI.Utility;

namespace Pridenia.PBS.Infrastructure.Library.Services
{
    /// <summary>
    /// Provides an implemetation of <see cref="IModuleInfoStore"/> for
    /// a simple xml file that was output form the <see cref="ModuleProfiler"/> class.
    /// </summary>
    public class ProfileCatalogModuleInfoStore : IModuleInfoStore
    {
        private string _catalogFilePath;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileCatalogModuleInfoStore"/> class.
        /// </summary>
        public ProfileCatalogModuleInfoStore()
        {
            // A relative name, so File.ReadAllText looks for it in the current working directory.
            _catalogFilePath = "ProfileCatalog.xml";
        }

        /// <summary>
        /// Gets or sets the catalog file path.
        /// </summary>
        /// <value>The catalog file path.</value>
        public string CatalogFilePath
        {
            get { return _catalogFilePath; }
            set
            {
                // Rejects null or empty values, so the path is never null or empty.
                Guard.ArgumentNotNullOrEmptyString(value, "Catalog File Path");
                _catalogFilePath = value;
            }
        }


        /// <summary>
        /// Gets the module list XML.
        /// </summary>
        /// <returns></returns>
        public string GetModuleListXml()
        {
            try
            {
                // Any read failure, such as a missing file or denied access, returns null instead
                // of throwing.
                return File.ReadAllText(_catalogFilePath);
            }
            catch
            {
                return null;
            }
        }
    }
}

/*
 * Persists settings as XML files under a root folder, one file per key, with the folder path built
 * from context, scope and an optional module. Every Load and Store overload funnels into its
 * five-argument form, filling in a null module, Scope.No, Context.No or default(T). Both
 * directions share GetFile, so a stored value is found only by a load with the same key, module,
 * context and scope. Read and write failures are absorbed: Load falls back to the supplied value
 * and Store returns false.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.Infrastructure.Library.Services
{
    /// <summary>
    /// Keeps settings as one XML file per key under the application data folder, split by
    /// context, scope and module. XmlDocument values are stored as they are, any other value
    /// through GenericXmlSerialization.BinarySerialize.
    /// </summary>
    public class ConfigService : IConfigService
    {
        private readonly string _root;

        /// <summary>
        /// The default root is a folder named after the product inside the user's application data
        /// folder.
        /// </summary>
        public ConfigService() : this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName))
        {
        }

        public ConfigService(string root)
        {
            _root = root;
        }

        public T Load<T>(string key) { return Load(key, null, Context.No, Scope.No, default(T)); }
        public T Load<T>(string key, Context context) { return Load(key, null, context, Scope.No, default(T)); }
        public T Load<T>(string key, Context context, Scope scope) { return Load(key, null, context, scope, default(T)); }
        public T Load<T>(string key, string module, Context context) { return Load(key, module, context, Scope.No, default(T)); }
        public T Load<T>(string key, string module, Context context, Scope scope) { return Load(key, module, context, scope, default(T)); }
        public T Load<T>(string key, T value) { return Load(key, null, Context.No, Scope.No, value); }
        public T Load<T>(string key, Context context, T value) { return Load(key, null, context, Scope.No, value); }
        public T Load<T>(string key, Context context, Scope scope, T value) { return Load(key, null, context, scope, value); }
        public T Load<T>(string key, string module, Context context, T value) { return Load(key, module, context, Scope.No, value); }

        public T Load<T>(string key, string module, Context context, Scope scope, T value)
        {
            string file = GetFile(key, module, context, scope);
            // A missing file is not an error; the caller's fallback value is returned.
            if (!File.Exists(file))
                return value;
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(file);
                // A request for XmlDocument gets the parsed file itself rather than a deserialized
                // value.
                if (typeof(T) == typeof(XmlDocument))
                    return (T)(object)document;
                return GenericXmlSerialization.BinaryDeserialize(document, value);
            }
            catch (Exception)
            {
                // Any load or deserialization failure, such as a corrupt file, also yields the
                // fallback.
                return value;
            }
        }

        public bool Store<T>(string key, T value) { return Store(key, null, Context.No, Scope.No, value); }
        public bool Store<T>(string key, Context context, T value) { return Store(key, null, context, Scope.No, value); }
        public bool Store<T>(string key, Context context, Scope scope, T value) { return Store(key, null, context, scope, value); }
        public bool Store<T>(string key, string module, Context context, T value) { return Store(key, module, context, Scope.No, value); }

        public bool Store<T>(string key, string module, Context context, Scope scope, T value)
        {
            try
            {
                string file = GetFile(key, module, context, scope);
                // Creates the context, scope and module folders on first store; existing folders
                // are left as they are.
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                XmlDocument document = value as XmlDocument ?? GenericXmlSerialization.BinarySerialize(value);
                document.Save(file);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private string GetFile(string key, string module, Context context, Scope scope)
        {
            // Each character not allowed in file names becomes an underscore. For example, on
            // Windows "a:b" splits into "a" and "b" and gives "a_b", and "a::b" gives "a__b". A
            // null key throws here, which escapes Load because GetFile runs there outside the try,
            // while Store returns false.
            string name = string.Join("_", key.Split(Path.GetInvalidFileNameChars()));
            // A null module adds no folder level. For example, Load("Grid", Context.No) reads
            // root\No\No\Grid.xml, because the enum names become the folder names.
            return Path.Combine(_root, context.ToString(), scope.ToString(), module ?? string.Empty, name + ".xml");
        }
    }
}

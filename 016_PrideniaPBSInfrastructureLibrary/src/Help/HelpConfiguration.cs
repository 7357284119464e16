/*
 * Describes the HelpConfiguration configuration section: a collection of HelpEntry elements, each
 * tying a user role and a language to a help file name. The section is read into the static
 * Settings field through GenericConfiguration and written back with Save.
 */
using Pridenia.PBS.Core.General;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Configuration;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.Infrastructure.Library.Help
{
    public class HelpConfiguration : Microsoft.Practices.EnterpriseLibrary.Common.Configuration.SerializableConfigurationSection
    {
        public const string SectionNameConstant = "HelpConfiguration";

        /// <summary>
        /// Initialized when the type is first used; Save does not reassign this field.
        /// </summary>
        public static HelpConfiguration Settings = GenericConfiguration.GetSection<HelpConfiguration>(SectionNameConstant);

        public static void Save(HelpConfiguration customSection)
        {
            GenericConfiguration.StoreSection<HelpConfiguration>(SectionNameConstant, customSection);
        }

        /// <summary>
        /// Each child element is written as HelpEntry inside the HelpFiles element.
        /// </summary>
        [ConfigurationProperty("HelpFiles")]
        [ConfigurationCollection(typeof(HelpEntryCollection), AddItemName="HelpEntry")]
        public HelpEntryCollection HelpFiles
        {
            get
            {
                return (HelpEntryCollection)base["HelpFiles"];
            }
        }
    }

    public class HelpEntry : ConfigurationElement
    {
        const string _userroleConstant = "Userrole";
        const string _languageConstant = "Language";
        const string _helpFileConstant = "HelpFile";

        /// <summary>
        /// All three attributes are required, so configuration loading rejects an entry that is
        /// missing any of them.
        /// </summary>
        [ConfigurationProperty(_userroleConstant, IsRequired = true)]
        public UserRole Userrole
        {
            get
            {
                return (UserRole)base[_userroleConstant];
            }
        }

        [ConfigurationProperty(_languageConstant, IsRequired = true)]
        public string Language
        {
            get
            {
                return (string)base[_languageConstant];
            }
        }

        [ConfigurationProperty(_helpFileConstant, IsRequired = true)]
        public string HelpFile
        {
            get
            {
                return (string)base[_helpFileConstant];
            }
        }

    }

    public class HelpEntryCollection : ConfigurationElementCollection
    {
        public HelpEntry Get(int index)
        {
            return (HelpEntry)BaseGet(index);
        }

        public void Add(HelpEntry element)
        {
            // Passing true makes BaseAdd throw when an entry with the same key already exists.
            BaseAdd(element, true);
        }

        /// <summary>
        /// The name is the combined key built by GetElementKey, not a help file name.
        /// </summary>
        public HelpEntry Get(string name)
        {
            return (HelpEntry)BaseGet(name);
        }

        public bool Contains(string name)
        {
            return (BaseGet(name) != null);
        }

        public void Remove(string name)
        {
            BaseRemove(name);
        }

        public void Clear()
        {
            BaseClear();
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new HelpEntry();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            HelpEntry buttonInfo = (HelpEntry)element;
            // The key is the role text followed directly by the language, e.g. role Test with
            // language de-DE gives Testde-DE, so two entries for the same role and language
            // collide.
            return buttonInfo.Userrole.ToString() + buttonInfo.Language;
        }
    }

}

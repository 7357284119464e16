/*
 * Writes and reads typed configuration sections in the executable's own .config file. The file is
 * reopened on every call, so each call sees what is on disk at that moment.
 */
#region --- Standard Name Spaces ---

using System;
using System.Configuration;

#endregion
namespace Pridenia.PBS.Infrastructure.Interface.AppUtils
{
    public class GenericConfiguration
    {
        /// <summary>
        /// Returns false instead of throwing when opening, replacing or saving fails. An existing
        /// section with the same name is removed and replaced by customSection.
        /// </summary>
        public static bool StoreSection<T>(System.String sectionName, T customSection)
            where T : System.Configuration.ConfigurationSection
        {
            System.Boolean returnValue = true;

            try
            {
                // Open configuration
                Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // Section not yet present in user configuration
                if (configuration.Sections[sectionName] == null)
                {
                    configuration.Sections.Add(sectionName, customSection);
                    // ForceSave together with Full save mode makes the section and all its
                    // properties get written, not only values that differ from their defaults.
                    customSection.SectionInformation.ForceSave = true;
                    configuration.Save(ConfigurationSaveMode.Full);
                }
                else
                {
                    // This cast throws if the stored section is of another type, and that is
                    // caught and reported as false.
                    T oldCustomSection = (T)configuration.Sections[sectionName];
                    configuration.Sections.Remove(sectionName);
                    configuration.Sections.Add(sectionName, customSection);
                    customSection.SectionInformation.ForceSave = true;
                    configuration.Save(ConfigurationSaveMode.Full);
                }
            }
            catch (Exception ex)
            {
                returnValue = false;
            }

            return (returnValue);
        }

        /// <summary>
        /// Yields a fresh new T() when the section is absent or the file is malformed. Other
        /// exceptions, such as a failed cast, reach the caller.
        /// </summary>
        public static T GetSection<T>(System.String sectionName)
            where T : System.Configuration.ConfigurationSection, new()
        {
            T returnedSection = new T();

            try
            {
                // Open configuration
                Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                if (configuration.Sections[sectionName] != null)
                {
                    returnedSection = (T)configuration.Sections[sectionName];
                }
            }
            catch (ConfigurationErrorsException ex)
            {
            }

            return (returnedSection);
        }
    }
}

using System;


namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// A one-entry list used by the commissioning wizard to check the configuration against the
    /// build. It has no help text or document, so the entry shows neither the info icon nor the
    /// document link.
    /// </summary>
    [Serializable]
    public class CommissioningBuildCheck : Csla.BusinessListBase<CommissioningBuildCheck, CommissioningPrerequisite>
    {

        public static CommissioningBuildCheck Get()
        {
            return Csla.DataPortal.Fetch<CommissioningBuildCheck>(null);
        }

        /// <summary>
        /// This function  will be used to give async access to UI components
        /// </summary>
        /// <returns>The name of the check</returns>
        public static string getBuildCheckString()
        {
            return Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckConfigurationAgainstBuild;
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            // Notifications are turned off while the entries are added, so bound controls get no
            // event for each Add.
            this.RaiseListChangedEvents = false;
            this.CreateEntries();
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Creates the CSLA objects representing each prerequisites and adds them to the collection.
        /// </summary>
        private void CreateEntries()
        {
            AddNewEntry(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckConfigurationAgainstBuild,
                        String.Empty,
                        String.Empty,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteOpenCheckDocument,
                        String.Empty);
        }

        private void AddNewEntry(string Name, string helpTitle, string helpText, string linkDisplayText, string documentToOpen)
        {
            CommissioningPrerequisite newEntry = new CommissioningPrerequisite(Name, helpTitle, helpText, linkDisplayText, documentToOpen);
            this.Add(newEntry);
        }
    }
}

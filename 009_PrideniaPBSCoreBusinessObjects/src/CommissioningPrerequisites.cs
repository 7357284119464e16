/*
 * Builds the fixed list of commissioning prerequisites that a wizard can show and tick off. Get
 * goes through the CSLA data portal, which calls DataPortal_Fetch, and DataPortal_Fetch fills the
 * list through CreateEntries and AddNewEntry. There is no database access: every entry is built
 * from resource strings, in a fixed order. Each entry is a CommissioningPrerequisite, which marks
 * itself old when it is built.
 */
using System;


namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class CommissioningPrerequisites : Csla.BusinessListBase<CommissioningPrerequisites, CommissioningPrerequisite>
    {
        #region Factory Methods

        /// <summary>
        /// Fetches the list of commissioning prerequisites.
        /// </summary>
        public static CommissioningPrerequisites Get()
        {
            // Null criteria is passed because DataPortal_Fetch ignores its argument. Every call
            // returns a new list with the same five entries.
            return Csla.DataPortal.Fetch<CommissioningPrerequisites>(null);
        }

        #endregion

        /// <summary>
        /// This function  will be used to give async access to UI components
        /// </summary>
        /// <returns>The name of the check</returns>
        public static string getBuildCheckString()
        {
            // Returns the resource text directly, with no data portal round trip, so a caller can
            // get the check name without fetching the list.
            return Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckConfigurationAgainstBuild;
        }

        #region DataPortal methods

        /// <summary>
        /// Creates the list of prerequisites.
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
            // List-changed notifications are switched off while the entries are added, so bound
            // controls are not notified once per Add. They are switched back on once the list is
            // complete.
            this.RaiseListChangedEvents = false;
            this.CreateEntries();
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Creates the CSLA objects representing each prerequisites and adds them to the collection.
        /// </summary>
        private void CreateEntries()
        {
            // Five entries are added in the order shown, and that order is the order of the list.
            // Every entry has an empty help title. An entry whose help text is empty would have
            // ShowInfoIcon false.
            AddNewEntry(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckSdCardWithActualGPF,
                        String.Empty,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckSdCardWithActualGPFInfoText,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteOpenCheckDocument,
                        String.Empty);

            // Only this entry and the supply entry pass a document name. The entries that pass
            // String.Empty have ShowOpenDocumentLink false.
            AddNewEntry(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckBusName,
                        String.Empty,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckBusNameInfoText,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteOpenCheckDocument,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckBusCheckFileName);

            AddNewEntry(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckSupply,
                        String.Empty,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckPowerSuply,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteOpenCheckDocument,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckSupplyCheckFileName);

            AddNewEntry(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteOpticalCheckOfServerIO,
                        String.Empty,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteOpticalCheckOfServerIOInfoText,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteOpenCheckDocument,
                        String.Empty);

            AddNewEntry(Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckServerTimeSet,
                        String.Empty,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteCheckServerTimeSetInfoText,
                        Pridenia.PBS.Core.BusinessObjects.Properties.Resources.CommissioningWizPrerequisiteOpenCheckDocument,
                        String.Empty);
        }

        /// <summary>
        /// GetIdValue of a CommissioningPrerequisite returns its Name, so the names passed here are
        /// what identify the entries.
        /// </summary>
        private void AddNewEntry(string Name, string helpTitle, string helpText, string linkDisplayText, string documentToOpen)
        {
            CommissioningPrerequisite newEntry = new CommissioningPrerequisite(Name, helpTitle, helpText, linkDisplayText, documentToOpen);
            this.Add(newEntry);
        }

        #endregion
    }
}

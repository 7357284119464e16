/*
 * Loads and unloads the module set of a product series from a server version number, and both
 * request handlers go through GetSeriesInfoFromVersion. A SeriesActivateRequest first publishes
 * DeactivateSeries. If the version maps to a known series, it then loads the modules listed in
 * that series' profile catalog into the root work item and publishes ActivateSeries. A
 * SeriesDeactivateRequest only publishes DeactivateSeries and then forces a garbage collection.
 */
namespace Pridenia.PBS.StartModule.WorkItems
{
    using System;
    using Microsoft.Practices.CompositeUI.Services;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Pridenia.PBS.Infrastructure.Interface.Services;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
    using Pridenia.PBS.Core.General;

    public class SeriesLoaderWI : BaseWorkItem
    {
        [EventPublication("EventTopic://ActivateSeries")]
        public event EventHandler<Pridenia.PBS.Infrastructure.Interface.ModuleActivationEventArgs> ActivateSeries;

        [EventPublication("EventTopic://DeactivateSeries")]
        public event EventHandler<Pridenia.PBS.Infrastructure.Interface.ModuleActivationEventArgs> DeactivateSeries;

        #region Service Command Handlers

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("EventTopic://SeriesActivateRequest", ThreadOption.UserInterface)]
        public void OnSeriesActivateRequest(object sender, Pridenia.PBS.Infrastructure.Interface.EventArgs<int> e)
        {
            var info = GetSeriesInfoFromVersion(e.Data);

            // Unload all currently loaded series
            if (DeactivateSeries != null)
            {
                // Published before the unknown-series check, so even an unknown version unloads
                // the current series; in that case the arguments carry an empty series name.
                DeactivateSeries(this, new Pridenia.PBS.Infrastructure.Interface.ModuleActivationEventArgs(info.SeriesName));
            }

            // Check if series version could not be identified
            if (info.IsSeriesUnknown)
            {
                // Do nothing
                return;
            }

            // Load profile catalog
            var moduleInfos = new FileCatalogModuleEnumerator(info.ProfileCatalog).EnumerateModules();

            // Load all modules in the profile of the loaded series
            Services.Get<IModuleLoaderService>().Load(RootWorkItem, moduleInfos);

            // Activate just loaded series
            if (ActivateSeries != null)
            {
                ActivateSeries(this, new Pridenia.PBS.Infrastructure.Interface.ModuleActivationEventArgs(info.SeriesName));
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("EventTopic://SeriesDeactivateRequest", ThreadOption.UserInterface)]
        public void OnSeriesDeactivateRequest(object sender, Pridenia.PBS.Infrastructure.Interface.EventArgs<int> e)
        {
            var info = GetSeriesInfoFromVersion(e.Data);

            // Unload all currently loaded series
            if (DeactivateSeries != null)
            {
                DeactivateSeries(this, new Pridenia.PBS.Infrastructure.Interface.ModuleActivationEventArgs(info.SeriesName));
            }

            // Runs after the DeactivateSeries subscribers have returned, so the collection happens
            // once they have handled the unload.
            GC.Collect();
        }

        /// <summary>
        /// Maps the main version returned by Helper.Functions.GetMainVersionNumber to a catalog
        /// file and a series name. Main version 6 gives Series06.xml, 7 and 8 both give
        /// Series08.xml, and any other value gives two empty strings, which IsSeriesUnknown reports
        /// as unknown.
        /// </summary>
        private SeriesVersionInfo GetSeriesInfoFromVersion(int serverVersion)
        {
            // Need to use server version to set profile catalog and series name
            int mainVersion = Pridenia.PBS.Core.General.Helper.Functions.GetMainVersionNumber(serverVersion);

            switch (mainVersion)
            {
                case 6:
                    return new SeriesVersionInfo("Series06.xml", "SeriesNames://Series06");

                case 7:
                case 8:
                    return new SeriesVersionInfo("Series08.xml", "SeriesNames://Series08");

                // Unknown Series
                default:
                    return new SeriesVersionInfo(string.Empty, string.Empty);
            }
        }

        private class SeriesVersionInfo
        {
            public string ProfileCatalog { get; private set; }
            public string SeriesName { get; private set; }

            public bool IsSeriesUnknown
            {
                get
                {
                    // Only the series name is tested; in the unknown case it and the catalog are
                    // both empty.
                    return string.IsNullOrEmpty(SeriesName);
                }
            }

            public SeriesVersionInfo(string profileCatalog, string seriesName)
            {
                ProfileCatalog = profileCatalog;
                SeriesName = seriesName;
            }
        }
        #endregion
    }
}

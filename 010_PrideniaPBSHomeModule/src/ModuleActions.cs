/*
 * Plugs the service ribbon into the shell's UI extension sites when the action catalog runs these
 * handlers. The service-ribbon handler adds the ribbon tab to the application tabs site and
 * registers the tab's Groups collection as the ServiceTabGroups site. Each group handler adds its
 * ribbon group to that site and registers the group's Tools collection as its own named site,
 * where tools can later be added. Every group handler indexes ServiceTabGroups on the caller's
 * sites, so the ribbon handler must run first on the same WorkItem. ModuleRootWI creates the
 * instance and ties each action name to a condition.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Infragistics.Win.UltraWinToolbars;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.ActionConditions;
using Actions = Pridenia.PBS.HomeModule.Constants.ActionNames;
using ExtensionSiteNames = Pridenia.PBS.HomeModule.Constants.UIExtensionSiteNames;

namespace Pridenia.PBS.HomeModule
{
    public class ModuleActions
    {
        WorkItem _workItem;

        /// <summary>
        /// Set by injection when ModuleRootWI creates this object through Items.AddNew, so it
        /// refers to that work item; until then it is null and ActionCatalogService cannot be read.
        /// </summary>
        [ServiceDependency()]
        public WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }

        #region Helper

        public IActionCatalogService ActionCatalogService
        {
            // Looks the service up on each access instead of caching it, so it always follows the
            // currently injected WorkItem.
            get { return _workItem.Services.Get<IActionCatalogService>(); }
        }
        #endregion

        #region On Action From Catalog FULFILLMENT


        [Action(Actions.AddServiceRibbon)]
        public void OnShowServiceRibbon(Object caller, Object target)
        {
            // The target must be a RibbonTab and the caller a WorkItem, or the casts throw
            // InvalidCastException; the caller's extension sites receive the UI, not this object's
            // WorkItem.
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab = (Infragistics.Win.UltraWinToolbars.RibbonTab)target;
            WorkItem WI = (WorkItem)caller;

            WI.UIExtensionSites[ExtensionSiteNames.ApplicationTabs].Add(ribbonTab);
            // The group handlers below depend on this site already existing, because each of them
            // adds to ServiceTabGroups.
            WI.UIExtensionSites.RegisterSite(ExtensionSiteNames.ServiceTabGroups, ribbonTab.Groups);

        }

        [Action(Actions.AddCommissioningFunctionGroup)]
        public void OnAddCommissioningGroup(Object caller, Object target)
        {
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup = (Infragistics.Win.UltraWinToolbars.RibbonGroup)target;
            WorkItem WI = (WorkItem)caller;

            // Adding the group to the tab's group collection comes first, then its Tools are
            // exposed as a named site so other code can place tools in this group.
            WI.UIExtensionSites[ExtensionSiteNames.ServiceTabGroups].Add(ribbonGroup);

            WI.UIExtensionSites.RegisterSite(ExtensionSiteNames.CommissioningFunctionsGroupTools, ribbonGroup.Tools);
        }

        [Action(Actions.AddMonitoringFunktionenGroup)]
        public void OnAddMonitoringFunktionenGroup(Object caller, Object target)
        {
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup = (Infragistics.Win.UltraWinToolbars.RibbonGroup)target;
            WorkItem WI = (WorkItem)caller;

            // Same pattern as the commissioning group, with its Tools registered under
            // MonitoringFunctionsGroupTools.
            WI.UIExtensionSites[ExtensionSiteNames.ServiceTabGroups].Add(ribbonGroup);

            WI.UIExtensionSites.RegisterSite(ExtensionSiteNames.MonitoringFunctionsGroupTools, ribbonGroup.Tools);
        }

        [Action(Actions.AddTestGroup)]
        public void OnAddTestGroup(Object caller, Object target)
        {
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup = (Infragistics.Win.UltraWinToolbars.RibbonGroup)target;
            WorkItem WI = (WorkItem)caller;

            // Each group gets its own tools site name, so tools added through TestGroupTools land
            // only in this group.
            WI.UIExtensionSites[ExtensionSiteNames.ServiceTabGroups].Add(ribbonGroup);
            WI.UIExtensionSites.RegisterSite(ExtensionSiteNames.TestGroupTools, ribbonGroup.Tools);
        }

        [Action(Actions.AddPrideniaServiceGroup)]
        public void OnAddPrideniaServiceGroup(Object caller, Object target)
        {
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup = (Infragistics.Win.UltraWinToolbars.RibbonGroup)target;
            WorkItem WI = (WorkItem)caller;

            WI.UIExtensionSites[ExtensionSiteNames.ServiceTabGroups].Add(ribbonGroup);
            WI.UIExtensionSites.RegisterSite(ExtensionSiteNames.PrideniaServiceGroupTools, ribbonGroup.Tools);
        }

        [Action(Actions.AddServiceDocumentationGroup)]
        public void OnAddServiceDocumentationGroup(Object caller, Object target)
        {
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup = (Infragistics.Win.UltraWinToolbars.RibbonGroup)target;
            WorkItem WI = (WorkItem)caller;

            WI.UIExtensionSites[ExtensionSiteNames.ServiceTabGroups].Add(ribbonGroup);
            WI.UIExtensionSites.RegisterSite(ExtensionSiteNames.ServiceDocumentationGroupTools, ribbonGroup.Tools);
        }
        #endregion
    }
}

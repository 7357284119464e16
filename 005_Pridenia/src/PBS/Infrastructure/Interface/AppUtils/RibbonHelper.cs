/*
 * Builds and removes Infragistics ribbon content through CompositeUI extension sites. A tab is
 * added to a tabs site, and its Groups collection is registered as a new site. A group is added to
 * that site, and its Tools collection is registered as a further site. Buttons are then added to
 * that tools site. Tabs must therefore be added before their groups, and groups before their
 * buttons, since each step registers the site name that the next step looks up. Button additions
 * and removals are announced through two static events that carry the tool and, on add, its
 * tooltip details.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.Infrastructure.Interface.Properties;

namespace Pridenia.PBS.Infrastructure.Interface.AppUtils
{
    public class RibbonHelper
    {
		/// <summary>
		/// Raised after a button is added and wired, with the work item as sender. It carries the
		/// tool and a tooltip built from caption, text and any extra infos. The tooltip object is
		/// only built when a handler is attached.
		/// </summary>
		public static event EventHandler<EventArgs<ToolBase, SpecialToolTipInfo>> RibbonToolAdded;
        public static event EventHandler<EventArgs<ToolBase>> RibbonToolRemoved;


        public static RibbonTab AddRibbonTab(WorkItem workItem, string tabKey, string tabCaption, string uIExtensionSiteTabs,
            string uIExtensionSiteGroups)
        {
            // Add a tab
            RibbonTab tab = new RibbonTab(tabKey, tabCaption);
            // Looks up an extension site that must already be registered under this name in the
            // work item.
            workItem.UIExtensionSites[uIExtensionSiteTabs].Add(tab);

            // Register a site for adding the tab tools
            workItem.UIExtensionSites.RegisterSite(uIExtensionSiteGroups, tab.Groups);

            return tab;
        }

        public static RibbonGroup AddRibbonGroup(WorkItem workItem, string groupKey, string groupCaption, string uIExtensionSiteGroups,
            string uIExtensionSiteTools)
        {
            // Add a group
            RibbonGroup group = new RibbonGroup(groupKey, groupCaption);
            workItem.UIExtensionSites[uIExtensionSiteGroups].Add(group);

            // Register a site for adding the group tools
            workItem.UIExtensionSites.RegisterSite(uIExtensionSiteTools, group.Tools);
            return group;
        }

        public static ButtonTool AddButtonTool(WorkItem workItem, string toolKey, string toolCaption, string toolTipText, string uIExtensionSite, string command, Bitmap toolIcon)
        {
            // Plain buttons carry no extra tooltip infos, so null is passed and listeners get only
            // caption and text.
            return ConfigureButtonTool<ButtonTool>(new ButtonTool(toolKey), workItem, toolKey, toolCaption, toolTipText, uIExtensionSite, command, toolIcon, null);
        }

        public static StateButtonTool AddStateButtonTool(WorkItem workItem, string toolKey, string toolCaption, string toolTipText, string uIExtensionSite, string command, Bitmap toolIcon, bool checkState, params AdditionalInfo[] additionalTooltipInfos)
        {
            // The checked state is set before the tool goes into the extension site, so it is in
            // place from the moment the tool is added.
            return ConfigureButtonTool<StateButtonTool>(new StateButtonTool(toolKey) { Checked = checkState }, workItem, toolKey, toolCaption, toolTipText, uIExtensionSite, command, toolIcon, additionalTooltipInfos);
        }

        private static T ConfigureButtonTool<T>(T buttonTool, WorkItem workItem, string toolKey, string toolCaption, string toolTipText, string uIExtensionSite, string command, Bitmap toolIcon, params AdditionalInfo[] additionalTooltipInfos) where T : ButtonTool
        {
            buttonTool.SharedProps.Caption = toolCaption;
            buttonTool.SharedProps.ToolTipText = toolTipText;
            buttonTool.SharedProps.AppearancesLarge.Appearance.Image = toolIcon;

            // The instance returned by the site's Add is the one that gets the ribbon size, the
            // command invoker and the event.
            T newButtonTool = workItem.UIExtensionSites[uIExtensionSite].Add(buttonTool);
            newButtonTool.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.Large;

            try
            {
                // Wires the tool's ToolClick event to the named command. Any exception here is
                // logged at debug level with the tool key and not rethrown, so the tool stays on
                // the ribbon and is still returned.
                workItem.Commands[command].AddInvoker(newButtonTool, "ToolClick");
            }
            catch (Exception ex)
            {
                workItem.Services.Get<ILoggingService>().LogDebug(String.Format(LoggingStrings.AppUtilsBaseToolExistsError, toolKey), ex, typeof(RibbonHelper));
            }

            if (RibbonToolAdded != null)
            {
                SpecialToolTipInfo toolTipInfo = new SpecialToolTipInfo();
                toolTipInfo.ToolTipTitle = toolCaption;
                toolTipInfo.ToolTipText = toolTipText;

                // A null array and null entries are both skipped, so optional infos may be passed
                // as null.
                if (additionalTooltipInfos != null)
                {
                    foreach (AdditionalInfo additionalTooltipInfo in additionalTooltipInfos)
                    {
                        if (additionalTooltipInfo != null)
                        {
                            toolTipInfo.AdditionalInfos.Add(additionalTooltipInfo);
                        }
                    }
                }

                RibbonToolAdded(workItem, new EventArgs<ToolBase, SpecialToolTipInfo>(newButtonTool, toolTipInfo));
            }

            return newButtonTool;
        }

        /// <summary>
        /// Removes the tool from the named site first and then notifies listeners with the same
        /// tool instance.
        /// </summary>
        public static void RemoveButtonTool(WorkItem workItem, ButtonTool buttonTool, string uIExtensionSite)
        {
            workItem.UIExtensionSites[uIExtensionSite].Remove(buttonTool);

            if (RibbonToolRemoved != null)
            {
                RibbonToolRemoved(workItem, new EventArgs<ToolBase>(buttonTool));
            }
        }

        /// <summary>
        /// Scans every item of every extension site and returns the ribbon of the first RibbonTab
        /// found. Returns null when no site holds a tab.
        /// </summary>
        public static Ribbon GetRibbonFromWI(WorkItem workItem)
        {
            foreach (string site in workItem.UIExtensionSites)
                foreach (object item in workItem.UIExtensionSites[site])
                {
                    RibbonTab aTab = item as RibbonTab;
                    if (aTab != null)
                        return aTab.Ribbon;
                }
            return null;
        }

        /// <summary>
        /// Sets the Enabled flag on every button tool of every group on each tab, and on the tab's
        /// UI element when it has one.
        /// </summary>
        public static void EnableRibbonTabsButtons(Ribbon ribbon, bool enabled)
        {
            foreach (RibbonTab tab in ribbon.Tabs)
            {
                foreach (RibbonGroup group in tab.Groups)
                    foreach (ButtonTool tool in group.Tools)
                        tool.SharedProps.Enabled = enabled;

                // A tab may have no UI element, so it is checked for null before being switched.
                if (tab.UIElement != null)
                    tab.UIElement.Enabled = enabled;
            }
        }
    }
}

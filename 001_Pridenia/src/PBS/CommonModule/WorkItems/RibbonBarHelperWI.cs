/*
 * Puts the application's ribbon into a fixed order each time the OrderRibbonBar topic is
 * published. First it moves the date/time label to the front of the tab toolbar. Then it places
 * the object management and service tabs directly after the first tab, and within each tab orders
 * the groups and their tools. The tab collection is looked up once through the sending work item's
 * ApplicationTabs extension site and cached. Every step uses one pattern: a running index starts
 * at a fixed position, and each named item that exists is removed, reinserted at that index, and
 * the index advances. Absent items are skipped, so the present ones end up contiguous at the front
 * in the listed order, followed by unnamed items in their previous relative order.
 */
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using Infragistics.Win.UltraWinToolbars;

namespace Pridenia.PBS.CommonModule.WorkItems
{
    public class RibbonBarHelperWI : BaseWorkItem
    {
        /// <summary>
        /// Stays null until a tab with a parent collection is found. Once set it is never reset, so
        /// later events reuse it without touching the sender.
        /// </summary>
        RibbonTabCollection _tabCollection;

        /// <summary>
        /// Runs on the UI thread. While the cache is empty the sender must be a WorkItem, because
        /// its extension sites are read to find the tabs.
        /// </summary>
        [EventSubscription("EventTopic://OrderRibbonBar", ThreadOption.UserInterface)]
        public void OnOrderRibbonBar(object sender, EventArgs e)
        {
            WorkItem currentWorkItem = sender as WorkItem;

            if (_tabCollection == null)
            {
                // Find first producer to get access to site with RibbonTabCollection
                foreach (RibbonTab producer in currentWorkItem.UIExtensionSites["UIExtensionSite://ApplicationTabs"])
                {
                    // The first tab whose ParentCollection is non-null wins. If none has one, the
                    // cache stays null and the next event tries again.
                    _tabCollection = producer.ParentCollection;
                    if (_tabCollection != null)
                    {
                        break;
                    }
                }
            }

            // No usable tab collection means nothing is reordered on this event.
            if (_tabCollection == null) return;

            OrderHelpBar();
            OrderRibbonTabs();
        }

        /// <summary>
        /// Orders the help bar.
        /// </summary>
        private void OrderHelpBar()
        {
            // Helpbar is on every tab and will be ordered within every tab
            var index = 0;
            // Moves the label to index 0 of the tools shown beside the tabs, ahead of all other
            // tools there.
            if (_tabCollection.Ribbon.TabItemToolbar.Tools.Exists("UIKey://DateTimeLabel"))
            {
                index = MoveRibbonTabGroupsTools("UIKey://DateTimeLabel", index, _tabCollection.Ribbon.TabItemToolbar.Tools);
            }
        }

        /// <summary>
        /// Orders the ribbon tabs.
        /// </summary>
        private void OrderRibbonTabs()
        {
            // First tab is always home tab - don't move it
            int tabIndex = 1;
            // Example: with both tabs present, object management goes to index 1 and service to 2.
            // With only the service tab present, it goes to 1.
            if (_tabCollection.Exists("UIKey://ObjectManagementTab"))
            {
                tabIndex = MoveRibbonTabs("UIKey://ObjectManagementTab", tabIndex);
                // The groups are looked up by key, so they are ordered correctly even though the
                // tab has just moved.
                OrderObjectManagementTabGroups(_tabCollection["UIKey://ObjectManagementTab"].Groups);
            }
            if (_tabCollection.Exists("UIKey://ServiceTab"))
            {
                tabIndex = MoveRibbonTabs("UIKey://ServiceTab", tabIndex);
                OrderServiceTabGroups(_tabCollection["UIKey://ServiceTab"].Groups);
            }
        }

        /// <summary>
        /// Orders the object management tab groups.
        /// </summary>
        /// <param name="groups">The groups of the object management tab.</param>
        private void OrderObjectManagementTabGroups(RibbonGroupCollection groups)
        {
            // Groups start at index 0. With all three groups present they end up at 0, 1 and 2. If
            // the first is absent, the analyze group takes index 0.
            var groupIndex = 0;
            if (groups.Exists("UIKey://ObjectViewFunktionenGroup"))
            {
                groupIndex = MoveRibbonTabGroups("UIKey://ObjectViewFunktionenGroup", groupIndex, groups);
                OrderObjectViewFunktionenTools(groups["UIKey://ObjectViewFunktionenGroup"].Tools);
            }
            if (groups.Exists("UIKey://ObjectManagementAnalyzeGroup"))
            {
                groupIndex = MoveRibbonTabGroups("UIKey://ObjectManagementAnalyzeGroup", groupIndex, groups);
                OrderObjectManagementAnalyzeTools(groups["UIKey://ObjectManagementAnalyzeGroup"].Tools);
            }
            if (groups.Exists("UIKey://DocumentFunktionenGroup"))
            {
                groupIndex = MoveRibbonTabGroups("UIKey://DocumentFunktionenGroup", groupIndex, groups);
                OrderDocumentTools(groups["UIKey://DocumentFunktionenGroup"].Tools);
            }
        }

        private void OrderObjectViewFunktionenTools(ToolsCollection tools)
        {
            var toolIndex = 0;
            // Heating details is placed first and object management details second. If heating
            // details is missing, object management details takes index 0.
            if (tools.Exists("UIKey://ShowHeatingDetails"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://ShowHeatingDetails", toolIndex, tools);
            }
            if (tools.Exists("UIKey://ShowObjectManagementDetails"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://ShowObjectManagementDetails", toolIndex, tools);
            }
        }

        private void OrderObjectManagementAnalyzeTools(ToolsCollection tools)
        {
            var toolIndex = 0;
            if (tools.Exists("UIKey://ShowTrendAnalyzeDetails"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://ShowTrendAnalyzeDetails", toolIndex, tools);
            }
        }

        private void OrderDocumentTools(ToolsCollection tools)
        {
            var toolIndex = 0;
            if (tools.Exists("UIKey://SaveUserSettingsProtocolDocument"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://SaveUserSettingsProtocolDocument", toolIndex, tools);
            }
        }

        private void OrderServiceTabGroups(RibbonGroupCollection groups)
        {
            // Five service groups are placed in this order from index 0. Each group's tools are
            // ordered right after the group is moved.
            var groupIndex = 0;
            if (groups.Exists("UIKey://PrideniaServiceGroup"))
            {
                groupIndex = MoveRibbonTabGroups("UIKey://PrideniaServiceGroup", groupIndex, groups);
                OrderPrideniaServiceTools(groups["UIKey://PrideniaServiceGroup"].Tools);
            }
            if (groups.Exists("UIKey://ShowCommissioningFunctionGroup"))
            {
                groupIndex = MoveRibbonTabGroups("UIKey://ShowCommissioningFunctionGroup", groupIndex, groups);
                OrderCommissioningFunctionTools(groups["UIKey://ShowCommissioningFunctionGroup"].Tools);
            }
            if (groups.Exists("UIKey://TestFunktionenGroup"))
            {
                groupIndex = MoveRibbonTabGroups("UIKey://TestFunktionenGroup", groupIndex, groups);
                OrderTestFunctionTools(groups["UIKey://TestFunktionenGroup"].Tools);
            }
            if (groups.Exists("UIKey://MonitoringFunktionenGroup"))
            {
                groupIndex = MoveRibbonTabGroups("UIKey://MonitoringFunktionenGroup", groupIndex, groups);
                OrderMonitoringFunctionTools(groups["UIKey://MonitoringFunktionenGroup"].Tools);
            }
            if (groups.Exists("UIKey://ServiceDocumentationGroup"))
            {
                groupIndex = MoveRibbonTabGroups("UIKey://ServiceDocumentationGroup", groupIndex, groups);
                OrderServiceDocumentationTools(groups["UIKey://ServiceDocumentationGroup"].Tools);
            }
        }

        private void OrderPrideniaServiceTools(ToolsCollection tools)
        {
            var toolIndex = 0;
            if (tools.Exists("UIKey://PrideniaServiceButton"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://PrideniaServiceButton", toolIndex, tools);
            }
            if (tools.Exists("UIKey://SystemSettingsButton"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://SystemSettingsButton", toolIndex, tools);
            }
        }

        private void OrderCommissioningFunctionTools(ToolsCollection tools)
        {
            var toolIndex = 0;
            if (tools.Exists("UIKey://CommissioningButton"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://CommissioningButton", toolIndex, tools);
            }
            if (tools.Exists("UIKey://RoomAssignModeActivate"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://RoomAssignModeActivate", toolIndex, tools);
            }
        }

        private void OrderTestFunctionTools(ToolsCollection tools)
        {
            var toolIndex = 0;
            if (tools.Exists("UIKey://ServicePowerInputModeActivate"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://ServicePowerInputModeActivate", toolIndex, tools);
            }
        }

        private void OrderMonitoringFunctionTools(ToolsCollection tools)
        {
            var toolIndex = 0;
            // Up to four monitoring tools fill indexes 0 to 3 in this order. Any missing one is
            // skipped without leaving a gap.
            if (tools.Exists("UIKey://ServiceHideServerIO"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://ServiceHideServerIO", toolIndex, tools);
            }
            if (tools.Exists("UIKey://ServiceServerLogShow"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://ServiceServerLogShow", toolIndex, tools);
            }
            if (tools.Exists("UIKey://ServiceShowErrorServerLog"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://ServiceShowErrorServerLog", toolIndex, tools);
            }
            if (tools.Exists("UIKey://ServiceErrorInfoShow"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://ServiceErrorInfoShow", toolIndex, tools);
            }
        }

        private void OrderServiceDocumentationTools(ToolsCollection tools)
        {
            var toolIndex = 0;
            if (tools.Exists("UIKey://ServiceProtocolButton"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://ServiceProtocolButton", toolIndex, tools);
            }
            if (tools.Exists("UIKey://SystemDocumentationButton"))
            {
                toolIndex = MoveRibbonTabGroupsTools("UIKey://SystemDocumentationButton", toolIndex, tools);
            }
        }

        /// <summary>
        /// Moves a ribbon tab to the new index
        /// </summary>
        /// <returns>
        /// The new tab index
        /// </returns>
        /// <param name="uiKey">
        /// UI key of ribbon tab to move
        /// </param>
        /// <param name="tabIndex">
        /// New index of tab
        /// </param>
        private int MoveRibbonTabs(string uiKey, int tabIndex)
        {
            // Callers check Exists first, so the key is present. The index applies after removal.
            // Example: [Home, Service, ObjMgmt] moving ObjMgmt to 1 becomes [Home, Service] then
            // [Home, ObjMgmt, Service], and 2 is returned for the next tab.
            var tab = _tabCollection[uiKey];
            _tabCollection.Remove(tab);
            _tabCollection.Insert(tabIndex, tab);
            return tabIndex + 1;
        }

        /// <summary>
        /// Same remove-then-insert step as MoveRibbonTabs, applied to a group collection. It
        /// returns the next free index.
        /// </summary>
        private int MoveRibbonTabGroups(string uiKey, int groupIndex, RibbonGroupCollection groups)
        {
            var group = groups[uiKey];
            groups.Remove(group);
            groups.Insert(groupIndex, group);
            return groupIndex + 1;
        }
        /// <summary>
        /// Same remove-then-insert step applied to a tools collection. Example: [A, B, X] moving X
        /// to 0 gives [X, A, B] and returns 1.
        /// </summary>
        private int MoveRibbonTabGroupsTools(string uiKey, int toolIndex, ToolsCollection tools)
        {
            var tool = tools[uiKey];
            tools.Remove(tool);
            tools.Insert(toolIndex, tool);
            return toolIndex + 1;
        }

    }
}

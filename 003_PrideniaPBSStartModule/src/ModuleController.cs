/*
 * When the module runs, this controller adds the start tab and its groups to the ribbon, then
 * creates the login and series loader work items. Afterwards it locks and unlocks the ribbon in
 * response to event broker topics. RibbonLock disables every tab and button, then re-enables only
 * the buttons it is given and the tabs that hold them. RibbonUnlock and a server disconnect both
 * lead to UnlockRibbons. The _ribbonsLocked flag records whether a lock is in effect.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.EventBroker;
using Infragistics.Win.UltraWinToolbars;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Infragistics.Win;
#region Pridenia.PBS.StartModule namespace
namespace Pridenia.PBS.StartModule
{
    public class ModuleController : WorkItemController
    {
        bool _ribbonsLocked = false;

        public override void Run()
        {
            ExtendRibbonbar();
            AddWorkItems();
        }

        private void ExtendRibbonbar()
        {
            // The tab provides the StartTabGroup extension site that both groups below attach to,
            // so it has to be added first.
            RibbonHelper.AddRibbonTab(WorkItem, "UIKey://StartTab", Properties.Resources.StartTabName, "UIExtensionSite://ApplicationTabs", "UIExtensionSite://StartTabGroup");

            RibbonHelper.AddRibbonGroup(WorkItem, "UIKey://ConnectionTabGroup", Properties.Resources.ConnectionGroupName, "UIExtensionSite://StartTabGroup", "UIExtensionSite://ConnectionTabGroupTools");
            
            RibbonHelper.AddRibbonGroup(WorkItem, "UIKey://AccessManagementGroup", Properties.Resources.RibbonGroupAccessManagement, "UIExtensionSite://StartTabGroup", "UIExtensionSite://AccessManagementGroupTools");
        }

        private void AddWorkItems()
        {
            // The login work item is reused if one already exists under its key, and it is shown
            // at once. The series loader is only created or fetched, not shown.
            IMainWorkItem loginWorkItem = WorkItemHelper<WorkItems.LoginWI>.GetOrCreateWorkItem(WorkItem, "WorkItem://LoginWI") as IMainWorkItem;
            loginWorkItem.Show();

            WorkItemHelper<WorkItems.SeriesLoaderWI>.GetOrCreateWorkItem(WorkItem, "WorkItem://SeriesLoaderWI");
        }

        [EventSubscription("EventTopic://RibbonLock", ThreadOption.UserInterface)]
        public void OnRibbonLock(object sender, EventArgs<List<ButtonTool>> e)
        {
            Ribbon ribbon = RibbonHelper.GetRibbonFromWI(this.WorkItem);
            if (ribbon != null)
            {
                // Everything is disabled first, then only the buttons in the event's list are
                // turned back on.
                RibbonHelper.EnableRibbonTabsButtons(ribbon, false);

                foreach (ButtonTool temp in e.Data)
                {
                    temp.SharedProps.Enabled = true;

                    // enable tab
                    foreach (RibbonTab ribbonTab in ribbon.Tabs)
                    {
                        foreach (RibbonGroup ribbonGroup in ribbonTab.Groups)
                        {
                            // A tab is re-enabled when any of its groups holds the allowed
                            // button's key. For example, one allowed button in a Start tab group
                            // makes that button and the Start tab usable while every other tab
                            // stays disabled. Tabs without a UI element are skipped.
                            if (ribbonGroup.Tools.Exists(temp.Key) && ribbonTab.UIElement != null)
                            {
                                ribbonTab.UIElement.Enabled = true;
                            }
                        }
                    }
                }
                // The flag is set only when a ribbon was found; otherwise nothing is locked and
                // the flag keeps its value.
                _ribbonsLocked = true;
            }
            
        }

        [EventSubscription("EventTopic://RibbonUnlock", ThreadOption.UserInterface)]
        public void OnRibbonUnlock(object sender, EventArgs e)
        {
            UnlockRibbons();
        }

        [EventSubscription("EventTopic://DisConnectedFromServer", ThreadOption.UserInterface)]
        public void OnDisConnectedFromServer(object sender, EventArgs e)
        {
            // unlock ribbons
            if (_ribbonsLocked)
            {
                UnlockRibbons();
            }
        }

        private void UnlockRibbons()
        {
            Ribbon ribbon = RibbonHelper.GetRibbonFromWI(this.WorkItem);
            if (ribbon != null)
            {
                // As with locking, the flag changes only when a ribbon exists.
                _ribbonsLocked = false;
                RibbonHelper.EnableRibbonTabsButtons(ribbon, true);
            }
        }
    }
}
#endregion

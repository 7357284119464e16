/*
 * Creates and removes this module's root work item as series are switched. Activating one specific
 * series gets or creates a ModuleRootWI, and any series deactivation terminates and removes it.
 * Both handlers run on the UI thread and share _moduleRootWI, which is null whenever no root work
 * item is held.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    public class ModuleController : WorkItemController
    {
        private ModuleRootWI _moduleRootWI;

        [EventSubscription("EventTopic://ActivateSeries", ThreadOption = ThreadOption.UserInterface)]
        public void OnActivateSeries(object sender, ModuleActivationEventArgs eventArgs)
        {
            // Activation events for every other series name are ignored.
            if (eventArgs.NewSeriesName != "SeriesNames://Series08")
            {
                return;
            }

            // The work item's id is the executing assembly's name.
            _moduleRootWI = WorkItemHelper<ModuleRootWI>.GetOrCreateWorkItem(WorkItem, Assembly.GetExecutingAssembly().GetName().Name);
        }

        [EventSubscription("EventTopic://DeactivateSeries", ThreadOption = ThreadOption.UserInterface)]
        public void OnDeactivateSeries(Object sender, ModuleActivationEventArgs eventArgs)
        {
            // Remove workitem to root workitem and terminate:
            if (_moduleRootWI != null)
            {
                // This handler does not check the series name. The work item is terminated before
                // it is removed, and the field is cleared so a repeated deactivation does nothing.
                _moduleRootWI.Terminate();
                WorkItem.WorkItems.Remove(_moduleRootWI);
                _moduleRootWI = null;
            }
        }
    }
}

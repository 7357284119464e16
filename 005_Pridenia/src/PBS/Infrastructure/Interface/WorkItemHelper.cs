using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.Infrastructure.Interface
{
    /// <summary>
    /// Provides helper methods for work items
    /// </summary>
    public class WorkItemHelper<T> where T : WorkItem
    {
        /// <summary>
        /// Gets a WorkItem from the <see paramref="wi"/> or creates
        /// a new one if not found
        /// </summary>
        public static T GetOrCreateWorkItem(WorkItem wi, string key)
        {
            T retVal = wi.WorkItems.Get<T>(key);

            if (retVal == null)
            {
                // Run is called only for a newly created work item, never for one that already
                // exists.
                retVal = wi.WorkItems.AddNew<T>(key);
                retVal.Run();
            }

            return retVal;
        }

        public static void TerminateWorkItem(WorkItem wi, string key)
        {
            T retVal = wi.WorkItems.Get<T>(key);

            if (retVal != null)
            {
                // The work item is terminated before it is removed from the parent's collection.
                // An unknown key does nothing.
                retVal.Terminate();

                wi.WorkItems.Remove(retVal);
            }
        }



    }
}

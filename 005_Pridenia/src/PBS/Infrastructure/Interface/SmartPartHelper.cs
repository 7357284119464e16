using Microsoft.Practices.CompositeUI;
using System.Windows.Forms;

namespace Pridenia.PBS.Infrastructure.Interface
{
    /// <summary>
    /// Provides helper methods for smart parts
    /// </summary>
    public class SmartPartHelper<T> where T : UserControl
    {
        /// <summary>
        /// Gets a SmartPart from the <see paramref="wi"/> or creates
        /// a new one if not found
        /// </summary>
        public static T GetOrCreateSmartPart(WorkItem wi, string key)
        {
            // Looks up the smart part by key and adds a new one under that same key only if the
            // lookup returns null.
            T retVal = wi.SmartParts.Get<T>(key);

            if (retVal == null)
            {
                retVal = wi.SmartParts.AddNew<T>(key);
            }

            return retVal;
        }
    }
}

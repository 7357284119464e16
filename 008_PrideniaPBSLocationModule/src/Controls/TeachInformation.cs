/*
 * Shows two counts for a location: the planned pumps and RUIs, and how many of them are not yet
 * taught. The counts change only when UpdateTeachInformation is called.
 */
using System.Windows.Forms;
using Pridenia.PBS.CommonModule.Controls;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.LocationModule.Controls
{
    /// <summary>
    /// Anzahl projektierter und nicht zugeordneter Komponenten
    /// </summary>
    public partial class TeachInformation : UserControl
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="TeachInformation"/>-Klasse.
        /// </summary>
        public TeachInformation()
        {
            InitializeComponent();
        }

        public void UpdateTeachInformation(ILocationInfo locationItem)
        {
            // Null input returns early, and both labels keep the values they showed before.
            if (locationItem == null)
            {
                return;
            }

            var componentCount = locationItem.PlannedPumps + locationItem.PlannedRUIs;
            var teachedCount = locationItem.TeachedPumps + locationItem.TeachedRUIs;
            // Example: 3 pumps and 2 RUIs planned, 1 pump and 2 RUIs taught, gives 5 - 3 = 2 not
            // assigned. The result is negative when more are taught than planned.
            var notAssignedCount = componentCount - teachedCount;

            ulProjectedComponent.ValueText = componentCount.ToString();

            // Only a positive count is wrapped in the colored font markup. Zero or a negative
            // count is shown as a plain number.
            if (notAssignedCount > 0)
            {
                ulNotAssignedComponents.ValueText = string.Format("<font color=\"{0}\">{1}</font>", AppUtils.Colors.LorrobexRedString(), notAssignedCount);
            }
            else
            {
                ulNotAssignedComponents.ValueText = string.Format("{0}", notAssignedCount);
            }
        }
    }
}

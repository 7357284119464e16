/*
 * Puts the icon for a heating mode into a picture box, covering the same local and central modes
 * as HeatingModeLocalize except InactiveBeforeStart.
 */
using System.Windows.Forms;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule.Helpers
{
    public static class PictureBoxHelper
    {
        /// <summary>
        /// pictureBox is dereferenced without a check, so callers must pass a non-null box.
        /// </summary>
        public static void SetHeatingModeIcon(HeatingModes heatingMode, PictureBox pictureBox)
        {
            if (heatingMode == HeatingModes.PermanentOff)
            {
                pictureBox.Image = Resources._091112_Abwesenheit_16t;
            }
            else if (heatingMode == HeatingModes.PermanentOffCentral)
            {
                pictureBox.Image = Resources._091112_Abwesenheit_Zentral_16t;
            }
            else if (heatingMode == HeatingModes.PermanentOverrideCentral)
            {
                pictureBox.Image = Resources._091112_Eingriff_Zentral_16t;
            }
            else if (heatingMode == HeatingModes.PermanentOnCentral)
            {
                pictureBox.Image = Resources._091112_Anwesenheit_Zentral_16t;
            }
            else if (heatingMode == HeatingModes.TimeProgramCentral)
            {
                pictureBox.Image = Resources.I007_Wochenprofil_zentral_PBS_16;
            }
            else if (heatingMode == HeatingModes.PermanentOverride)
            {
                pictureBox.Image = Resources._091005_Handbetrieb_16t;
            }
            else if (heatingMode == HeatingModes.PermanentOn)
            {
                pictureBox.Image = Resources._091112_Anwesenheit_16t;
            }
            else if (heatingMode == HeatingModes.TimeProgram)
            {
                pictureBox.Image = Resources.I006_Wochenprofil_PBS_16;
            }
            else
            {
                // InactiveBeforeStart and any other unlisted mode clear the image, so an icon from
                // an earlier mode does not stay on screen.
                pictureBox.Image = null;
            }
        }
    }
}

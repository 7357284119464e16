/*
 * Picks the status icon for a heating state by walking an if-else chain over ten HeatingState
 * members and returning the matching image from the module's resources. Some states share an
 * image, and any state outside the chain yields null.
 */
using System.Drawing;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.CommonModule.Helpers
{
    public static class Functions
    {
        #region Methods

        /// <summary>
        /// Returns a resource image, or null when no branch matches, so callers that draw the
        /// result must allow for a missing icon.
        /// </summary>
        public static Image GetImageForHeatingState(HeatingState heatingState)
        {
            if (heatingState == HeatingState.AdditionalHeatingActive)
            {
                return Resources._091005_Heizen_16t;
            }
            else if (heatingState == HeatingState.AutomaticHeatingOnFast)
            {
                return Resources._091112_Schnellaufheizen_16t;
            }
            else if (heatingState == HeatingState.AutomaticHeatingOnCool)
            {
                return Resources._091112_Kuehlung_16t;
            }
            else if (heatingState == HeatingState.OnlyAdditionalHeatingActive)
            {
                return Resources.I027_nur_Zusatzheizung_heizt_PBS_16;
            }
            else if (heatingState == HeatingState.AdditionalHeatingWithAutomaticHeatingOn)
            {
                return Resources.I025_System_heizt_normal_mit_Zusatz_PBS_16;
            }
            else if (heatingState == HeatingState.AdditionalHeatingWithAutomaticHeatingOnFast)
            {
                return Resources.I026_System_heizt_schnell_mit_Zusatz_PBS_16;
            }
            else if (heatingState == HeatingState.AdditionalHeatingAndAutomaticHeatingOnHeatingRetardationActive)
            {
                // This state and the next one map to the same image.
                return Resources.I029_Heizdeoptimierung_PBS_16;
            }
            else if (heatingState == HeatingState.AdditionalHeatingOnlyAutomaticHeatingOnHeatingRetardationActive)
            {
                return Resources.I029_Heizdeoptimierung_PBS_16;
            }
            else if (heatingState == HeatingState.AdditionalHeatingAndAutomaticHeatingOnHeatingUpActive)
            {
                // The two heating-up states below also share a single image.
                return Resources.I028_Aufheizoptimierung_PBS_16;
            }
            else if (heatingState == HeatingState.AdditionalHeatingOnlyAutomaticHeatingOnHeatingUpActive)
            {
                return Resources.I028_Aufheizoptimierung_PBS_16;
            }

            // Reached for any HeatingState value not tested above, so no image is returned for it.
            return null;
        }

        #endregion Methods
    }
}

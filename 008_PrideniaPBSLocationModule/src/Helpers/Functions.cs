/*
 * Static helpers for checking that location names are unique and for turning setpoints into
 * display text. Throughout, a cooling setpoint of 100 or more counts as off and is shown with the
 * off text. The Formatted variants add image tags from CoreFunctions.GetImageTag, and the Disabled
 * variants use plain (H) and (K) prefixes instead.
 */
using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.LocationModule.Properties;
using CoreFunctions = Pridenia.PBS.Core.BusinessObjects.Helper.Functions;

namespace Pridenia.PBS.LocationModule.Helpers
{
    /// <summary>
    /// Some useful methods.
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// Determine if a name is unique or not.
        /// </summary>
        /// <typeparam name="T">Object type.</typeparam>
        /// <param name="target">Object to check.</param>
        /// <param name="locations">List of all objects.</param>
        /// <returns>Name ist unique or not.</returns>
        public static bool IsNameUnique<T>(T target, IEnumerable<T> locations) where T : ILocationInfo
        {
            // Two items clash only if they have different ComponentIds and the same Name. The
            // target is skipped through its own id, and names are compared with case-sensitive
            // ordinal equality.
            foreach (var loc in locations)
            {
                if ((target.ComponentId != loc.ComponentId) && (target.Name == loc.Name))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Determine if a name is unique or not.
        /// </summary>
        /// <typeparam name="T">Type of the name-list.</typeparam>
        /// <param name="name">Name to check.</param>
        /// <param name="componentId">Component id to check.</param>
        /// <param name="locations">List of all objects.</param>
        /// <returns>Name is unique or not.</returns>
        public static bool IsNameUnique<T>(string name, uint componentId, IEnumerable<T> locations) where T : ILocationInfo
        {
            // Same check, but it takes a raw name and id, so a proposed name can be tested before
            // any object holds it.
            foreach (var loc in locations)
            {
                if ((componentId != loc.ComponentId) && (name == loc.Name))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Check all Names for uniqueness.
        /// </summary>
        /// <typeparam name="T">Type of the name-list.</typeparam>
        /// <param name="locations">Name list.</param>
        /// <returns>True if all Names are unique.</returns>
        public static bool AreNamesUnique<T>(IEnumerable<T> locations) where T : ILocationInfo
        {
            // Checks every item against the whole sequence, which costs O(n²) and enumerates the
            // sequence again for each item, so it must be re-enumerable. An empty sequence returns
            // true.
            foreach (var loc in locations)
            {
                if (!IsNameUnique(loc, locations))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// CoolingAvailable is checked first. For example, an available item with a setpoint of 100
        /// gives the off text together with the next schedule time. Items without cooling get
        /// either the impossible text or the excluded text, depending on CoolingPossible.
        /// </summary>
        public static string GetCoolingSetTemperatureText(IHeatingCoolingInformation item)
        {
            if (item.CoolingAvailable)
            {
                if (item.SetTemperatureCooling >= 100)
                {
                    return string.Format(Resources.SetTemperatureCoolingOffTo, item.NextScheduleTimeFormatted);
                }

                return string.Format(Resources.SetTemperatureCoolingTo, item.SetTemperatureCooling, item.NextScheduleTimeFormatted);
            }

            if (!item.CoolingPossible)
            {
                return Resources.SetTemperatureCoolingImpossible;
            }

            return Resources.SetTemperatureFromCoolingExcluded;
        }

        public static string GetHeatingCoolingTempFormatted(float heatingTemp, float coolingTemp)
        {
            // The placeholders are {0} heating icon tag, {1} heating value, {2} cooling icon tag
            // and {3} cooling value, each value with one decimal.
            string text = "{0} {1:0.0} °C / {2} {3:0.0} °C";

            if (coolingTemp >= 100)
            {
                // When cooling is off, {3} is dropped and the off text replaces the cooling value,
                // so the cooling argument is ignored.
                text = "{0} {1:0.0} °C / {2} " + Resources.HeatingCoolingSetTemperatureInfoCoolingOff;
            }


            return string.Format(text,
                CoreFunctions.GetImageTag(Resources.HeatingInput_16), heatingTemp,
                CoreFunctions.GetImageTag(Resources.CoolingInput_16), coolingTemp);
        }

        public static string GetHeatingCoolingTempFormattedDisabled(float heatingTemp, float coolingTemp)
        {
            // Same layout without images: {0} is heating and {1} is cooling.
            string text = "(H) {0:0.0} °C / (K) {1:0.0} °C";

            if (coolingTemp >= 100)
            {
                text = "(H) {0:0.0} °C / (K) " + Resources.HeatingCoolingSetTemperatureInfoCoolingOff;
            }


            return string.Format(text, heatingTemp, coolingTemp);

        }

        public static string GetHeatingTempFormattedDisabled(float heatingTemp)
        {
            return string.Format("(H) {0:0.0} °C", heatingTemp);
        }

        public static string GetHeatingSetTempFormatted(float heatingTemp)
        {
            return string.Format("{0} {1:0.0} °C",
                CoreFunctions.GetImageTag(Pridenia.PBS.LocationModule.Properties.Resources.HeatingInput_16), heatingTemp);
        }

        public static string GetCoolingSetTempFormatted(float coolingTemp)
        {
            // For example, 22.5 gives the icon tag followed by "22.5 °C", and 100 gives the icon
            // tag followed by the off text.
            var text = "{0} {1:0.0} °C";
            if (coolingTemp >= 100)
            {
                text = "{0} " + Resources.HeatingCoolingSetTemperatureInfoCoolingOff;
            }


            return string.Format(text,
                CoreFunctions.GetImageTag(Resources.CoolingInput_16), coolingTemp
                );
        }

    }
}

using System;
using System.IO;
using Csla.Validation;
using System.Linq;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;

namespace Pridenia.PBS.Core.BusinessObjects.Rule
{
    /// <summary>
    /// Rule-Helper
    /// </summary>
    internal static class Rules
    {
        #region Constant Values

        /// <summary>
        /// absolut minimum temperature in °C
        /// </summary>
        public const float TEMP_ABSOLUTEMIN = 3.0f;

        /// <summary>
        /// absolut maximum temperature in °C
        /// </summary>
        public const float TEMP_ABSOLUTEMAX = 30.0f;

        /// <summary>
        /// absolut maximum temperature in °C for cooling alarm level
        /// </summary>
        public const float TEMP_ABSOLUTEMAX_COOLING = 50.0f;

        /// <summary>
        /// absolut minimum temperature in °C for cooling alarm level
        /// </summary>
        public const float TEMP_ABSOLUTEMIN_COOLING = 3.0f;

        /// <summary>
        /// Value to define that the cooling temperature is disabled for the alarmlevel
        /// </summary>
        public const float TEMP_COOLING_DISABLED = 100.0f;

        /// <summary>
        /// Maximale Frostschutztemperatur
        /// </summary>
        private const float TEMP_MAXANTIFREEZE = 10.0f;

        /// <summary>
        /// relative temperature in °C
        /// </summary>
        private const float TEMP_RELATIVERANGE = 9.5f;

        /// <summary>
        /// Maximaler Wert für die Temperaturüberfahrt des Heizkreises.
        /// </summary>
        private const float SETTEMP_HEATER_MAX = 100.0f;

        /// <summary>
        /// Minimaler Wert für die Temperaturüberfahrt des Heizkreises.
        /// </summary>
        private const float SETTEMP_HEATER_MIN = 10.0f;

        /// <summary>
        /// Maximaler Wert für die Temperaturüberfahrt des HCCs.
        /// </summary>
        private const float SETTEMP_HCC_MAX = 100.0f;

        /// <summary>
        /// Minimaler Wert für die Temperaturüberfahrt des HCCs.
        /// </summary>
        private const float SETTEMP_HCC_MIN = 10.0f;

        /// <summary>
        /// Maximale Länge des Dateinamens ohne Endung.
        /// </summary>
        private const int MAX_FILENAME_LENGTH_WITHOUT_EXT = 25;

        /// <summary>
        /// Name beginnt mit "package".
        /// </summary>
        private const string GPF_MUST_BEGIN_WITH = "package";

        /// <summary>
        /// Name endet mit ".gpf".
        /// </summary>
        private const string GPF_FILE_EXTENSION = ".gpf";

        /// <summary>
        /// Datei-Konfiguration fängt mit "config" an.
        /// </summary>
        private const string CONFIG_MUST_BEGIN_WITH = "config";

        /// <summary>
        /// Name endet mit ".xml".
        /// </summary>
        private const string CONFIG_FILE_EXTENSION = ".xml";

        #endregion

        /// <summary>
        /// Check if the parameter is not null.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool NotNull<T>(T target, RuleArgs e)
        {
            // The property named by the rule is read by reflection. The rule must be registered
            // for a property that exists on the target, otherwise the lookup yields null and the
            // call throws.
            if (target.GetType().GetProperty(e.PropertyName).GetValue(target, null) == null)
            {
                e.Description = string.Format(Resources.Rule_NotNull, RuleArgs.GetPropertyName(e));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if the string parameter is not null.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckNameNotNull(object target, RuleArgs e)
        {
            // Both null and empty strings fail. Whitespace-only names pass.
            if (string.IsNullOrEmpty(target.GetType().GetProperty(e.PropertyName).GetValue(target, null) as string))
            {
                e.Description = Resources.Rule_CheckNameNotNull;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if the string does not already exist in the system.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckNameUnique(object target, RuleArgs e)
        {
            // A target that is not a location passes, and so does any location that is neither a
            // room nor a room group.
            ICslaBase Location = target as ICslaBase;            
            if (Location == null)
            {
                return true;
            }

            if (Location.DataObjectType == DataObjectType.Room)
            {
                // Only rooms in the same room group as this room are compared, so equal names in
                // different groups are allowed.
                var Location2 = Pridenia.PBS.Core.BusinessObjects.Rooms.RoomList.GetByComponentId(Location.ComponentId);
                var pKey = Key.Get(DataObjectType.RoomGroup, Location2.RoomGroupRefId);

                var rooms = Pridenia.PBS.Core.BusinessObjects.CslaBase.CslaBusinessListBase<Pridenia.PBS.Core.BusinessObjects.Rooms, Pridenia.PBS.Core.BusinessObjects.Room>.GetByParent(DataObjectType.S0_CO_GROUPOWNER, pKey);
                bool unique = IsNameUnique(Location, e, rooms);
                rooms.Dispose();
                return unique;
            }
            else if (
                Location.DataObjectType == DataObjectType.RoomGroup)
            {
                // Room groups are compared against the whole room group list.
                return IsNameUnique(Location, e, RoomGroups.RoomGroupList);
            }
            return true;
        }

        private static bool IsNameUnique(ICslaBase target, RuleArgs e, System.Collections.IEnumerable list)
        {
            string name = target.GetType().GetProperty(e.PropertyName).GetValue(target, null) as string;
            // A null name passes here. Empty names are rejected by CheckNameNotNull.
            if (name == null)
            {
                return true;
            }

            bool result = true;
            foreach (ILocationInfo li in list)
            {
                // The entry with the same ComponentId is this object itself and is skipped. The
                // names are compared exactly, including case.
                if (li.ComponentId != target.ComponentId && li.Name == name)
                {
                    result = false;
                    break;
                }
            }

            if (!result)
            {
                e.Description = Resources.Rule_UniqueName;
            }
            return result;
        }

        /// <summary>
        /// Check the length of the string.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool StringNotLonger16(object target, RuleArgs e)
        {
            return CheckStringLength(target, e, 16);      
        }

        /// <summary>
        /// Check the length of the string.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool StringNotLonger32(object target, RuleArgs e)
        {
            return CheckStringLength(target, e, 32);
        }

        /// <summary>
        /// Check the length of the string.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool StringNotLonger64(object target, RuleArgs e)
        {
           return CheckStringLength(target, e, 64);
        }

        /// <summary>
        /// Check the length of the string.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool StringNotLonger255(object target, RuleArgs e)
        {
            return CheckStringLength(target, e, 255);
        }

        private static bool CheckStringLength(object target, RuleArgs e, int maxLength)
        {
            string text = target.GetType().GetProperty(e.PropertyName).GetValue(target, null) as string;
            // A null string passes. Only texts longer than maxLength fail, so a text of exactly
            // maxLength characters is accepted.
            if (text == null)
            {
                return true;
            }

            if (text.Length <= maxLength)
            {
                return true;
            }
            else
            {
                e.Description = string.Format(Resources.Rule_StringLength, maxLength);
                return false;
            }
        }

        /// <summary>
        /// Check if the MinTemp is in the correct range.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckTempMin(object target, RuleArgs e)
        {
            TemperatureLevel tl = target as TemperatureLevel;

            if (tl == null)
            {
                return true;
            }

            // When the level inherits its values, none of its temperatures are checked.
            if (tl.InheritActive)
            {
                return true;
            }

            // Heating levels must form the chain AntiFreeze ≤ Min ≤ Eco < Comfort ≤ Max ≤
            // TEMP_ABSOLUTEMAX. Each level's rule checks only its two neighbours in this chain.
            return CheckGreaterEqualTemp(tl.AntiFreezeTemp, tl.MinTemp, tl.EcoTemp,
                Resources.Rule_TempAntiFreeze, Resources.Rule_TempMin, Resources.Rule_TempEco, e);
        }

        /// <summary>
        /// Check if the MaxTemp is in the correct range.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckTempMax(object target, RuleArgs e)
        {
            TemperatureLevel tl = target as TemperatureLevel;

            if (tl == null)
            {
                return true;
            }

            if (tl.InheritActive)
            {
                return true;
            }

            // Max is checked against Comfort below it and against the absolute maximum of 30 °C
            // above it.
            return CheckGreaterEqualTemp(tl.ComfortTemp, tl.MaxTemp, TEMP_ABSOLUTEMAX,
                Resources.Rule_TempComfort, Resources.Rule_TempMax, Resources.Rule_TempAbsoluteMax, e);
        }

        /// <summary>
        /// Check if the ComfortTemp is in the correct range.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckTempComfort(object target, RuleArgs e)
        {
            TemperatureLevel tl = target as TemperatureLevel;

            if (tl == null)
            {
                return true;
            }

            if (tl.InheritActive)
            {
                return true;
            }

            // Comfort must be strictly above Eco. Every other step in the heating chain allows
            // equal values.
            return CheckGreaterTemp(tl.EcoTemp, tl.ComfortTemp, tl.MaxTemp,
                Resources.Rule_TempEco, Resources.Rule_TempComfort, Resources.Rule_TempMax, e);
        }

        /// <summary>
        /// Check if the EcoTemp is in the correct range.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckTempEco(object target, RuleArgs e)
        {
            TemperatureLevel tl = target as TemperatureLevel;

            if (tl == null)
            {
                return true;
            }

            if (tl.InheritActive)
            {
                return true;
            }

            return CheckGreaterEqualTemp(tl.MinTemp, tl.EcoTemp, tl.ComfortTemp,
                Resources.Rule_TempMin, Resources.Rule_TempEco, Resources.Rule_TempComfort, e);
        }

        /// <summary>
        /// Check if the TempAntiFreeze is in the correct range.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckTempAntiFreeze(object target, RuleArgs e)
        {
            TemperatureLevel tl = target as TemperatureLevel;

            if (tl == null)
            {
                return true;
            }

            if (tl.InheritActive)
            {
                return true;
            }

            // AntiFreeze is bounded by the absolute minimum of 3 °C and by Min. It must also stay
            // at or below TEMP_MAXANTIFREEZE, so 3 to 10 °C is the widest range it can have.
            if (!CheckGreaterEqualTemp(TEMP_ABSOLUTEMIN, tl.AntiFreezeTemp, tl.MinTemp,
                Resources.Rule_TempAbsoluteMin, Resources.Rule_TempAntiFreeze, Resources.Rule_TempMin, e))
            {
                return false;
            }

            // This second bound applies only after the range check has passed. Example: AntiFreeze
            // 12 with Min 15 passes the first check and fails here.
            if (tl.AntiFreezeTemp <= TEMP_MAXANTIFREEZE)
            {
                return true;
            }

            e.Description = string.Format(Resources.Rule_TemperatureXNotGreater, Resources.Rule_TempAntiFreeze, tl.AntiFreezeTemp, TEMP_MAXANTIFREEZE);
            return false;
        }

        /// <summary>
        /// Check if the MaxTempCooling is in the correct range.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckTempMaxCooling(object target, RuleArgs e)
        {
            TemperatureLevel tl = target as TemperatureLevel;

            if (tl == null)
            {
                return true;
            }

            if (tl.InheritActive)
            {
                return true;
            }

            int chosenIdx;
            // The floor for cooling Max is Eco if that is enabled, otherwise Comfort, otherwise
            // Min. The ceiling is TEMP_ABSOLUTEMAX_COOLING.
            float firstTemp = GetActiveCoolingTemp(tl.EcoTempCooling, tl.ComfortTempCooling, tl.MinTempCooling, out chosenIdx);
            string floorName = string.Empty;
            if (chosenIdx == 0)
            {
                floorName = Resources.Rule_TempEco;
            }
            else if (chosenIdx == 1)
            {
                floorName = Resources.Rule_TempComfort;
            }
            else
            {
                floorName = Resources.Rule_TempMin;
            }

            return CheckGreaterEqualTemp(firstTemp, tl.MaxTempCooling, TEMP_ABSOLUTEMAX_COOLING,
                floorName, Resources.Rule_TempMax, Resources.Rule_TempAbsoluteMax, e);
        }

        /// <summary>
        /// Check if the MinTempCooling is in the correct range.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckTempMinCooling(object target, RuleArgs e)
        {
            TemperatureLevel tl = target as TemperatureLevel;

            if (tl == null)
            {
                return true;
            }

            if (tl.InheritActive)
            {
                return true;
            }

            int chosenIdx;
            // The ceiling for cooling Min is Comfort if that is enabled, otherwise Eco, otherwise
            // Max. The floor is TEMP_ABSOLUTEMIN_COOLING.
            float lastTemp = GetActiveCoolingTemp(tl.ComfortTempCooling, tl.EcoTempCooling, tl.MaxTempCooling, out chosenIdx);
            string ceilingName = string.Empty;
            if (chosenIdx == 0)
            {
                ceilingName = Resources.Rule_TempComfort;
            }
            else if (chosenIdx == 1)
            {
                ceilingName = Resources.Rule_TempEco;
            }
            else
            {
                ceilingName = Resources.Rule_TempMax;
            }

            // Cooling levels run in the order Min ≤ Comfort ≤ Eco ≤ Max. This is reversed from
            // heating, where Eco lies below Comfort.
            return CheckGreaterEqualTemp(TEMP_ABSOLUTEMIN_COOLING, tl.MinTempCooling, lastTemp,
                Resources.Rule_TempAbsoluteMin, Resources.Rule_TempMin, ceilingName, e);
        }

        /// <summary>
        /// Check if the ComfortTempCooling is in the correct range.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckTempComfortCooling(object target, RuleArgs e)
        {
            TemperatureLevel tl = target as TemperatureLevel;

            if (tl == null)
            {
                return true;
            }

            if (tl.InheritActive)
            {
                return true;
            }

            // A disabled cooling Comfort is not checked against its neighbours.
            if (Functions.IsCoolingTempDisabled(tl.ComfortTempCooling))
            {
                return true;
            }

            int chosenIdx;
            // The disabled marker fills the middle slot, so the ceiling is Eco if that is enabled,
            // otherwise Max.
            float lastTemp = GetActiveCoolingTemp(tl.EcoTempCooling, TEMP_COOLING_DISABLED, tl.MaxTempCooling, out chosenIdx);

            // Any index other than 0 is reported under the Max name.
            string ceilingName = chosenIdx == 0 ? Resources.Rule_TempEco : Resources.Rule_TempMax;
            return CheckGreaterEqualTemp(tl.MinTempCooling, tl.ComfortTempCooling, lastTemp,
                Resources.Rule_TempMin, Resources.Rule_TempComfort, ceilingName, e);
        }

        /// <summary>
        /// Check if the EcoTempCooling is in the correct range.
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckTempEcoCooling(object target, RuleArgs e)
        {
            TemperatureLevel tl = target as TemperatureLevel;

            if (tl == null)
            {
                return true;
            }

            if (tl.InheritActive)
            {
                return true;
            }

            if (Functions.IsCoolingTempDisabled(tl.EcoTempCooling))
            {
                return true;
            }

            int chosenIdx;
            // The disabled marker fills the middle slot, so the floor is Comfort if that is
            // enabled, otherwise Min.
            float firstTemp = GetActiveCoolingTemp(tl.ComfortTempCooling, TEMP_COOLING_DISABLED, tl.MinTempCooling, out chosenIdx);

            string floorName = chosenIdx == 0 ? Resources.Rule_TempComfort : Resources.Rule_TempMin;
            // Eco cooling lies between the floor above and Max. Both bounds are inclusive.
            return CheckGreaterEqualTemp(firstTemp, tl.EcoTempCooling, tl.MaxTempCooling,
                floorName, Resources.Rule_TempEco, Resources.Rule_TempMax, e);
        }

        /// <summary>
        /// Gibt die erste cooling Alarmtemperatur zurück die aktiv ist.
        /// </summary>
        /// <param name="originalCoolingTemp">Original cooling Temperatur</param>
        /// <param name="alternativeCoolingTemp">Alternative cooling Temperatur</param>
        /// <param name="alwaysActiveCoolingTemp">Cooling Temperatur die immer aktiv ist</param>
        /// <param name="chosenIdx">the Index welche Temperatur verwendet wurde</param>
        /// <returns></returns>
        private static float GetActiveCoolingTemp(float originalCoolingTemp, float alternativeCoolingTemp, float alwaysActiveCoolingTemp, out int chosenIdx)
        {
            // This picks the first cooling temperature that is not marked disabled. The out index
            // is 0 for the first argument and 1 for the second. The third argument is taken with
            // index 2 without checking whether it is disabled. Callers map the index back to the
            // name used in the message.
            if (!Functions.IsCoolingTempDisabled(originalCoolingTemp))
            {
                chosenIdx = 0;
                return originalCoolingTemp;
            }
            else
            {
                if (!Functions.IsCoolingTempDisabled(alternativeCoolingTemp))
                {
                    chosenIdx = 1;
                    return alternativeCoolingTemp;
                }
                else
                {
                    chosenIdx = 2;
                    return alwaysActiveCoolingTemp;
                }
            }

        }

        /// <summary>
        /// Check if a temperature is greater than or equal to another one and not greater than a third one.
        /// floorTemp must not be greater than checkTemp and checkTemp must not be greater than ceilingTemp.
        /// </summary>
        /// <param name="floorTemp">not greater than this value</param>
        /// <param name="checkTemp">greater than or equal to this value; not greater than ceilingTemp</param>
        /// <param name="ceilingTemp">checkTemp must not be greater than this value</param>
        /// <param name="floorName">name of the floorTemp parameter, used for the description text</param>
        /// <param name="checkName">name of the checkTemp parameter, used for the description text</param>
        /// <param name="ceilingName">name of the ceilingTemp parameter, used for the description text</param>
        /// <param name="e">RuleArgs</param>
        /// <returns></returns>
        private static bool CheckGreaterEqualTemp(float floorTemp, float checkTemp, float ceilingTemp, string floorName, string checkName, string ceilingName, RuleArgs e)
        {
            // Both bounds are inclusive, so checkTemp may equal floorTemp or ceilingTemp. Example:
            // floor 16, check 16, ceiling 21 passes.
            if (floorTemp <= checkTemp && checkTemp <= ceilingTemp)
            {
                return true;
            }
            else
            {
                // The same message is used for both bound checks. Its arguments are the checked
                // value, then the floor, then the ceiling, each name followed by its value.
                e.Description = string.Format(Resources.Rule_TemperatureXBetween,
                    checkName, checkTemp, floorName, floorTemp, ceilingName, ceilingTemp);
                return false;
            }
        }

        /// <summary>
        /// Check if a temperature is greater and not greater than another one.
        /// floorTemp must not be greater than checkTemp and checkTemp must not be grater than ceilingTemp.
        /// </summary>
        /// <param name="floorTemp">not greater than this value</param>
        /// <param name="checkTemp">must be greater than this value; not greater than ceilingTemp</param>
        /// <param name="ceilingTemp">checkTemp must not be greater than this value</param>
        /// <param name="floorName">name of the floorTemp parameter, used for the description text</param>
        /// <param name="checkName">name of the checkTemp parameter, used for the description text</param>
        /// <param name="ceilingName">name of the ceilingTemp parameter, used for the description text</param>
        /// <param name="e">RuleArgs</param>
        /// <returns></returns>
        private static bool CheckGreaterTemp(float floorTemp, float checkTemp, float ceilingTemp, string floorName, string checkName, string ceilingName, RuleArgs e)
        {
            // The lower bound is strict here and the upper bound is inclusive. Example: floor 18
            // and check 18 fail, while check 18.5 with ceiling 24 passes.
            if (floorTemp < checkTemp && checkTemp <= ceilingTemp)
            {
                return true;
            }
            else
            {
                e.Description = string.Format(Resources.Rule_TemperatureXBetween,
                    checkName, checkTemp, floorName, floorTemp, ceilingName, ceilingTemp);
                return false;
            }
        }

        /// <summary>
        /// Check if the Temperature is in the Min/Max boundary
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckAbsentTemp(object target, RuleArgs e)
        {
            Absent a = target as Absent;

            if (a == null)
            {
                return true;
            }

            // With room settings, the absence uses the room's own levels, so no separate range
            // check is done.
            if (a.AbsentWithRoomSettings)
            {
                return true;
            }

            return CheckTempAbsoluteMinMax(target, target, a.TempLevel, e);
        }

        /// <summary>
        /// Check if the Temperature is in the Min/Max boundary
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckAbsentTempCooling(object target, RuleArgs e)
        {
            Absent a = target as Absent;

            if (a == null)
            {
                return true;
            }

            if (a.AbsentWithRoomSettings)
            {
                return true;
            }

            return CheckTempAbsoluteMinMax(target, target, a.TempLevel, e, true);
        }

        /// <summary>
        /// Check if the Temperature is in the Min/Max boundary
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckPresentTemp(object target, RuleArgs e)
        {
            Present p = target as Present;

            if (p == null)
            {
                return true;
            }

            // With room settings, the presence uses the room's own levels, so no separate range
            // check is done.
            if (p.PresentWithRoomSettings)
            {
                return true;
            }

            return CheckTempAbsoluteMinMax(target, target, p.TempLevel, e);
        }

        /// <summary>
        /// Check if the Temperature is in the Min/Max boundary
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckPresentTempCooling(object target, RuleArgs e)
        {
            Present p = target as Present;

            if (p == null)
            {
                return true;
            }

            if (p.PresentWithRoomSettings)
            {
                return true;
            }

            return CheckTempAbsoluteMinMax(target, target, p.TempLevel, e, true);
        }

        private static bool CheckTempAbsoluteMinMax(object location, object target, TemperatureLevel tempLevel, RuleArgs e)
        {
            return CheckTempAbsoluteMinMax(location, target, tempLevel, e, false);
        }

        /// <summary>
        /// generic check method for CheckAbsentTempMinMax and CheckPresentTempMinMax
        /// </summary>
        /// <param name="location">target, cannot be casted to type "ICslaBase" --&gt; true</param>
        /// <param name="target">check target object for PropertyName</param>
        /// <param name="tempLevel">contains the boundary temperatures</param>
        /// <param name="e">RuleArgs parameter</param>
        /// <returns></returns>
        private static bool CheckTempAbsoluteMinMax(object location, object target, TemperatureLevel tempLevel, RuleArgs e, bool cooling)
        {
            // Only a location object gets the range check. Any other target passes without a
            // check.
            if (!(location is ICslaBase))
            {
                return true;
            }

            // Without a temperature level there are no bounds, so the value passes.
            if (tempLevel == null)
            {
                return true;
            }

            float minTemp = cooling ? TEMP_ABSOLUTEMIN_COOLING : TEMP_ABSOLUTEMIN;
            float maxTemp = cooling ? TEMP_ABSOLUTEMAX_COOLING : TEMP_ABSOLUTEMAX;
            // A valid temperature level narrows the bounds to its own Min and Max, for heating or
            // cooling. Otherwise the absolute limits apply: 3 to 30 °C for heating, 3 to 50 °C for
            // cooling.
            if (tempLevel.IsValid)
            {
                minTemp = cooling ? tempLevel.MinTempCooling : tempLevel.MinTemp;
                maxTemp = cooling ? tempLevel.MaxTempCooling : tempLevel.MaxTemp;
            }

            // The property is read by reflection as float?, so a property that is not a float or
            // float? reads as null and passes.
            float? Temp = target.GetType().GetProperty(e.PropertyName).GetValue(target, null) as float?;
            // A null value always passes. For cooling, a value at or above TEMP_COOLING_DISABLED
            // (100) marks the level as disabled and is not range-checked.
            if (!Temp.HasValue || (cooling && Temp.Value >= TEMP_COOLING_DISABLED))
            {
                return true;
            }

            // Both limits are inclusive. Example: with bounds 5 to 25, the values 5 and 25 pass
            // and 25.1 fails.
            if (Temp >= minTemp && Temp <= maxTemp)
            {
                return true;
            }
            else
            {
                e.Description = string.Format(Resources.Rules_TemperatureBetween, minTemp, maxTemp);
                return false;
            }
        }

        /// <summary>
        /// Check if the current property value is in the relative boundary
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckOverdriveTemp(object target, RuleArgs e)
        {
            Overdrive od = target as Overdrive;

            if (od == null)
            {
                return true;
            }

            if (od.EndOverdrive)
            {
                return true;
            }

            // A relative overdrive is checked only as an offset. The absolute-value checks below
            // do not apply to it.
            if (od.IsOverdriveRelative)
            {
                return CheckRelativeTemp(target, e);
            }

            // the temperature of the absolute overdrive must be a setpoint if
            // the device is quick heating up
            if (((ILocation)od.DataObject).QuickHeatingUp != od.OverdriveWithQuickHeatingUp)
            {
                return true;
            }

            // it should lead immediately to a setpoint change within a 
            // confined time range (BugID: 766)
            if (od.OverdriveEnd > od.NextScheduleTime)
            {
                return true;
            }

            // What remains is an absolute overdrive that ends by the next scheduled change. It
            // fails only when its temperature equals the current set temperature, and no
            // description is set in that case.
            return od.OverdriveTemp != od.SetTemperature;
        }

        /// <summary>
        /// Check if the current property value is in the boundaries
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        private static bool CheckRelativeTemp(object target, RuleArgs e)
        {
            float? temp = target.GetType().GetProperty(e.PropertyName).GetValue(target, null) as float?;

            // A null offset passes without a check.
            if (!temp.HasValue) // check only in Parameters which are nullable
            {
                return true;
            }

            // A relative offset must be non-zero and at most 9.5 °C either way. Example: -9.5 and
            // 0.5 pass, while 0 and 10 fail.
            if (Math.Abs(temp.Value) <= TEMP_RELATIVERANGE && temp != 0)
            {
                return true;
            }
            else
            {
                e.Description = string.Format(Resources.Rule_TemperatureRelativeOverdrive, TEMP_RELATIVERANGE);
                return false;
            }
        }

        /// <summary>
        /// Check if the AbsentEnd's the same as or after the AbsentStart. AbsentStart will be
        /// increased with 30 minutes because AbsentTimes uses multiples of 30 minutes;
        /// otherwise the Absent-Interval would've to be greater or equal than 60 minutes
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckAbsentEndTime(object target, RuleArgs e)
        {
            Absent absent = target as Absent;

            if (absent == null)
            {
                return true;
            }

            // The start is moved 30 minutes later, so the end must be at least 30 minutes after
            // the start. Example: start 08:00 and end 08:00 fail; start 08:00 and end 08:30 pass.
            return IsStartTimeBeforeEndTime(absent.AbsentStart.AddMinutes(30), absent.AbsentEnd, e, Resources.Rule_StartEndTime);            
        }

        /// <summary>
        /// Check if the PresentEnd's the same as or after the PresentStart. PresentStart will be
        /// increased with 30 minutes because PresentTimes uses multiples of 30 minutes;
        /// otherwise the Present-Interval would've to be greater or equal than 60 minutes
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckPresentEndTime(object target, RuleArgs e)
        {
            Present present = target as Present;

            if (present == null)
            {
                return true;
            }

            // The start is shifted by 30 minutes, as for absence, so a presence period must last
            // at least 30 minutes.
            return IsStartTimeBeforeEndTime(present.PresentStart.AddMinutes(30), present.PresentEnd, e, Resources.Rule_StartEndTime);            
        }

        /// <summary>
        /// Check if the OverdriveEnd is not before the OverdriveStart
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckOverdriveEndTime(object target, RuleArgs e)
        {
            Overdrive od = target as Overdrive;

            if (od == null)
            {
                return true;
            }

            // The overdrive start is not shifted, so an end equal to the start passes.
            return IsStartTimeBeforeEndTime(od.OverdriveStart, od.OverdriveEnd, e, Resources.Rule_StartEndTimeOverdrive);            
        }

        private static bool IsStartTimeBeforeEndTime(DateTime startTime, DateTime endTime, RuleArgs e, string ruleDesc)
        {
            // Only the seconds are dropped, and the milliseconds stay. Example: 08:00:45 becomes
            // 08:00:00, so an end at 08:00:10 on the same day still counts as not before the
            // start.
            DateTime StartTime = startTime.AddSeconds(-startTime.Second);
            DateTime EndTime = endTime.AddSeconds(-endTime.Second);
            // The end fails if it lies before the start, or if its date lies after
            // TIME_ABSOLUTEMAX. The end is compared by date only, so any time on the last allowed
            // day passes.
            if (EndTime < StartTime || Functions.GetDateFromDateTime(EndTime) > DateTimeDefinitions.TIME_ABSOLUTEMAX)
            {
                // The message shows the start with seconds removed, and the shifted start for
                // absence and presence, not the value the user entered.
                e.Description = string.Format(ruleDesc, StartTime, DateTimeDefinitions.TIME_ABSOLUTEMAX.ToShortDateString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check to ensure the 30 minutes difference between DayEnd and NightEnd(Cyclic Clock)
        /// </summary>
        /// <param name="target"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool CheckPresentDayNightEnd(object target, RuleArgs e)
        {
            Present p = target as Present;

            if (p == null)
            {
                return true;
            }

            if (p.PresentWithRoomSettings)
            {
                return true;
            }

            return CheckDayNightDiff(p.PresentDayEnd, p.PresentNightEnd, e);
        }

        /// <summary>
        /// Check to ensure the 30 minutes difference between DayEnd and NightEnd(Cyclic Clock)
        /// </summary>
        /// <param name="target"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool CheckDayNightEnd(object target, RuleArgs e)
        {
            DayNightTime d = target as DayNightTime;

            if (d == null)
            {
                return true;
            }

            if (d.InheritActive)
            {
                return true;
            }

            return CheckDayNightDiff(d.DayEnd, d.NightEnd, e);            
        }

        /// <summary>
        /// Check if the difference between DayEnd and NightEnd time are atleast 30 minutes.
        /// </summary>
        /// <param name="DayEnd"></param>
        /// <param name="NightEnd"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private static bool CheckDayNightDiff(DateTime DayEnd, DateTime NightEnd, RuleArgs e)
        {
            // Only the time of day is compared, so the dates of DayEnd and NightEnd have no
            // effect.
            DateTime DT_DayEnd = Functions.GetTimeFromDateTime(DayEnd);
            DateTime DT_NightEnd = Functions.GetTimeFromDateTime(NightEnd);
            TimeSpan TS_diff = DT_DayEnd.Subtract(DT_NightEnd);
            // The difference is rounded to whole minutes and has no sign, so it is the same
            // whichever end comes first.
            int DiffMinutes = Convert.ToInt32(Math.Abs(TS_diff.TotalMinutes));

            // 1410 minutes is 23:30. On a 24-hour clock, a gap above 1410 minutes means the two
            // ends are less than 30 minutes apart across midnight.
            if (DiffMinutes > (23 * 60 + 30))
            {
                // For gaps of 1411 to 1439 minutes this gives 1440 minus the gap. Example: DayEnd
                // 23:45 and NightEnd 00:00 give 1425, then 1425 % 1410 = 15 and |15 - 30| = 15, so
                // the check fails with 15. A gap of 1439 gives |29 - 30| = 1.
                DiffMinutes = Math.Abs((DiffMinutes % (23 * 60 + 30)) - 30);
            }

            // The two ends must be at least 30 minutes apart on the cyclic clock. A gap of exactly
            // 30 passes.
            if (DiffMinutes < 30)
            {
                e.Description = string.Format(Resources.Rule_DayNightEnd, DiffMinutes);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Servertime must be between TIME_ABSOLUTEMIN and TIME_ABSOLUTEMAX
        /// </summary>
        /// <param name="target"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool CheckServerTime(object target, RuleArgs e)
        {
            TimeOfDay m = target as TimeOfDay;
            if (m == null)
            {
                return true;
            }
            // Only the date part is checked against the allowed range. Both range bounds are
            // inclusive.
            DateTime time = Functions.GetDateFromDateTime(m.SetTime);

            if (time < DateTimeDefinitions.TIME_ABSOLUTEMIN || time > DateTimeDefinitions.TIME_ABSOLUTEMAX)
            {
                e.Description = string.Format(Resources.Rule_ServerTime, DateTimeDefinitions.TIME_ABSOLUTEMIN.ToShortDateString(), DateTimeDefinitions.TIME_ABSOLUTEMAX.ToShortDateString());
                return false;
            }
            return true;

        }

        /// <summary>
        /// check the number of rooms are atleast equal to one
        /// </summary>
        /// <param name="target"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool CheckNumberOfRooms(object target, RuleArgs e)
        {
            NewRoomGroup nr = target as NewRoomGroup;
            // A missing group, a missing room list and an empty list all fail alike. The message
            // then reports a count of 0.
            if (nr == null || nr.Rooms == null || nr.Rooms.Count < 1)
            {
                int count = (nr == null || nr.Rooms == null) ? 0 : nr.Rooms.Count;
                e.Description = string.Format(Resources.Rule_NumberOfRooms, count);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if the given schedule entry times aren't greater than the given value in the target
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckScheduleEntry(object target, RuleArgs e)
        {
            ScheduleEntry se = target as ScheduleEntry;

            // The parent schedule serves as the location, and its level supplies the bounds for
            // the schedule entry's value.
            return CheckTempAbsoluteMinMax(se.ParentSchedule, se, se.ParentSchedule.TempLevel, e);
        }

        /// <summary>
        /// Check if the min-speed (only in manual mode) isn't smaller than 1000
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckMinSpeed(object target, RuleArgs e)
        {
            PumpManualMode pmm = target as PumpManualMode;

            // The speed is checked only when the pump is in manual speed mode.
            if (pmm == null || pmm.ManualMode != PumpManualModes.PumpSpeedManual)
            {
                return true;
            }

            // In the model, 0 is accepted next to speeds of 1000 and above. Speeds from 1 to 999
            // fail.
            if (pmm.ManualModeSpeed < 1000 && pmm.ManualModeSpeed != 0)
            {
                e.Description = Resources.Rule_PumpManualSpeedMustBeMinimal1000;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check if the min-speed (only in manual mode) isn't smaller than 1000
        /// </summary>
        /// <param name="target">the check target object</param>
        /// <param name="e">the RuleArgs parameter</param>
        /// <returns>true if the Parameter is set; otherwise false</returns>
        public static bool CheckMinSpeedView(object target, RuleArgs e)
        {
            PumpManualMode pmm = target as PumpManualMode;

            if (pmm == null || pmm.ManualMode != PumpManualModes.PumpSpeedManual)
            {
                return true;
            }

            // The view value has no exception for 0, so 0 fails here although the model value
            // allows it.
            if (pmm.ManualModeSpeedView < 1000)
            {
                e.Description = Resources.Rule_PumpManualSpeedMustBeMinimal1000;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check ob der Wert der Parameter min. 10 und max. 100 ist.
        /// </summary>
        /// <param name="target">Objekt in dem die Eigenschaft enthalten ist.</param>
        /// <param name="e">Ruleargument der Eigenschaft.</param>
        /// <returns>true wenn gültige, ansonsten false.</returns>
        public static bool CheckMinMaxTempManualModeHeater(object target, RuleArgs e)
        {
            ManualModeHeater mmh = target as ManualModeHeater;

            if (mmh == null)
            {
                return true;
            }

            // The heater set temperature must lie between SETTEMP_HEATER_MIN and
            // SETTEMP_HEATER_MAX.
            return CheckManualModeTempOuterLimits(mmh.SetTemperatur, SETTEMP_HEATER_MIN, SETTEMP_HEATER_MAX, e);
        }

        /// <summary>
        /// Check ob der Wert der Parameter min. 10 und max. 100 ist.
        /// </summary>
        /// <param name="target">Objekt in dem die Eigenschaft enthalten ist.</param>
        /// <param name="e">Ruleargument der Eigenschaft.</param>
        /// <returns>true wenn gültige, ansonsten false.</returns>
        public static bool CheckMinMaxTempManualModeHCC(object target, RuleArgs e)
        {
            ManualModeHeaterCircuit mmh = target as ManualModeHeaterCircuit;

            if (mmh == null)
            {
                return true;
            }

            // This check passes the SETTEMP_HEATER limits, not the SETTEMP_HCC ones. Both pairs
            // currently hold 10 and 100.
            return CheckManualModeTempOuterLimits(mmh.SetTemperatur, SETTEMP_HEATER_MIN, SETTEMP_HEATER_MAX, e);
        }

        /// <summary>
        /// Check ob der Wert der Parameter temp in den Grenzen lowerLimit und upperLimit liegt.
        /// </summary>
        /// <param name="temp">Der zu prüfende Wert.</param>
        /// <param name="lowerLimit">untere Grenze.</param>
        /// <param name="upperLimit">obere Grenze.</param>
        /// <param name="e">RuleArgs.</param>
        /// <returns>true wenn gültige, ansonsten false.</returns>
        private static bool CheckManualModeTempOuterLimits(float temp, float lowerLimit, float upperLimit, RuleArgs e)
        {
            // Both limits are inclusive. Example: with 10 and 100, the values 10 and 100 pass and
            // 9.9 fails.
            if (temp < lowerLimit || temp > upperLimit)
            {
                e.Description = string.Format(Resources.Rule_ManualModeSetTempMustBeBeween10And100, lowerLimit, upperLimit);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check ob der Wert der Parameter mit den Richtlinien entspricht.
        /// </summary>
        /// <param name="target">Objekt in dem die Eigenschaft enthalten ist.</param>
        /// <param name="e">Ruleargument der Eigenschaft.</param>
        /// <returns>true wenn gültige, ansonsten false.</returns>
        public static bool CheckNewDirectoryName(object target, RuleArgs e)
        {
            GSDBrowse gb = target as GSDBrowse;

            // An empty new name passes, so a required name must be enforced by another rule.
            if (gb == null || string.IsNullOrEmpty(gb.NewDirectoryName))
            {
                return true;
            }

            if (!Functions.CheckIfFileNameIsValid(gb.NewDirectoryName))
            {
                e.Description = string.Format(Resources.Rule_GSDBrowseInvalidDirName, "\\ / : * ? < > |");
                return false;
            }

            // A name that is already an entry fails even when it is otherwise valid.
            if (gb.DoesAnEntryAlreadyExists(gb.NewDirectoryName))
            {
                e.Description = string.Format(Resources.Rule_GSDBrowseEntryAlreadyExists, gb.NewDirectoryName);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Überprüft ob der Pfad zum PrideniaPackage-File korrekt ist.
        /// </summary>
        /// <param name="target">Das UpdateGPF-Objekt.</param>
        /// <param name="e">Regelparameter</param>
        /// <returns>Boolean Wert mit dem überprüft wurde ob der Pfad zum Geniaxpackagefile korrekt ist.</returns>
        public static bool CheckGpfFilePath(object target, RuleArgs e)
        {
            UpdateGPF gpf = target as UpdateGPF;

            // Überprüfung ob der Pfad leer ist
            if (gpf == null || string.IsNullOrEmpty(gpf.PrideniaPackageFile))
            {
                return true;
            }

            // Existence is checked first, so a missing file reports only that message and no
            // naming rule.
            if (!CheckIfFileExists(gpf.PrideniaPackageFile, e))
            {
                return false;
            }

            if (!Functions.CheckIfFileNameIsValid(Path.GetFileName(gpf.PrideniaPackageFile)))
            {
                e.Description = string.Format(Resources.Rule_GPF_Config_InvalidFileName, "\\ / : * ? < > |");
                return false;
            }

            // Überprüfung ob die Endung stimmt
            string extension = Path.GetExtension(gpf.PrideniaPackageFile);

            string fileName = Path.GetFileNameWithoutExtension(gpf.PrideniaPackageFile);

            // Überprüfung ob das File dem allgemeinen Namensmuster entspricht
            if (fileName.Length > MAX_FILENAME_LENGTH_WITHOUT_EXT || (extension != null &&
                string.Compare(extension, GPF_FILE_EXTENSION, true) != 0) ||
                !fileName.StartsWith(GPF_MUST_BEGIN_WITH, true, null))
            {
                e.Description = string.Format(Resources.Rule_GPF_Config_FileNameFormat, MAX_FILENAME_LENGTH_WITHOUT_EXT, GPF_MUST_BEGIN_WITH, GPF_FILE_EXTENSION);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Methode die überprüft ob die Datei in einem bestimmten Pfad existiert.
        /// </summary>
        /// <param name="filePath">Der Dateipfad.</param>
        /// <param name="e">Regelparameter.</param>
        /// <returns>Wahrheitswert der zurückgibt ob die Datei existiert.</returns>
        private static bool CheckIfFileExists(string filePath, RuleArgs e)
        {
            if (!File.Exists(filePath))
            {
                e.Description = string.Format(Resources.Rule_FileDoesNotExists, filePath);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Überprüft ob der Pfad zum Dateipfad korrekt ist.
        /// </summary>
        /// <param name="target">Das UpdateConfiguration-Objekt</param>
        /// <param name="e">Regelparameter</param>
        /// <returns>Boolean Wert mit dem Überprüft wurde ob der Pfad zur Konfigurationsdatei korrekt ist.</returns>
        public static bool CheckConfigFilePath(object target, RuleArgs e)
        {
            UpdateConfiguration config = target as UpdateConfiguration;

            // Überprüfung ob der Pfad leer ist
            if (config == null || string.IsNullOrEmpty(config.UpdateFile))
            {
                return true;
            }

            if (!CheckIfFileExists(config.UpdateFile, e))
            {
                return false;
            }

            if (!Functions.CheckIfFileNameIsValid(Path.GetFileName(config.UpdateFile)))
            {
                e.Description = string.Format(Resources.Rule_GPF_Config_InvalidFileName, "\\ / : * ? < > |");
                return false;
            }

            // Überprüfung ob die Endung stimmt
            string extension1 = Path.GetExtension(config.UpdateFile);

            string fileName2 = Path.GetFileNameWithoutExtension(config.UpdateFile);

            // Überprüfung ob das File dem allgemeinen Namensmuster entspricht
            if (fileName2.Length > MAX_FILENAME_LENGTH_WITHOUT_EXT || (extension1 != null &&
                string.Compare(extension1, CONFIG_FILE_EXTENSION, true) != 0) ||
                !fileName2.StartsWith(CONFIG_MUST_BEGIN_WITH, true, null))
            {
                e.Description = string.Format(Resources.Rule_GPF_Config_FileNameFormat, MAX_FILENAME_LENGTH_WITHOUT_EXT, CONFIG_MUST_BEGIN_WITH, CONFIG_FILE_EXTENSION);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Überprüft ob das Geniaxpackagefile existiert.
        /// </summary>
        /// <param name="target">Das UpdateGPF-Objekt.</param>
        /// <param name="e">Regelparameter</param>
        /// <returns>Boolean Wert ob die Datei existiert.</returns>
        public static bool CheckIfConfigFileExists(object target, RuleArgs e)
        {
            UpdateGPF gpf = target as UpdateGPF;

            if (gpf == null || string.IsNullOrEmpty(gpf.PrideniaPackageFile))
            {
                return true;
            }

            // This reads the same package path as CheckGpfFilePath and reports only whether the
            // file exists.
            return CheckIfFileExists(gpf.PrideniaPackageFile, e);
        }

        /// <summary>
        /// Überprüft die in das local New Password eingegebnen Passwörter auf Gleichheit
        /// </summary>
        /// <param name="target">Das User-Objekt.</param>
        /// <param name="e">Regelparameter</param>
        /// <returns></returns>
        public static bool CheckIfLocalPasswordsEquals(object target, RuleArgs e)
        {
            User user = target as User;

            if (user == null)
            {
                return true;
            }

            // The passwords are compared only when both fields are filled, so a half-filled pair
            // passes this rule.
            if (string.IsNullOrEmpty(user.NewPassword) || string.IsNullOrEmpty(user.NewPasswordRepeat))
            {
                return true;
            }

            return CheckIfPasswordsEquals(e, user.NewPassword, user.NewPasswordRepeat);
        }

        /// <summary>
        /// Hilfsmethode zum Vergleich der beiden eingegebenen Passwörter.
        /// </summary>
        /// <param name="e">Regelparameter</param>
        /// <param name="newPassword">enthält das Password-Original.</param>
        /// <param name="newPasswordRepeat">enthält das Password-Repeat.</param>
        /// <returns>true/false, je nachdem ob die Bedienereingaben übereinstimmen.</returns>
        private static bool CheckIfPasswordsEquals(RuleArgs e, string newPassword, string newPasswordRepeat)
        {
            // The comparison is exact and case-sensitive.
            if (newPassword == newPasswordRepeat)
            {
                return true;
            }

            e.Description = Resources.Rule_NewUserPasswordsNotEqual;
            return false;
        }
    }
}

using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Security;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using System.Runtime.Serialization;

namespace Pridenia.PBS.Core.BusinessObjects.Helper
{
    public static class Functions
    {
        /// <summary>
        /// regular expression to match datetimes e.g. 01.12.2012
        /// </summary>
        private const string VALID_DATETIME = @"(0[1-9]|[12][0-9]|3[01]).(0[1-9]|1[012]).(19|20)\d\d*";

        /// <summary>
        /// regular expression to match invalid chars for path names
        /// </summary>
        private const string INVALID_CHARSPATTERN = "[\\\\/:*?<>|]";

        /// <summary>
        /// string to define invalid chars for path names
        /// </summary>
        public const string INVALID_CHARS = "\\ / : * ? < > |";

        private static DateTimeFormatInfo _dateTimeFormat;

        /// <summary>
        /// Gets the date time format to parse dates in commands
        /// </summary>
        /// <value>The date time format.</value>
        public static DateTimeFormatInfo DateTimeFormat
        {
            // Built lazily on first access and then shared; with concurrent first calls more than
            // one instance may be created, and the last one written wins.
            get
            {
                if (_dateTimeFormat == null)
                {
                    _dateTimeFormat = new DateTimeFormatInfo();
                    _dateTimeFormat.DateSeparator = ".";
                    _dateTimeFormat.TimeSeparator = ":";
                    _dateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
                    _dateTimeFormat.ShortTimePattern = "HH:mm:ss";
                }
                return _dateTimeFormat;
            }
        }

        /// <summary>
        /// Gets the date from date time.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns></returns>
        public static DateTime GetDateFromDateTime(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day);
        }

        /// <summary>
        /// Gets the time from date time.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns></returns>
        public static DateTime GetTimeFromDateTime(DateTime dateTime)
        {
            // The date is pinned to 1 Jan 2000 and seconds are dropped so that only hour and
            // minute take part in comparisons.
            return new DateTime(2000, 1, 1, dateTime.Hour, dateTime.Minute, 0);
        }

        /// <summary>
        /// Checks if new line sign appends text and adds one element if not
        /// </summary>
        /// <param name="text">The text.</param>
        public static string CheckAndSetNewLine(string text)
        {
            // An empty string is returned unchanged; it does not get a newline added.
            if (text.Length > 0 && !text.EndsWith(Environment.NewLine))
                text += Environment.NewLine;
            return text;
        }

        /// <summary>
        /// Check if the line is a valid log line with date and uses regex pattern on it
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static bool IsLineStartValidForLog(string line)
        {
            // The pattern has no anchors and its dots match any character, so a date-like sequence
            // anywhere in the line counts as a match.
            MatchCollection match = Regex.Matches(line, VALID_DATETIME);
            return match.Count > 0 ? true : false;
        }

        /// <summary>
        /// Converts to hex string.
        /// possible nullable
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ConvertToHexString(ulong? value)
        {
            if (value.HasValue)
                return ConvertToHexString(value.Value);

            return string.Empty;

        }

        /// <summary>
        /// Converts to hex string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ConvertToHexString(this ulong value)
        {
            return value.ToString("X");
        }

        /// <summary>
        /// Converts to lorrobex server hardware version.
        /// </summary>
        /// <param name="hardwareVersion">The hardware version.</param>
        /// <returns></returns>
        public static string ConvertToLorrobexServerHardwareVersion(this uint hardwareVersion)
        {
            if (hardwareVersion == 0)
                return "-";
            // The value 2 gets a fixed version string. Every other nonzero value shorter than six
            // decimal digits is padded as in the firmware variant; only the first six digits are
            // shown.
            if (hardwareVersion == 2)
                return String.Format("V01.00.00");
            else
            {
                //V1.2.3.4 - previously widely used
                //V1.2.3 - first documentated in BE/HB/05.01
                //V01.00.00 - in official documentation
                var hardwareVersionString = hardwareVersion.ToString();
                if (hardwareVersionString.Length < 6)
                    hardwareVersionString = "0" + hardwareVersionString;
                while (hardwareVersionString.Length < 6)
                    hardwareVersionString += "X";
                // For example, 10203 gives V01.02.03, while 123456 gives
                // V12.34.56.
                return String.Format("V{0}{1}.{2}{3}.{4}{5}", hardwareVersionString[0], hardwareVersionString[1], hardwareVersionString[2],
                               hardwareVersionString[3], hardwareVersionString[4], hardwareVersionString[5]);
            }
        }

        /// <summary>
        /// Converts to lorrobex server firmware version.
        /// </summary>
        /// <param name="firmwareVersion">The firmware version.</param>
        /// <returns></returns>
        public static string ConvertToLorrobexFirmwareVersion(this uint firmwareVersion)
        {
            if (firmwareVersion == 0)
                return "-";
            var version = firmwareVersion.ToString();
            // A single leading zero is added to values shorter than six digits, and any remaining
            // gap is filled with X. For example, 10203 gives V01.02.03 and 123 gives V01.23.XX.
            if (version.Length < 6)
                version = "0" + version;
            while (version.Length < 6)
                version += "X";
            // Only values with seven or more digits reach this point; they are returned as plain
            // decimal.
            if (version.Length != 6)
                return firmwareVersion.ToString();
            return String.Format("V{0}{1}.{2}{3}.{4}{5}", version[0], version[1], version[2],
                                    version[3], version[4], version[5]);
        }

        /// <summary>
        /// Converts to HardwareVersionNumber.
        /// </summary>
        /// <param name="pumpVersion">The hardware version.</param>
        /// <returns></returns>
        public static string ConvertToHardwareVersionNumber(uint pumpVersion)
        {
            var pumpSoftwareString = String.Empty;
            var pumpVersionString = pumpVersion.ToString();
            // Short values are padded on the right with spaces, so 12 becomes "12  " and the
            // result is "V1.2  ".
            while (pumpVersionString.Length < 4)
                pumpVersionString = pumpVersionString + " ";

            // The last three characters are the minor part. For example, 1234 gives V1.234.
            return String.Format("V{0}.{1}", pumpVersionString.Substring(0, pumpVersionString.Length - 3), pumpVersionString.Substring(pumpVersionString.Length - 3));
        }

        /// <summary>
        /// Converts to RUIHardwareVersionNumber.
        /// </summary>
        /// <param name="ruiVersion">The RUIHardwareVersion.</param>
        /// <returns></returns>
        public static string ConvertToRUIHardwareVersionNumber(uint ruiVersion)
        {
            var ruiSoftwareString = String.Empty;
            var ruiVersionString = ruiVersion.ToString();
            while (ruiVersionString.Length < 3)
                ruiVersionString = ruiVersionString + " ";

            // The last two characters are the minor part. For example, 123 gives V1.23, and 5 is
            // padded to "5  " to give "V5. ".
            return String.Format("V{0}.{1}", ruiVersionString.Substring(0, ruiVersionString.Length - 2), ruiVersionString.Substring(ruiVersionString.Length - 2));
        }

        /// <summary>
        /// Converts to KNX 3-level group address format
        /// </summary>
        /// <param name="address">The address.</param>
        /// <returns></returns>
		public static string KNXGroupAddress3LevelFormat(ushort address)
		{
			ushort maskAddress1 = 0xf800, maskAddress2 = 0x0700, maskAddress3 = 0x00ff;
			// 5/3/8-bit split of the 16-bit address. For example, 0x0A05 gives 1/2/5.
			return string.Format("{0}/{1}/{2}", (address & maskAddress1) >> 11, (address & maskAddress2) >> 8, address & maskAddress3);
		}

        /// <summary>
        /// Converts to KNX 2-level group address format
        /// </summary>
        /// <param name="address">The address.</param>
        /// <returns></returns>
		public static string KNXGroupAddress2LevelFormat(ushort address)
		{
			ushort maskAddress1 = 0xf800, maskAddress2 = 0x07ff;
			// 5/11-bit split. For example, 0x0A05 gives 1/517.
			return string.Format("{0}/{1}", (address & maskAddress1) >> 11, address & maskAddress2);
		}

        /// <summary>
        /// Converts to KNX 1-level group address format
        /// </summary>
        /// <param name="address">The address.</param>
        /// <returns></returns>
        public static string KNXGroupAddress1LevelFormat(ushort address)
        {
            return address.ToString();
        }

        /// <summary>
        /// Converts to KNX physical address format
        /// </summary>
        /// <param name="address">The address.</param>
        /// <returns></returns>
		public static string KNXPhysicalAddressFormat(ushort address)
		{
			ushort maskAddress1 = 0xf000, maskAddress2 = 0x0f00, maskAddress3 = 0x00ff;
			// 4/4/8-bit split. For example, 0x1203 gives 1.2.3.
			return string.Format("{0}.{1}.{2}", (address & maskAddress1) >> 12, (address & maskAddress2) >> 8, address & maskAddress3);
		}

        /// <summary>
        /// Check if a path is valid (check for invalid chars)
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool CheckIfFileNameIsValid(string fileName)
        {
            if (fileName == null)
                return false;

            MatchCollection match = Regex.Matches(fileName, INVALID_CHARSPATTERN);
            return match.Count > 0 ? false : true;
        }

        /// <summary>
        /// Gets the formatted next schedule time.
        /// </summary>
        /// <param name="nextScheduleTime">The next schedule time.</param>
        /// <returns></returns>
        public static string GetNextScheduleTimeFormatted(DateTime nextScheduleTime)
        {
            // The date is left out for today and for the minimum sentinel date.
            if (nextScheduleTime.Date == TimeOfDay.ServerTime.CurrentTime.Date || nextScheduleTime.Date == DateTimeDefinitions.TIME_ABSOLUTEMIN.Date)
                return string.Format(Resources.NextScheduleTimeFormatWithOutDate, nextScheduleTime);
            else
                return string.Format(Resources.NextScheduleTimeFormat, nextScheduleTime);
        }

        /// <summary>
        /// Check if the the error bit is enabled
        /// </summary>
        /// <param name="value"></param>
        /// <param name="errorcode"></param>
        /// <returns></returns>
        public static bool ErrorBitSet(ushort value, ushort errorcode)
        {
            // Every bit of errorcode must be set in value. An errorcode of 0 always returns true.
            return ((value & errorcode) == errorcode);
        }

        /// <summary>
        /// Get the Fullnameformat
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public static string GetFullName(this ITreeObjectInfo item)
        {
            // Items without a name show only Name, with no type prefix.
            if (!item.HasName)
                return item.Name;
            return string.Format("{0}: {1}", item.TypeName, item.Name);
        }

        /// <summary>
        /// Get the formated unteached item name
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public static string GetFormattedCommissioningName(ITreeObjectInfo item)
        {
            bool isComponentObject = IsComponentDataObjectType(item.InstObjectType.TypeId);

            // The name is escaped because the result is embedded in HTML-like font markup.
            string name = SecurityElement.Escape(GetFullName(item));

            if (item.InstObjectType.TypeId == DataObjectType.CAN_RootNotTeached)
                name = SecurityElement.Escape(Resources.NotTeachedTreeCanRootItemName);

            string color = isComponentObject && !item.IsTeachedIn ? "#CC0000" : "#007461";

            string componentCount = string.Empty;
            if (!isComponentObject && item.ComponentCount != null && item.NotTeachedComponentCount != null)
            {
                // The taught count is the total minus the not-taught count. Not-taught items are
                // listed separately, in red, only when that count is positive.
                int taughtCount = item.ComponentCount.Value - item.NotTeachedComponentCount.Value;
                if (item.NotTeachedComponentCount > 0)
                {
                    componentCount = string.Format(" ({0} + <font color=\"#CC0000\">{1}</font>)", taughtCount, item.NotTeachedComponentCount.Value);
                }
                else
                {
                    componentCount = string.Format(" ({0})", taughtCount);
                }
            }

            return string.Format("<font color=\"{0}\">{1}{2}</font>", color, name, componentCount);
        }

        public static string GetImageTag(System.Drawing.Image image)
        {
            // The image data is a BinaryFormatter serialization of the Image object, not raw PNG
            // or JPEG bytes.
            return string.Format("<img style=\"width:{0}px; height:{1}px;vertical-align:Bottom; text-align:Top;\" data=\"{2}\"/>", image.Width, image.Height, ImageToBase64(image));
        }

        public static string GetFormattedRoomsHeatingState(int heatingCount, int quickHeatingCount, int coolingCount)
        {
            return string.Format("{0} {1} {2} {3} {4} {5}", GetImageTag(Resources._091005_Heizen_16t), heatingCount, GetImageTag(Resources._091112_Schnellaufheizen_16t), quickHeatingCount, GetImageTag(Resources._091112_Kuehlung_16t), coolingCount);
        }

        /// <summary>
        /// Get the main version number of firmware version. A valid firmware version have 6 digits. Otherwise return -1
        /// It is determinated with integer division to 10.000 (6 digits).
        /// First main version digit. Because of the Abruptstart development the main version is divided by further 100, to get only the first digit
        /// </summary>
        /// <param name="firmwareVersion">The firmware version.</param>
        /// <returns></returns>
        public static int GetMainVersionNumber(int firmwareVersion)
        {
            // For six-digit versions the main version is the first two digits, for example 061234
            // gives 6. For four-digit versions the first two digits are used, for example 612
            // gives 6. Any main version other than 6 returns -1.
            int mainVersion = firmwareVersion / 10000;
            if (mainVersion == 0)
                mainVersion = firmwareVersion / 100;

            if (mainVersion == 6)
                return mainVersion;

            return -1;
        }


        /// <summary>
        /// Identifies if the activation of the fast update cycle timer can be deactivated
        /// </summary>
        public static bool CanFastUpdateCycleBeDeactivated(int pumpCountIgnore, int serverIoTestCountIgnore)
        {
            SystemState systemstate = SystemState.Instance;
            // Fast update may stop only when no power test is running and the number of pumps in
            // manual mode and server I/O tests does not exceed the counts the caller ignores.
            return !systemstate.PowerTestState &&
                systemstate.PumpsManualModeActiveCount <= pumpCountIgnore &&
                systemstate.ServerIoTestActiveCount <= serverIoTestCountIgnore;
        }

        /// <summary>
        /// Indicates if cooling heating curves are deactivated.
        /// </summary>
        /// <param name="coolingTemp">The cooling temp.</param>
        /// <returns>
        /// 	<c>true</c> if this instance is cooling temp disabled the specified cooling temp; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsCoolingTempDisabled(float coolingTemp)
        {
            // A temperature of 100 or higher is used as the "disabled" marker for cooling.
            return coolingTemp >= 100f;
        }

        #region private methods

        private static string ImageToBase64(Image image)
        {
            IFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, image);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// Check if the given DataObjectType is a component type
        /// </summary>
        /// <param name="dataObjectType"></param>
        /// <returns></returns>
        private static bool IsComponentDataObjectType(DataObjectType dataObjectType)
        {
            switch (dataObjectType)
            {
                case DataObjectType.CAN_C2Component:
                case DataObjectType.CAN_C2ComponentNotTeached:
                case DataObjectType.LogicLink_C2Component:
                case DataObjectType.Location_Component:
                case DataObjectType.Pump_C2Component:
                case DataObjectType.Pump_Component:
                case DataObjectType.ServerIOGateway_Component:
                    return true;
                default:
                    return false;
            }
        }

        #endregion

        internal static String GetFormattedCurrentOperationMode(OperationModes CurrentOperationMode, bool CurrentOperationModeSelectedByAutomatic)
        {
            String mode = CurrentOperationModeSelectedByAutomatic ? Resources.CurrentOperationModeAutomaticSelection : Resources.CurrentOperationModeManualSelection;
            if (CurrentOperationMode == OperationModes.Cooling)
                return String.Format(mode, Resources.CurrentOperationModeCooling);
            else if (CurrentOperationMode == OperationModes.StandBy)
                return String.Format(mode, Resources.CurrentOperationModeStandby);
            else
                return String.Format(mode, Resources.CurrentOperationModeHeating);
        }

        internal static String GetFormattedTemperature(float temperature)
        {
            if (Functions.IsCoolingTempDisabled(temperature))
                return Resources.TemperatureDisabledText;
            else
                return String.Format("{0:0.0} °C", temperature);
        }
    }
}

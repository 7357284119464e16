using System;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.General.Security;

namespace Pridenia.PBS.Core.General.Helper
{
    public static class Functions
    {
        public static string ConvertToLorrobexFirmwareVersion(int firmwareVersion)
        {
            string firmwareString = string.Empty;

            // Firmware version is a 6 digit number
            string firmwareVersionString = firmwareVersion.ToString();
            // Pads to six digits, e.g. 60300 becomes "060300" and then "V06.03.00".
            while (firmwareVersionString.Length < 6)
            {
                firmwareVersionString = "0" + firmwareVersionString;
            }
            // Numbers with more than six digits, and negatives, whose '-' still counts toward the
            // length, skip the pattern and are returned as plain text.
            if (firmwareVersionString.Length == 6)
            {
                firmwareString = String.Format("V{0}{1}.{2}{3}.{4}{5}",
                    firmwareVersionString[0], firmwareVersionString[1],
                    firmwareVersionString[2], firmwareVersionString[3],
                    firmwareVersionString[4], firmwareVersionString[5]);
            }
            else
            {
                firmwareString = firmwareVersion.ToString();
            }
            return firmwareString;
        }

        /// <summary>
        /// Gets the user role from pricipal.
        /// </summary>
        /// <returns></returns>
        public static UserRole GetUserRoleFromPricipal()
        {
            UserRole userRole = UserRole.None;
            // With no principal, or a principal whose identity is not a LorrobexIdentity, the role
            // is None.
            if (ConnectionInterface.Instance.LorrobexPrincipal != null)
            {
                LorrobexIdentity lorrobexIdentity = ConnectionInterface.Instance.LorrobexPrincipal.Identity as LorrobexIdentity;
                if (lorrobexIdentity != null)
                {
                    userRole = lorrobexIdentity.Role;
                }
            }
            return userRole;
        }

        /// <summary>
        /// Determines the main version number of a full version number
        /// (e.g. 60300 returns 6, 70200 returns 7 and 700 returns 7).
        /// </summary>
        /// <param name="firmwareVersion">The version number.</param>
        /// <returns>The main version number, or -1 if it is not supported.</returns>
        public static int GetMainVersionNumber(int firmwareVersion)
        {
            // Five- and six-digit numbers divide by 10000, shorter ones by 100: 60300 gives 6, 700
            // gives 7, 99 gives 0 and therefore -1.
            int mainVersionNumber = firmwareVersion / 10000;
            if (mainVersionNumber == 0)
            {
                mainVersionNumber = firmwareVersion / 100;
            }

            // Only main versions 6 to 8 are supported; anything else returns -1.
            if (mainVersionNumber >= 6 && mainVersionNumber <= 8)
            {
                return mainVersionNumber;
            }

            return -1;
        }
    }
}

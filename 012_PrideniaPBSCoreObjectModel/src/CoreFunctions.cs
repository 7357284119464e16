namespace Pridenia.PBS.Core.ObjectModel
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.General;
    using Pridenia.PBS.Core.ObjectModel.Properties;

    /// <summary>The core functions.</summary>
    public static class CoreFunctions
    {
        #region common methods

        /// <summary>The equals array.</summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        /// <returns>The System.Boolean.</returns>
        /// <remarks>compare two arrays</remarks>
        public static bool EqualsArray(Array source, Array target)
        {
            // Arrays of different rank never match.
            if (source.Rank != target.Rank)
            {
                return false;
            }

            // Rank is at least 1 for any .NET array, so this branch returns true only if that were
            // not so.
            if (source.Rank == 0)
            {
                return true;
            }

            // Only the first dimension's upper bound is compared; further dimensions are not
            // checked for size.
            int upperBoundSource = source.GetUpperBound(0);
            int upperBoundTarget = target.GetUpperBound(0);
            if (upperBoundSource != upperBoundTarget)
            {
                return false;
            }

            // The outer loop runs over the second dimension and passes two indices to GetValue, so
            // it expects a two-dimensional array; with other ranks GetValue throws. Element nulls
            // throw on Equals.
            for (var ri = 0; ri <= source.GetUpperBound(1); ri++)
            {
                for (int i = 0; i <= upperBoundSource; i++)
                {
                    if (!(source.GetValue(i, ri).Equals(target.GetValue(i, ri))))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns public instance properties carrying attribType, including attributes inherited
        /// from base declarations; empty array when none match.
        /// </summary>
        public static PropertyInfo[] GetPropertiesByAttribute(System.Type classtype, System.Type attribType)
        {
            List<PropertyInfo> result = new List<PropertyInfo>();

            foreach (var current in classtype.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (current.GetCustomAttributes(attribType, true).Length > 0)
                {
                    result.Add(current);
                }
            }

            return result.ToArray();
        }

       
        /// <summary>
        /// Adds Trigger for starting commissioning mode
        /// </summary>
        public static void SetCommissioningTrigger(TransactionCommand cmd) {
            // Component id 1 is fixed here; the timeout value comes from
            // ServerStatus.DEFAULT_PBS_SERVICE_MODE_TIMEOUT.
            cmd.AddTrigger("GLB_PBS_ServiceModeTimeout", ObjectBase.DEFAULT_COMPONENTID, ServerStatus.DEFAULT_PBS_SERVICE_MODE_TIMEOUT);
        }
        
        #endregion common methods

        #region enumeration tools

        /// <summary>
        /// The get rui sub type name.
        /// </summary>
        /// <param name="DeviceType">
        /// The device type.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        public static string GetRuiTypeName(RUIType DeviceType)
        {
            string returnValue = "";
            // Unlisted device types map to an empty string, not to a generic name.
            switch (DeviceType)
            {
                case RUIType.RBG_CO:
                    returnValue = Resources.ComponentName_RBG_CO;
                    break;
                case RUIType.RBG_PR:
                    returnValue = Resources.ComponentName_RBG_PR;
                    break;
                case RUIType.RTS:
                    returnValue = Resources.ComponentName_RTS;
                    break;
                case RUIType.ZBG_CO:
                    returnValue = Resources.ComponentName_ZBG_CO;
                    break;
                default:
                    returnValue = "";
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// The get gateway sub type name.
        /// </summary>
        /// <param name="DeviceType">
        /// The device type.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        public static string GetGatewayTypeName(GatewayType DeviceType)
        {
            string returnValue = "";
            // Unlisted gateway types fall back to the generic gateway name rather than an empty
            // string.
            switch (DeviceType)
            {
                case GatewayType.DUMMY_GATEWAY:
                    returnValue = Resources.ComponentName_Dummy_Gateway;
                    break;
                case GatewayType.KNX_GATEWAY:
                    returnValue = Resources.ComponentName_KNX_Gateway;
                    break;
                default:
                    returnValue = Resources.ComponentName_Gateway;
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// The get role name by role.
        /// </summary>
        /// <param name="userRole">
        /// The user role.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        public static string GetNameFromRole(UserRole userRole)
        {
            // Roles not listed here yield string.Empty.
            switch (userRole)
            {
                case UserRole.BuildingControl:
                    return Resources.UserRoleNameBuildingControl;

                case UserRole.FactoryService:
                    return Resources.UserRoleNameFactoryService;

                case UserRole.ObjectManager:
                    return Resources.UserRoleNameObjectManager;

                case UserRole.Service:
                    return Resources.UserRoleNameService;
            }

            return string.Empty;
        }

        #endregion
        /// <summary>Calculates the powertestruntime in seconds.</summary>
        /// <param name="fastUpdateCycle">The fast update cycle, cycle in seconds until all new generated statistics are sent by lights.</param>
        /// <returns>Runtime of the powertest in seconds, at least 1 minute.</returns>
        public static ushort GetPowertestRuntimeInSeconds(ushort fastUpdateCycle)
        {
            // The cast wraps on overflow: a cycle of 40000 gives 80000, stored as 14464, which
            // then maps to 180.
            ushort maxTime = (ushort)(fastUpdateCycle * 2);

            // Twice the cycle picks a bucket: cycle 20 gives 40, so 60 s; cycle 50 gives 100, so
            // 120 s; cycle 60 gives 120, so 180 s.
            if (maxTime < 55)
            {
                return 60;

            }
            else if (maxTime < 115)
            {
                return 120;
            }
            else
            {
                return 180;
            }
        }

        public static ushort GetPowertestRuntimeInMinutes(ushort fastUpdateCycle)
        {
            // Integer division of 60, 120 or 180 gives exactly 1, 2 or 3 minutes.
            return (ushort)(GetPowertestRuntimeInSeconds(fastUpdateCycle)/60);
        }
    }
}

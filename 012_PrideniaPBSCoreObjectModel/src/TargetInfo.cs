using System;
using System.Linq;
using System.Reflection;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// TargetInfo
    /// </summary>
    public struct TargetInfo
    {
        /// <summary>
        /// target operation
        /// </summary>
        [Flags]
        public enum Operation
        {
            /// <summary>
            /// The values are bit flags, so Read and Write combine to 3 for a read-write point, and
            /// Freeze can be added on top.
            /// </summary>
            None = 0,
            Read = 1,
            Write = 2,
            /// <summary>
            /// for expiration
            /// </summary>
            Freeze = 4
        }

        /// <summary>
        /// RegistrationMode for BMS
        /// </summary>
        public enum RegistrationMode
        {
            /// <summary>
            /// Low
            /// </summary>
            Low,
            /// <summary>
            /// Middle
            /// </summary>
            Middle,
            /// <summary>
            /// High
            /// </summary>
            High,
            /// <summary>
            /// ReadOnce
            /// </summary>
            ReadOnce
        }

        /// <summary>
        /// PropInfo
        /// </summary>
        private PropertyInfo _PropInfo;

        /// <summary>
        /// Flags
        /// </summary>
        public Operation flags;


        /// <summary>
        /// get property info Value from object type
        /// </summary>
        /// <param name="ObjectType"></param>
        /// <returns></returns>
        public Object GetPropertyInfoValue(Object ObjectType)
        {
            // When no property is bound, the passed object itself is returned rather than a
            // property value.
            if (null == _PropInfo)
            {
                return ObjectType;
            }
            return _PropInfo.GetValue(ObjectType, null);
        }

        /// <summary>
        /// get UpdateRate
        /// </summary>
        /// <returns></returns>
        public UpdateRate GetUpdateRate()
        {
            // Low and ReadOnce both map to cooperative updates. ReadOnce is distinguished only
            // through IsReadOnce.
            switch (RegMode)
            {
                case RegistrationMode.High:
                    return UpdateRate.UPDATE_RELIABLE_UPDATES_LEVEL2;
                case RegistrationMode.Low:
                    return UpdateRate.UPDATE_COOP;
                case RegistrationMode.Middle:
                    return UpdateRate.UPDATE_RELIABLE_UPDATES_LEVEL1;
                default :
                    return UpdateRate.UPDATE_COOP;
            }
        }

        /// <summary>
        /// IsReadOnce
        /// </summary>
        internal bool IsReadOnce
        {
            get
            {
                return _RegMode == RegistrationMode.ReadOnce;
            }
        }

        /// <summary>
        /// _RegMode
        /// </summary>
        private RegistrationMode _RegMode;

        /// <summary>
        /// RegMode
        /// </summary>
        public RegistrationMode RegMode
        {
            // The getter is private, so other code can only learn the mode through GetUpdateRate
            // or IsReadOnce.
            private get
            {
                return _RegMode;
            }
            set
            {
                _RegMode = value;
            }
        }

        /// <summary>
        /// property info for the save event
        /// </summary>
        public PropertyInfo PropInfo
        {
            get
            {
                return _PropInfo;
            }
            set
            {
                _PropInfo = value;
            }
        }


    }
}

/*
 * Describes one data point target: the reflected property, the registration mode and the Read,
 * Write and Freeze flags. GetPropertyInfoValue reads that property from the given object, or
 * returns the object itself when no property is set. GetUpdateRate maps High to High and Middle to
 * Medium, and sends Low, ReadOnce and any other value to Low. IsReadOnce keeps the ReadOnce mode
 * apart.
 */
using System;
using System.Reflection;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;
namespace Pridenia.PBS.Core.ObjectModel
{

    public struct TargetInfo
	{
		public enum RegistrationMode
		{
			Low,
			Middle,
			High,
			ReadOnce
		}


		[Flags]
		public enum Operation
		{
			None = 0x00,
			Read = 0x01,
			Write = 0x02,
			Freeze = 0x04,
		}


		private PropertyInfo _PropInfo;
		private RegistrationMode _RegMode;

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

		public Operation flags;
		public object GetPropertyInfoValue(object ObjectType)
		{
			if (null == _PropInfo)
			{
				return ObjectType;
			}

			return _PropInfo.GetValue(ObjectType, null);
		}

		public UpdateRate GetUpdateRate()
		{
			switch (RegMode)
			{
				case RegistrationMode.High:
					return UpdateRate.High;
				case RegistrationMode.Low:
					return UpdateRate.Low;
				case RegistrationMode.Middle:
					return UpdateRate.Medium;
				default:
					return UpdateRate.Low;
			}
		}

        internal bool IsReadOnce
        {
            get
            {
                return _RegMode == RegistrationMode.ReadOnce;
            }
        }

        public RegistrationMode RegMode
        {
            // The getter is private, so code outside the struct sees the mode only through
            // GetUpdateRate and IsReadOnce.
            private get { return _RegMode; }
            set { _RegMode = value; }
        }
    }
}

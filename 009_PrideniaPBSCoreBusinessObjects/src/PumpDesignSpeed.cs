/*
 * Exposes a pump's design speed for editing, loading it from and storing it to the pump's
 * TempCtrlParamMaxSpeedRef field.
 */
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;
using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
	[Serializable]
	public class PumpDesignSpeed: CslaBusinessBase<PumpDesignSpeed>
	{
		#region Property definitions
		private UInt16 _designSpeed = default(UInt16);
		private UInt16 _activatedDesignSpeed = default(UInt16);
		#endregion

		#region Properties
		public UInt16 DesignSpeed
		{
			get
			{
				CanReadProperty("DesignSpeed", true);
				return _designSpeed;
			}
			set
			{
				CanWriteProperty("DesignSpeed", true);
				if (value != _designSpeed)
				{
					_designSpeed = value;
					PropertyHasChanged("DesignSpeed");
				}
			}
		}
		public UInt16 ActivatedDesignSpeed
		{
			get
			{
				CanReadProperty("ActivatedDesignSpeed", true);
				return _activatedDesignSpeed;
			}
			set
			{
				CanWriteProperty("ActivatedDesignSpeed", true);
				if (value != _activatedDesignSpeed)
				{
					_activatedDesignSpeed = value;
					PropertyHasChanged("ActivatedDesignSpeed");
				}
			}
		}
		#endregion

		#region  Factory Methods
		public static PumpDesignSpeed Get(System.String key)
		{
			// The criteria carries only the key.
			return Csla.DataPortal.Fetch<PumpDesignSpeed>(new Criteria(key));
		}

		private PumpDesignSpeed() { /* require using factory methods */ }
		#endregion

		#region  Object implementation

		protected override void FillObject()
		{
			ObjectModel.Pump pump = (ObjectModel.Pump)DataObject;
			DesignSpeed = pump.TempCtrlParamMaxSpeedRef;
			// Both properties start from the same field, and ActivatedDesignSpeed is never stored.
			// So if 2800 is loaded and DesignSpeed is changed to 3000, ActivatedDesignSpeed still
			// holds 2800 until the next fetch.
			ActivatedDesignSpeed = pump.TempCtrlParamMaxSpeedRef;
		}

		public override void InsertUpdate()
		{
			ObjectModel.Pump pump = (ObjectModel.Pump)DataObject;
			// Only DesignSpeed is written; edits to ActivatedDesignSpeed are not saved.
			pump.TempCtrlParamMaxSpeedRef = DesignSpeed;
		}

		#endregion
	}
}

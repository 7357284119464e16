/*
 * Exposes a pump's deaeration state as an editable CSLA object backed by a data object that
 * implements IPumpDearation. Get fetches by key, FillObject copies the runtimes and flags into the
 * properties, and on save InsertUpdate maps the single PumpDeaerationActive flag back to the run
 * mode byte. GlobalPumpDeaerationActive is derived only during the fetch and cannot be set from
 * outside.
 */
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
	[Serializable]
	public class PumpDeaeration : CslaBusinessBase<PumpDeaeration>
	{
		#region Property definitions
		private Boolean _pumpDeaerationActive = default(Boolean);
		private UInt32 _pumpDeaerationCurrentRuntime = default(UInt32);
		private UInt32 _pumpDeaerationTotalRuntime = default(UInt32);
		private Boolean _globalPumpDeaerationActive = default(Boolean);
		#endregion

		#region Properties
		public Boolean PumpDeaerationActive
		{
			get
			{
				CanReadProperty("PumpDeaerationActive", true);
				return _pumpDeaerationActive;
			}
			set
			{
				CanWriteProperty("PumpDeaerationActive", true);
				if (value != _pumpDeaerationActive)
				{
					_pumpDeaerationActive = value;
					PropertyHasChanged("PumpDeaerationActive");
				}
			}
		}
		public UInt32 PumpDeaerationCurrentRuntime
		{
			get
			{
				CanReadProperty("PumpDeaerationCurrentRuntime", true);
				return _pumpDeaerationCurrentRuntime;
			}
			set
			{
				CanWriteProperty("PumpDeaerationCurrentRuntime", true);
				if (value != _pumpDeaerationCurrentRuntime)
				{
					_pumpDeaerationCurrentRuntime = value;
					PropertyHasChanged("PumpDeaerationCurrentRuntime");
				}
			}
		}
		public UInt32 PumpDeaerationTotalRuntime
		{
			get
			{
				CanReadProperty("PumpDeaerationTotalRuntime", true);
				return _pumpDeaerationTotalRuntime;
			}
			set
			{
				CanWriteProperty("PumpDeaerationTotalRuntime", true);
				if (value != _pumpDeaerationTotalRuntime)
				{
					_pumpDeaerationTotalRuntime = value;
					PropertyHasChanged("PumpDeaerationTotalRuntime");
				}
			}
		}
		public Boolean GlobalPumpDeaerationActive
		{
			get
			{
				CanReadProperty("GlobalPumpDeaerationActive", true);
				return _globalPumpDeaerationActive;
			}
			// Private, so it changes only through FillObject.
			private set
			{
				CanWriteProperty("GlobalPumpDeaerationActive", true);
				if (value != _globalPumpDeaerationActive)
				{
					_globalPumpDeaerationActive = value;
					PropertyHasChanged("GlobalPumpDeaerationActive");
				}
			}
		}
		#endregion

		#region Factory Methods
		public static PumpDeaeration Get(String key)
		{
			// The criteria carries only the key, with no data object type.
			return Csla.DataPortal.Fetch<PumpDeaeration>(new CslaBase.Criteria(key));
		}

		private PumpDeaeration() { /* require using factory methods */ }
		#endregion

		#region Object implementation

		protected override void FillObject()
		{
			IPumpDearation pumpDeaeration = (IPumpDearation)DataObject;
			// The runtimes and the active flag come from their own fields on the data object and
			// are not derived from the run mode byte.
			PumpDeaerationCurrentRuntime = pumpDeaeration.PumpDeaerationCurrentRuntime;
			PumpDeaerationTotalRuntime = pumpDeaeration.PumpDeaerationTotalRuntime;
			PumpDeaerationActive = pumpDeaeration.PumpDeaerationActive;
			// True only for run mode 1; modes 0 and 2 both give false here.
			GlobalPumpDeaerationActive = pumpDeaeration.RunmodePumpDeaeration == 1;
		}


		/// <summary>
		/// Only the run mode byte is written back: 2 runs this pump alone, 0 stops it (1 is the
		/// run of all pumps). The runtimes are never stored, so edits to them are not saved.
		/// </summary>
		public override void InsertUpdate()
		{
			IPumpDearation pumpDeaeration = (IPumpDearation)DataObject;
			// Mode 1 is never written. A pump fetched under mode 1 with PumpDeaerationActive true
			// is saved as 2, and with the flag false it is saved as 0.
			pumpDeaeration.RunmodePumpDeaeration = PumpDeaerationActive ? (Byte)2 : (Byte)0;
		}
		#endregion
	}
}

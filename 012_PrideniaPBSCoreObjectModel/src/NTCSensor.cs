/*
 * Shared base for NTC temperature sensor objects: it holds the active flag, current temperature
 * and raw error code, and supplies fixed tree-display values for ITreeObjectInfo. Derived types
 * give the sort order and error id, create their own instance and pass it to the protected Clone,
 * which copies the shared fields.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
	public abstract class NTCSensor<T> : ObjectBase<T>, ITreeObjectInfo, INtcSensor where T : ObjectBase, new()
	{
		public abstract int SortOrder { get; }
		public abstract uint ErrorId { get; }

		#region Properties

		public bool Active { get; set; }

		public float CurrentTemp { get; set; }

		public bool HasMeasurementError
		{
			// Only a raw SensorError of exactly 1 counts as a measurement error; other nonzero
			// codes do not.
			get { return SensorError == 1; }
		}

		protected ushort SensorError { get; set; }
		#endregion


		protected NTCSensor(DataObjectType Type)
			: base(Type)
		{
			// Names start empty rather than null, and IsTeachedIn starts true.
			Name = string.Empty;
			ParentName = string.Empty;
			IsTeachedIn = true;
		}


		#region ITreeObjectInfo

		public string Name { get; set; }
		public virtual uint? ParentId
		{
			// Every sensor reports parent id 1 unless a derived class overrides it.
			get { return 1; }
		}

		public virtual DataObjectType ParentObjectType
		{
			get { return DataObjectType.NTCSensors; }
		}

		public bool IsTeachedIn { get; set; }

		public string ErrorText
		{
			// ErrorText always reads empty and discards writes, so HasError below is always false.
			get { return string.Empty; }
			set { }
		}

		public bool HasError
		{
			get { return !string.IsNullOrEmpty(ErrorText); }
		}

		public ModeIcons ModeIcon
		{
			get { return ModeIcons.Monitoring; }
		}

		public bool HasName
		{
			get { return false; }
		}

		public string ParentName { get; set; }

		public string TypeName
		{
			get { return Resources.NTCSensorTypeName; }
		}

		public int? ComponentCount
		{
			get { return null; }
		}

		public int? NotTeachedComponentCount
		{
			get { return null; }
		}
		#endregion

		#region Overrides

		public override bool SameValue(IDataObject Src)
		{
			if (base.SameValue(Src))
			{
				var srcNTCSensor = (NTCSensor<T>)Src;

				// Besides the readings, Name, ParentName and IsTeachedIn take part, so renaming a
				// sensor counts as a change.
				return srcNTCSensor.Active == Active
							 && srcNTCSensor.CurrentTemp == CurrentTemp
							 && srcNTCSensor.SensorError == SensorError
							 && srcNTCSensor.Name == Name
							 && srcNTCSensor.IsTeachedIn == IsTeachedIn
							 && srcNTCSensor.ParentName == ParentName;
			}
			return false;
		}

		protected void Clone(NTCSensor<T> Dest)
		{
			// Copies into an instance the derived class supplies, including ComponentId and the
			// reference count.
			Dest.ComponentId = ComponentId;
			Dest._RefCount = _RefCount;
			Dest.FirstReadIn = FirstReadIn;
			Dest.Active = Active;
			Dest.CurrentTemp = CurrentTemp;
			Dest.SensorError = SensorError;
			Dest.Name = Name;
			Dest.ParentName = ParentName;
			Dest.IsTeachedIn = IsTeachedIn;
		}
		#endregion

	}

}

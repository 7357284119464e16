/*
 * A CSLA business object describing one gateway group read from the object model: its name, full
 * name, error text, teach-in state, and planned versus taught gateway counts. Instances come from
 * the two Get factories, which go through Csla.DataPortal. FillObject copies values from the base
 * class's DataObject into the properties. Every property follows one pattern: an authorization
 * check on read and write, a change test, and PropertyHasChanged only on a real change, so
 * assigning the same value again does not mark the object changed. Setting Description also
 * refreshes DescriptionCleaned.
 */
using System;
using System.Runtime.CompilerServices;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;
using Microsoft.Win32;
using System.Windows.Forms;
using Core = Pridenia.PBS.Core.UIController;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;

namespace Pridenia.PBS.Core.BusinessObjects
{
	/// <summary>
	/// Serializable lets the object be carried across the CSLA data portal by serialization.
	/// </summary>
	[Serializable]
	public class GatewayGroup : CslaBusinessBase<GatewayGroup>, ILocationInfo, INameInfo, ITeachedInInfo
	{
		#region Business Methods

		private string _name;
		public string Name
		{
			// Passing true to CanReadProperty and CanWriteProperty makes them throw when the
			// current user lacks the right, instead of returning false. Every property here does
			// the same.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { CanReadProperty("Name", true); return _name; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CanWriteProperty("Name", true);
				// This inequality test stops repeated assignments of the same value from raising
				// change notification.
				if (value != _name)
				{
					_name = value;
					// PropertyHasChanged marks the object dirty and raises change notification for
					// Name.
					PropertyHasChanged("Name");
				}
			}
		}

		private string _fullName;
		public string FullName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { CanReadProperty("FullName", true); return _fullName; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CanWriteProperty("FullName", true);
				if (value != _fullName)
				{
					_fullName = value;
					PropertyHasChanged("FullName");
				}
			}
		}

		private string _description;
		public string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { CanReadProperty("Description", true); return _description; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CanWriteProperty("Description", true);
				if (value != _description)
				{
					_description = value;
					PropertyHasChanged("Description");
                    // The literal two-character sequence backslash-n is replaced, so "Hall A\nRow
                    // 2" with a real backslash becomes "Hall A, Row 2". Replace is called on
                    // value, so value must not be null when it differs from the current
                    // description.
                    DescriptionCleaned = value.Replace("\\n", ", ");
				}
			}
		}

        private string _descriptionCleaned;
        /// <summary>
        /// Normally derived from Description by its setter. It can also be set directly, and then
        /// it no longer matches Description.
        /// </summary>
        public string DescriptionCleaned
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("DescriptionCleaned", true); return _descriptionCleaned; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DescriptionCleaned", true);
                if (value != _descriptionCleaned)
                {
                    _descriptionCleaned = value;
                    PropertyHasChanged("DescriptionCleaned");
                }
            }
        }

		private bool _active;
		/// <summary>
		/// Internal to this assembly. FillObject does not assign it, so it keeps its default until
		/// set.
		/// </summary>
		internal bool Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { CanReadProperty("Active", true); return _active; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CanWriteProperty("Active", true);
				if (value != _active)
				{
					_active = value;
					PropertyHasChanged("Active");
				}
			}
		}

		/// <summary>
		/// FillObject does not assign ErrorState, so it stays 0 unless another caller sets it.
		/// </summary>
		private byte _errorState;
		public byte ErrorState
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { CanReadProperty("ErrorState", true); return _errorState; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CanWriteProperty("ErrorState", true);
				if (value != _errorState)
				{
					_errorState = value;
					PropertyHasChanged("ErrorState");
				}
			}
		}

        private int _plannedPumps;
        /// <summary>
        /// This and the counters below have private setters and are assigned only in FillObject,
        /// where the pump and RUI counts are set to 0.
        /// </summary>
        public int PlannedPumps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("PlannedPumps", true); return _plannedPumps; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("PlannedPumps", true);
                if (value != _plannedPumps)
                {
                    _plannedPumps = value;
                    PropertyHasChanged("PlannedPumps");
                }
            }
        }

        private int _plannedRUIs;
        public int PlannedRUIs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("PlannedRUIs", true); return _plannedRUIs; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("PlannedRUIs", true);
                if (value != _plannedRUIs)
                {
                    _plannedRUIs = value;
                    PropertyHasChanged("PlannedRUIs");
                }
            }
        }

        private int _teachedPumps;
        public int TeachedPumps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("TeachedPumps", true); return _teachedPumps; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("TeachedPumps", true);
                if (value != _teachedPumps)
                {
                    _teachedPumps = value;
                    PropertyHasChanged("TeachedPumps");
                }
            }
        }

        private int _teachedRUIs;
        public int TeachedRUIs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("TeachedRUIs", true); return _teachedRUIs; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("TeachedRUIs", true);
                if (value != _teachedRUIs)
                {
                    _teachedRUIs = value;
                    PropertyHasChanged("TeachedRUIs");
                }
            }
        }

        private int _plannedGateways;
        public int PlannedGateways
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("PlannedGateways", true); return _plannedGateways; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("PlannedGateways", true);
                if (value != _plannedGateways)
                {
                    _plannedGateways = value;
                    PropertyHasChanged("PlannedGateways");
                }
            }
        }

        private int _teachedGateways;
        public int TeachedGateways
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("TeachedGateways", true); return _teachedGateways; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("TeachedGateways", true);
                if (value != _teachedGateways)
                {
                    _teachedGateways = value;
                    PropertyHasChanged("TeachedGateways");
                }
            }
        }

        private string _errorText = string.Empty;
        public string ErrorText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("ErrorText", true); return _errorText; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ErrorText", true);
                if (value != _errorText)
                {
                    _errorText = value;
                    PropertyHasChanged("ErrorText");
                }
            }
        }

        private bool _errorTextAvailable;
        public bool ErrorTextAvailable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("ErrorTextAvailable", true); return _errorTextAvailable; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ErrorTextAvailable", true);
                if (value != _errorTextAvailable)
                {
                    _errorTextAvailable = value;
                    PropertyHasChanged("ErrorTextAvailable");
                }
            }
        }

        private bool _isTeachedIn;
        public bool IsTeachedIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { CanReadProperty("IsTeachedIn", true); return _isTeachedIn; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsTeachedIn", true);
                if (value != _isTeachedIn)
                {
                    _isTeachedIn = value;
                    PropertyHasChanged("IsTeachedIn");
                }
            }
        }

		#endregion

		#region Factory Methods

        /// <summary>
        /// Fetches by numeric component id; the criteria carries DataObjectType.PumpGroup as its
        /// type tag.
        /// </summary>
        public static GatewayGroup Get(uint componentId)
        {
            return Csla.DataPortal.Fetch<GatewayGroup>(new Criteria(componentId, DataObjectType.PumpGroup));
        }
		/// <summary>
		/// Fetches by string key. Neither overload adds checks of its own; each returns what the
		/// data portal produces for the criteria.
		/// </summary>
		public static GatewayGroup Get(string key)
		{
			return Csla.DataPortal.Fetch<GatewayGroup>(new Criteria(key));
		}

		/// <summary>
		/// Private, so callers must use the Get factories, while the CSLA data portal can still
		/// create instances through reflection.
		/// </summary>
		private GatewayGroup()
		{
		}

		#endregion

		public override void Dispose()
		{
			base.Dispose();
		}

		protected override void FillObject()
		{
            // DataObject is cast to the object-model GatewayGroup, a different type with the same
            // simple name. A DataObject of any other type throws InvalidCastException here.
            Pridenia.PBS.Core.ObjectModel.GatewayGroup workingObject = (Pridenia.PBS.Core.ObjectModel.GatewayGroup)DataObject;
            Name = workingObject.Name;
            // GetFullName builds this from the whole object-model item rather than copying one
            // field.
            FullName = Helper.Functions.GetFullName(workingObject);
            // Each assignment goes through its setter, so fields that change fire
            // PropertyHasChanged and mark the object dirty.
            this.PlannedPumps = 0;
            this.PlannedRUIs = 0;
            this.TeachedPumps = 0;
            this.TeachedRUIs = 0;
            // A missing ComponentCount counts as 0 planned gateways.
            this.PlannedGateways = workingObject.ComponentCount.HasValue ? workingObject.ComponentCount.Value : 0;
            // Taught gateways are the components minus those not yet taught, so 8 components with
            // 3 not taught give 5. This branch runs only when PlannedGateways is non-zero, so
            // ComponentCount has a value here, but NotTeachedComponentCount must have one too or
            // .Value throws.
            this.TeachedGateways = this.PlannedGateways == 0 ? 0 : workingObject.ComponentCount.Value - workingObject.NotTeachedComponentCount.Value;
            this.ErrorText = workingObject.ErrorText;
            // Null and empty error text both make ErrorTextAvailable false.
            this.ErrorTextAvailable = !string.IsNullOrEmpty(workingObject.ErrorText);
            this.IsTeachedIn = workingObject.IsTeachedIn;
        }



		public override void InsertUpdate()
		{
			
		}

        public void LetComponentsBlink(bool blink)
        {
        }


    }
}

namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;
    using System.Runtime.CompilerServices;
    using Csla;
    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.BusinessObjects.Rule;
    using Pridenia.PBS.Core.ObjectModel;
    using Pridenia.PBS.Core.Contract;
    using log4net;

    /// <summary>
    /// Type for led flashing
    /// </summary>
    /// <objecttype>Editable</objecttype>
    /// <cachingstrategie>None</cachingstrategie>
    /// <TemplateVersion>Pridenia.Templates.v08.ObjectTypes.CslaEditableRoot dev_09-12-2014_01:00</TemplateVersion>
    [Serializable]
    public class LedFlash : CslaBusinessBase<LedFlash>
    {
        #region Business Methods

        #region Properties
        #region IsActive Property
        /// <summary>
        /// Read-only from outside the assembly; it is recomputed from the two modes each time the
        /// object is filled.
        /// </summary>
        bool _IsActive;

        /// <summary>
        /// Get and set for IsActive
        /// </summary>
        /// <return>Propertytype: bool</return>
        public bool IsActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsActive", true);
                return _IsActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                CanWriteProperty("IsActive", true);
                if (value != _IsActive)
                {
                    _IsActive = value;
                    PropertyHasChanged("IsActive");
                }
            }
        }
        #endregion

        #region greenLedMode Property
        ushort? _greenLedMode = null;

        /// <summary>
        /// Get and set for greenLedMode
        /// </summary>
        /// <return>Propertytype: ushort?</return>
        public ushort? GreenLedMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("GreenLedMode", true);
                return _greenLedMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("GreenLedMode", true);
                // Comparing as int? treats null as equal only to null, so a change from null to 0
                // still counts as a change and raises PropertyHasChanged.
                if ((int?)value != (int?)_greenLedMode)
                {
                    _greenLedMode = value;
                    PropertyHasChanged("GreenLedMode");
                }
            }
        }
        #endregion

        #region redLedMode Property
        ushort? _redLedMode = null;

        /// <summary>
        /// Get and set for redLedMode
        /// </summary>
        /// <return>Propertytype: ushort?</return>
        public ushort? RedLedMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("RedLedMode", true);
                return _redLedMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("RedLedMode", true);
                // Same nullable comparison as the green mode: null and 0 are distinct values here,
                // so switching between them marks the object changed.
                if ((int?)value != (int?)_redLedMode)
                {
                    _redLedMode = value;
                    PropertyHasChanged("RedLedMode");
                }
            }
        }
        #endregion
        #endregion

        #region Factory Methods

        /// <summary>
        /// Get local data for LedFlash object.
        /// </summary>
        /// <param name="key">
        /// key of LedFlash
        /// </param>
        /// <returns>
        /// Returns selected LedFlash
        /// </returns>
        public static LedFlash Get(string key)
        {
            return Csla.DataPortal.Fetch<LedFlash>(
                new Criteria(key));
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="LedFlash" /> class.
        /// </summary>
        /// <remarks>
        /// Do not use to create a Csla object directly. Use factory methods
        /// instead.
        /// </remarks>
        private LedFlash()
        { /* require use of factory method */ }

        #endregion

        #region Overrides
        /// <summary>
        /// Fill instance of LedFlash with data object
        /// </summary>
        protected override void FillObject()
        {
            // Both modes are copied before UpdateIsActive runs, because the active flag is derived
            // from the two values just read.
            ILedFlash dataObjectLed = (ILedFlash)DataObject;
            this.GreenLedMode = dataObjectLed.GreenLedMode;
            this.RedLedMode = dataObjectLed.RedLedMode;

            this.UpdateIsActive();
        }

        /// <summary>
        /// IsActive is false only when both modes are exactly 0; a null mode is not 0 under the
        /// int? comparison, so null and null gives true.
        /// </summary>
        private void UpdateIsActive()
        {
            // Example: green 0 and red 0 gives false; green 0 and red 3 gives true; green null and
            // red 0 also gives true.
            if ((int?)this.GreenLedMode == 0 &&
                    (int?)this.RedLedMode == 0)
            {
                this.IsActive = false;
            }
            else
            {
                this.IsActive = true;
            }
        }

        /// <summary>
        /// Insert or updates data from model.
        /// </summary>
        public override void InsertUpdate()
        {
            // The model has no null for a mode, so a missing value is written as 0, which
            // UpdateIsActive reads back as the inactive state.
            ILedFlash dataObjLedFlash = (ILedFlash)DataObject;
            if (this.GreenLedMode.HasValue)
            {
                dataObjLedFlash.GreenLedMode = this.GreenLedMode.Value;
            }
            else
            {
                dataObjLedFlash.GreenLedMode = 0;
            }
            if (this.RedLedMode.HasValue)
            {
                dataObjLedFlash.RedLedMode = this.RedLedMode.Value;
            }
            else
            {
                dataObjLedFlash.RedLedMode = 0;
            }
        }
        #endregion

        #endregion
    }
}

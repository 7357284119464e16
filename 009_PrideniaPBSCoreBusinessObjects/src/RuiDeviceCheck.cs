namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;

    using Csla;

    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.ObjectModel;

    /// <summary>
    /// Provides the ability to read and write the RUI device check
    /// </summary>
    [Serializable]
    public class RuiDeviceCheck : CslaBusinessBase<RuiDeviceCheck>
    {
        /// <summary>
        /// Commissioning device check
        /// </summary>
        private bool _commissioningDeviceCheck;

        /// <summary>
        /// RUI type
        /// </summary>
        private RUIType _ruiType;

        /// <summary>
        /// Gets or sets value indicating whether to enable the commissioning device check mode.
        /// </summary>
        /// <value>
        /// The pump commissioning.
        /// </value>
        public bool CommissioningDeviceCheck
        {
            get
            {
                this.CanReadProperty("CommissioningDeviceCheck", true);
                return this._commissioningDeviceCheck;
            }

            set
            {
                this.CanWriteProperty("CommissioningDeviceCheck", true);
                // Only a real change raises PropertyHasChanged, so reloading the same value leaves
                // the object clean.
                if (value != this._commissioningDeviceCheck)
                {
                    this._commissioningDeviceCheck = value;
                    this.PropertyHasChanged("CommissioningDeviceCheck");
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the rui.
        /// </summary>
        /// <value>
        /// The type of the rui.
        /// </value>
        public RUIType RuiType
        {
            get
            {
                this.CanReadProperty("RuiType", true);
                return this._ruiType;
            }

            set
            {
                this.CanWriteProperty("RuiType", true);
                if (value != this._ruiType)
                {
                    this._ruiType = value;
                    this.PropertyHasChanged("RuiType");
                }
            }
        }

        /// <summary>
        /// Get the rui model object by the given key
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// the <see cref="RuiDeviceCheck"/> object filled by rui data 
        /// </returns>
        public static RuiDeviceCheck Get(string key)
        {
            // The key selects which room unit's device check data the data portal loads.
            return DataPortal.Fetch<RuiDeviceCheck>(new Criteria(key));
        }

        #region Constructor

        /// <summary>
        /// Prevents a default instance of the <see cref="RuiDeviceCheck"/> class from being created.
        /// </summary>
        private RuiDeviceCheck()
        {
        }

        #endregion

        #region DataPortal Methods

        /// <summary>
        ///     Injects loaded values to the object.
        /// </summary>
        protected override void FillObject()
        {
            // DataObject must implement IDeviceCheck; the cast throws otherwise.
            IDeviceCheck dc = (IDeviceCheck)this.DataObject;
            this.CommissioningDeviceCheck = dc.Commissioning_DeviceCheck;
            // RuiType is loaded here but is never written back in InsertUpdate, so changes to it
            // on this object are not stored.
            this.RuiType = dc.RuiType;
        }

        /// <summary>
        /// Insert or update the device check mode
        /// </summary>
        public override void InsertUpdate()
        {
            // Only the commissioning flag is copied back to the data object.
            IDeviceCheck d = (IDeviceCheck)this.DataObject;
            d.Commissioning_DeviceCheck = this.CommissioningDeviceCheck;
        }

        #endregion
    }
}

namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;

    using Csla;

    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.ObjectModel;

    /// <summary>
    /// Provides the ability to read and write the pump speedrates
    /// </summary>
    [Serializable]
    public class PumpSpeed : CslaBusinessBase<PumpSpeed>
    {
        /// <summary>
        /// Reference speed motor
        /// </summary>
        private ushort _motorReferenceSpeed;

        /// <summary>
        /// Actual speed motor
        /// </summary>
        private ushort _motorActualSpeed;

        /// <summary>
        /// Gets or sets the reference speed motor.
        /// </summary>
        /// <value>
        /// The motor reference speed.
        /// </value>
        public ushort MotorReferenceSpeed
        {
            get
            {
                // Throws if the current user may not read this property; the value is only
                // returned after that check passes.
                this.CanReadProperty("MotorReferenceSpeed", true);
                return this._motorReferenceSpeed;
            }

            set
            {
                this.CanWriteProperty("MotorReferenceSpeed", true);
                // The change check keeps PropertyHasChanged from marking the object dirty when the
                // same speed is assigned again.
                if (this._motorReferenceSpeed != value)
                {
                    this._motorReferenceSpeed = value;
                    this.PropertyHasChanged("MotorReferenceSpeed");
                }
            }
        }

        /// <summary>
        /// Gets or sets the actual motor speed
        /// </summary>
        /// <value>
        /// The motor actual speed.
        /// </value>
        public ushort MotorActualSpeed
        {
            get
            {
                this.CanReadProperty("MotorActualSpeed", true);
                return this._motorActualSpeed;
            }

            set
            {
                this.CanWriteProperty("MotorActualSpeed", true);
                if (value != this._motorActualSpeed)
                {
                    this._motorActualSpeed = value;
                    this.PropertyHasChanged("MotorActualSpeed");
                }
            }
        }

        /// <summary>
        /// Get the pump speed model by the given key
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// the <see cref="PumpSpeed"/> object filled by pump data 
        /// </returns>
        public static PumpSpeed Get(string key)
        {
            // Fetch goes through the CSLA data portal, which calls FillObject once the pump data
            // object is loaded.
            return DataPortal.Fetch<PumpSpeed>(new Criteria(key));
        }

        #region Constructor

        /// <summary>
        /// Prevents a default instance of the <see cref="PumpSpeed"/> class from being created.
        /// </summary>
        private PumpSpeed()
        {
        }

        #endregion

        #region DataPortal Methods

        /// <summary>
        ///     Injects loaded values to the object.
        /// </summary>
        protected override void FillObject()
        {
            // DataObject must hold a Pump here; any other type makes this cast throw
            // InvalidCastException.
            ObjectModel.Pump pump = (ObjectModel.Pump)this.DataObject;
            this.MotorActualSpeed = pump.MotorActualSpeed;
            this.MotorReferenceSpeed = pump.MotorReferenceSpeed;
        }

        /// <summary>
        /// Insert or update the pumpspeeds 
        /// </summary>
        public override void InsertUpdate()
        {
            // Both speeds are copied back to the Pump; nothing is persisted until the base class
            // stores the data object.
            ObjectModel.Pump p = (ObjectModel.Pump)this.DataObject;
            p.MotorActualSpeed = this.MotorActualSpeed;
            p.MotorReferenceSpeed = this.MotorReferenceSpeed;
        }

        #endregion
    }
}

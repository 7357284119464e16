namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;

    using Csla;

    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.ObjectModel;

    /// <summary>
    /// Provides the ability to read and write the server status
    /// </summary>
    [Serializable]
    public class ServerReboot : CslaBusinessBase<ServerReboot>
    {
        /// <summary>
        /// Server reboot or not
        /// </summary>
        private bool _reboot;

        /// <summary>
        /// Gets or sets a value indicating whether server reboot.
        /// </summary>
        /// <value>
        ///   <c>true</c> if reboot; otherwise, <c>false</c>.
        /// </value>
        public bool Reboot
        {
            get
            {
                this.CanReadProperty("Reboot", true);
                return this._reboot;
            }

            set
            {
                this.CanWriteProperty("Reboot", true);
                // Assigning the same value does not raise a change notification or mark the object
                // dirty.
                if (value != this._reboot)
                {
                    this._reboot = value;
                    this.PropertyHasChanged("Reboot");
                }
            }
        }

        public static ServerReboot Get()
        {
            // The object Id is always 1, we let this object saves its data in the database itself.
            // This "permits" only one object of this type per database.
            // So we can load it without an object Id.
            return DataPortal.Fetch<ServerReboot>(new Criteria(1, DataObjectType.ServerStatus));
        }

        /// <summary>
        /// Get the server status model object by the given key
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// the <see cref="ServerReboot"/> object filled by server status data 
        /// </returns>
        public static ServerReboot Get(string key)
        {
            // Loads by key instead of the fixed id 1 used by the parameterless Get.
            return DataPortal.Fetch<ServerReboot>(new Criteria(key));
        }

        #region Constructor

        /// <summary>
        /// Prevents a default instance of the <see cref="ServerReboot"/> class from being created.
        /// </summary>
        private ServerReboot()
        {
        }

        #endregion

        #region DataPortal Methods

        /// <summary>
        ///     Injects loaded values to the object.
        /// </summary>
        protected override void FillObject()
        {
            // DataObject must be a ServerStatus; the cast throws for any other type.
            ServerStatus d = (ServerStatus)this.DataObject;
            this.Reboot = d.Reboot;
        }

        /// <summary>
        /// Insert or update the server reboot 
        /// </summary>
        public override void InsertUpdate()
        {
            ServerStatus s = (ServerStatus)this.DataObject;
            s.Reboot = this.Reboot;
        }

        #endregion
    }
}

using System;
using System.Runtime.CompilerServices;

using Csla;


namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// One commissioning check shown in the wizard. Verified and Unverified are mutually exclusive,
    /// but both can be false, which stands for a check that is not yet answered.
    /// </summary>
    [Serializable]
    public class CommissioningPrerequisite : BusinessBase<CommissioningPrerequisite>
    {
        #region Fields

        private string _name;
        private string _helpTitle;
        private string _helpText;
        private string _linkDisplayText;
        private string _documentToOpen;
        private bool _verified;
        private bool _unverified;

        #endregion

        #region Business Properties

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            // NoInlining keeps these accessors as separate methods on the stack. CanReadProperty
            // and CanWriteProperty take the property name as an argument, and the setter passes
            // the same name to PropertyHasChanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Name", true);
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the help title.
        /// </summary>
        /// <value>The help title.</value>
        public string HelpTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("HelpTitle", true);
                return _helpTitle;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("HelpTitle", true);
                if (value != _helpTitle)
                {
                    _helpTitle = value;
                    PropertyHasChanged("HelpTitle");
                }
            }
        }

        /// <summary>
        /// Gets or sets the help text.
        /// </summary>
        /// <value>The help text.</value>
        public string HelpText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("HelpText", true);
                return _helpText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("HelpText", true);
                if (value != _helpText)
                {
                    _helpText = value;
                    PropertyHasChanged("HelpText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Link Display Text.
        /// </summary>
        /// <value>The Link Display Text.</value>
        public string LinkDisplayText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("LinkDisplayText", true);
                return _linkDisplayText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("LinkDisplayText", true);
                if (value != _linkDisplayText)
                {
                    _linkDisplayText = value;
                    PropertyHasChanged("LinkDisplayText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the File to open
        /// </summary>
        /// <value>The File to open</value>
        public string DocumentToOpen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("DocumentToOpen", true);
                return _documentToOpen;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DocumentToOpen", true);
                if (value != _documentToOpen)
                {
                    _documentToOpen = value;
                    PropertyHasChanged("DocumentToOpen");
                }
            }
        }

        /// <summary>
        /// Gets or sets the status is ok
        /// </summary>
        /// <value>status is ok</value>
        public Boolean Verified
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Verified", true);
                return _verified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                CanWriteProperty("Verified", true);
                if (value != _verified)
                {
                    _verified = value;
                    PropertyHasChanged("Verified");

                    // Setting one status clears the other. Clearing a status does not set the
                    // other one, which allows the "neither" state.
                    if (_verified)
                    {
                        Unverified = false;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the status is not ok
        /// </summary>
        /// <value>status is not ok</value>
        public Boolean Unverified
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Unverified", true);
                return _unverified;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            { 
                CanWriteProperty("Unverified", true);
                if (value != _unverified)
                {
                    _unverified = value;
                    PropertyHasChanged("Unverified");

                    if (_unverified)
                    {
                        Verified = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns if the infoIcon will be shown or not.
        /// </summary>
        /// <value>True if the infoIcon will be shown</value>
        public Boolean ShowInfoIcon
        {
            // An empty or null help text hides the icon, as for entries created with String.Empty.
            get { return !String.IsNullOrEmpty(this.HelpText); }
        }

        /// <summary>
        /// Returns if the open document link will be shown or not.
        /// </summary>
        /// <value>True if the Text "open document" will be shown</value>
        public Boolean ShowOpenDocumentLink
        {
            // An empty or null document hides the link, even though the link display text is
            // always filled.
            get { return !String.IsNullOrEmpty(this.DocumentToOpen); }
        }

        #endregion

        #region Constructor

        // Initialize a new instance of the CommissioningPrerequisite class.
        internal CommissioningPrerequisite(string Name, string helpTitle, string helpText, string linkDisplayText, string documentToOpen)
        {
            this.Name = Name;
            this.HelpTitle = helpTitle;
            this.HelpText = helpText;
            this.LinkDisplayText = linkDisplayText;
            this.DocumentToOpen = documentToOpen;
            // MarkOld makes a freshly built entry count as already saved, so setting the
            // properties in the constructor does not leave it new.
            MarkOld();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Save the data via the DataPortal.
        /// </summary>
        /// <returns>Updated object.</returns>
        public override CommissioningPrerequisite Save()
        {
            // ApplyEdit commits any open edit level first. base.Save may fail on an object that is
            // still being edited.
            this.ApplyEdit();
            return base.Save();
        }

        /// <summary>
        /// Method for updating. Is not used, because CommissioningPrerequisite
        /// is no database object
        /// </summary>
        [RunLocal] // Runs the code on the client even if the application is configured for remote data portal access 
        protected override void DataPortal_Update()
        {
        }

        /// <summary>
        /// Generate a unique id (string)
        /// to identify the object
        /// </summary>
        /// <returns>The name, used to identify a specific CommissioningPrerequisite object</returns>
        protected override object GetIdValue()
        {
            // The name is the identity, so two entries with the same name count as equal in CSLA
            // equality and lookups.
            return Name;
        }
        #endregion

    }
}

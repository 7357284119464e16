namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;
    using System.Runtime.CompilerServices;
    using Csla;
    using Csla.Validation;
    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.BusinessObjects.Rule;
    using Pridenia.PBS.Core.ObjectModel;
    using Pridenia.PBS.Core.Contract;
    using log4net;

    /// <summary>
    /// Type for Name/Description
    /// </summary>
    /// <objecttype>Editable</objecttype>
    /// <cachingstrategie>None</cachingstrategie>
    [Serializable]
    public class NameDescription : CslaBusinessBase<NameDescription>
    {
        #region Business Methods

        #region Properties
        #region Name Property
        string _name;

        /// <summary>
        /// Get and set for Name
        /// Max. length of name string is 64 characters.
        /// </summary>
        /// <return>Propertytype: string</return>
        public string Name
        {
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

                    // Only an all-blank or null name is replaced, by the empty string; any other
                    // name keeps its leading and trailing spaces.
                    string name = "";

                    if (_name != null)
                    {
                        name = _name.Trim();
                    }

                    // Example: "  " and null both become "", while " Kitchen " is stored
                    // unchanged.
                    if (name == String.Empty)
                    {
                        _name = name;
                    }

                    PropertyHasChanged("Name");
                }
            }
        }
        #endregion

        #region Description Property
        string _description;

        /// <summary>
        /// Get and set for Description
        /// </summary>
        /// <return>Propertytype: string</return>
        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Description", true);
                return _description;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Description", true);
                if (value != _description)
                {
                    _description = value;
                    PropertyHasChanged("Description");

                    // Description and DescriptionCleaned set each other; the recursion stops once
                    // the mirrored value is equal to the stored one. A null value throws here
                    // after the field has already been assigned.
                    this.DescriptionCleaned = value.Replace(@"\n", ", ");
                }
            }
        }
        #endregion

        #region Description Cleaned Property
        string _descriptionCleaned;

        /// <summary>
        /// Get and set for Description without '\n' characters.
        /// </summary>
        /// <return>Propertytype: string</return>
        public string DescriptionCleaned
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("DescriptionCleaned", true);
                return _descriptionCleaned;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DescriptionCleaned", true);
                if (value != _descriptionCleaned)
                {
                    _descriptionCleaned = value;
                    PropertyHasChanged("DescriptionCleaned");

                    // Turns ", " back into the literal backslash-n sequence unless the value already
                    // mirrors the current description, so a description that really contains ", " keeps it.
                    if (_description == null || _description.Replace(@"\n", ", ") != value)
                    {
                        this.Description = value.Replace(", ", @"\n");
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Validation / Authorization Rules
        /// <summary>
        /// Adds business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // Name gets three rules: at most 64 characters, unique, and not empty; the setter
            // already turns blank input into "".
            ValidationRules.AddRule(
                Rules.StringNotLonger64,
                new RuleArgs("Name"));

            ValidationRules.AddRule(
                Rules.CheckNameUnique,
                new RuleArgs("Name"));

            ValidationRules.AddRule(
                Rules.CheckNameNotNull,
                new RuleArgs("Name"));

            // Description is capped at 255 characters; DescriptionCleaned has no rule of its own.
            ValidationRules.AddRule(
                Rules.StringNotLonger255,
                new RuleArgs("Description"));
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Get local data for NameDescription object.
        /// </summary>
        /// <param name="key">
        /// key of NameDescription
        /// </param>
        /// <returns>
        /// Returns selected NameDescription
        /// </returns>
        public static NameDescription Get(string key)
        {
            return DataPortal.Fetch<NameDescription>(
                new Criteria(key));
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="NameDescription" /> class.
        /// </summary>
        /// <remarks>
        /// Do not use to create a Csla object directly. Use factory methods
        /// instead.
        /// </remarks>
        private NameDescription()
        { /* require use of factory method */ }

        #endregion

        #region Overrides
        /// <summary>
        /// Fill instance of NameDescription with data object
        /// </summary>
        protected override void FillObject()
        {
            // The data object must implement ILocation, otherwise this cast throws.
            ILocation dataObjLocation = (ILocation)DataObject;

            this.Name = dataObjLocation.Name;
            this.Description = dataObjLocation.Description;
        }

        /// <summary>
        /// Insert or updates data from model.
        /// </summary>
        public override void InsertUpdate()
        {
            ILocation dataObjLocation = (ILocation)DataObject;

            dataObjLocation.Name = this.Name;
            dataObjLocation.Description = this.Description;
        }
        #endregion

        #endregion
    }
}

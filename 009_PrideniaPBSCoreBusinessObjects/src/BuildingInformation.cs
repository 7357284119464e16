/*
 * Holds installer contact details and customer, equipment and order identifiers as a CSLA business
 * object that is loaded from and copied back to a data object cast to ObjectInfo. Callers get an
 * instance only through the static Get overloads, which hand a Criteria to DataPortal.Fetch.
 * FillObject copies the data object's values into the properties, and InsertUpdate copies them
 * back. Each getter and setter checks read or write permission first. Setters call
 * PropertyHasChanged only when the value differs, so the rules registered in AddBusinessRules run
 * on each real change.
 */
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using System;
using Csla;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class BuildingInformation : CslaBusinessBase<BuildingInformation>
    {
          #region Properties
        /// <summary>
        /// String fields start as null until set. In the setters, null compared with any non-null
        /// value counts as a change.
        /// </summary>
        private string _installateurName;
        private string _installateurAddress;
        private string _installateurPhoneOffice;
        private string _installateurPhoneMobile;
        private string _customer;
        private string _equipmentNumber;
        private string _orderNumber;
        private string _InstallLocation;

        public string InstallateurName
        {
            // Passing true makes CanReadProperty throw, rather than return false, when the current
            // user may not read the property, so the field is returned only after the check
            // passes.
            get { CanReadProperty("InstallateurName", true);return this._installateurName; }
            set
            {
                CanWriteProperty("InstallateurName", true );
                // String != compares text, not references, so assigning "ABC" twice raises
                // PropertyHasChanged only once. The name passed to PropertyHasChanged must match
                // the RuleArgs name in AddBusinessRules for that property's rule to run.
                if (value != _installateurName)
                {
                    this._installateurName = value;
                    PropertyHasChanged("InstallateurName");
                }
            }
        }
        
        public string InstallateurAddress
        {
            get { CanReadProperty("InstallateurAddress", true);return this._installateurAddress; }
            set
            {
                CanWriteProperty("InstallateurAddress", true);
                if (value != _installateurAddress)
                {
                    this._installateurAddress = value;
                    PropertyHasChanged("InstallateurAddress");
                }
            }
        }

        public string InstallateurPhoneOffice
        {
            get { CanReadProperty("InstallateurPhoneOffice", true); return this._installateurPhoneOffice; }
            set
            {
                CanWriteProperty("InstallateurPhoneOffice", true);
                if (value != _installateurPhoneOffice)
                {
                    this._installateurPhoneOffice = value;
                    PropertyHasChanged("InstallateurPhoneOffice");
                }
            }
        }

        public string InstallateurPhoneMobile
        {
            get { CanReadProperty("InstallateurPhoneMobile", true); return this._installateurPhoneMobile; }
            set
            {
                CanWriteProperty("InstallateurPhoneMobile", true);
                if (value != _installateurPhoneMobile)
                {
                    this._installateurPhoneMobile = value;
                    PropertyHasChanged("InstallateurPhoneMobile");
                }
            }
        }
        public string Customer
        {
            get { CanReadProperty("Customer", true); return this._customer; }
            set
            {
                CanWriteProperty("Customer", true);
                if (value != _customer)
                {
                    this._customer = value;
                    PropertyHasChanged("Customer");
                }
            }
        }

        public string EquipmentNumber
        {
            get { CanReadProperty("EquipmentNumber", true); return this._equipmentNumber; }
            set
            {
                CanWriteProperty("EquipmentNumber", true);
                if (value != _equipmentNumber)
                {
                    this._equipmentNumber = value;
                    PropertyHasChanged("EquipmentNumber");
                }
            }
        }

        public string OrderNumber
        {
            get { CanReadProperty("OrderNumber", true); return this._orderNumber; }
            set
            {
                CanWriteProperty("OrderNumber", true);
                if (value != _orderNumber)
                {
                    this._orderNumber = value;
                    PropertyHasChanged("OrderNumber");
                }
            }
        }

        public string InstallLocation
        {
            get { CanReadProperty("InstallLocation", true); return this._InstallLocation; }
            set
            {
                CanWriteProperty("InstallLocation", true);
                if (value != _InstallLocation)
                {
                    this._InstallLocation = value;
                    PropertyHasChanged("InstallLocation");
                }
            }
        }
        #endregion

        #region Bisiness Rules
        /// <summary>
        /// Calls the base first so that whatever it registers stays in place, then binds a rule
        /// from Rules to each property by name. Both phone numbers share the same rule. A RuleArgs
        /// name that differs from the string used in the setter would never be triggered by a
        /// change.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            ValidationRules.AddRule(Rules.StringNotLonger32, new Csla.Validation.RuleArgs("InstallateurName"));
            ValidationRules.AddRule(Rules.StringNotLonger64, new Csla.Validation.RuleArgs("InstallateurAddress"));
            ValidationRules.AddRule(Rules.StringNotLonger16, new Csla.Validation.RuleArgs("InstallateurPhoneOffice"));
            ValidationRules.AddRule(Rules.StringNotLonger16, new Csla.Validation.RuleArgs("InstallateurPhoneMobile"));
            ValidationRules.AddRule(Rules.StringNotLonger255, new Csla.Validation.RuleArgs("Customer"));
            ValidationRules.AddRule(Rules.StringNotLonger32, new Csla.Validation.RuleArgs("EquipmentNumber"));
            ValidationRules.AddRule(Rules.StringNotLonger255, new Csla.Validation.RuleArgs("OrderNumber"));
        }
        #endregion

        #region Factory Methods
        /// <summary>
        /// Builds the criteria from the fixed value 1u and the ObjectInfo type rather than from a
        /// caller-supplied key, so every call asks the data portal for the same object.
        /// </summary>
        public static BuildingInformation Get()
        {
            Criteria criteria = new Criteria(1u, DataObjectType.ObjectInfo);
            return DataPortal.Fetch<BuildingInformation>(criteria);
        }

        /// <summary>
        /// Builds the criteria from the caller's key alone and passes the key through unchanged;
        /// its format is left to Criteria.
        /// </summary>
        public static BuildingInformation Get(String key)
        {
            Criteria criteria = new Criteria(key);
            return DataPortal.Fetch<BuildingInformation>(criteria);
        }

        private BuildingInformation()
        {
            // require use of factory methods
        }
        #endregion


        #region Data Access

        /// <summary>
        /// The cast throws InvalidCastException when DataObject is not an ObjectInfo. Values go
        /// through the public setters, so each one passes the write check and triggers
        /// PropertyHasChanged wherever it differs from the current field.
        /// </summary>
        protected override void FillObject()
        {
            var ob = ((Pridenia.PBS.Core.ObjectModel.ObjectInfo)this.DataObject);
            this.InstallateurName = ob.InstallateurName;
            this.InstallateurAddress = ob.InstallateurAddress;
            this.InstallateurPhoneOffice = ob.InstallateurPhoneOffice;
            this.InstallateurPhoneMobile = ob.InstallateurPhoneMobile;
            this.EquipmentNumber = ob.EquipmentNumber;
            this.Customer = ob.Customer;
            this.OrderNumber = ob.OrderNumber;
        }

        public override void InsertUpdate()
        {
            // Only copies values into the data object; nothing is written to storage here. A null
            // property value is copied as null.
            var ob = ((Pridenia.PBS.Core.ObjectModel.ObjectInfo)this.DataObject);
            ob.InstallateurName = this.InstallateurName;
            ob.InstallateurAddress = this.InstallateurAddress;
            ob.InstallateurPhoneOffice = this.InstallateurPhoneOffice;
            ob.InstallateurPhoneMobile = this.InstallateurPhoneMobile;
            ob.EquipmentNumber = this.EquipmentNumber;
            ob.Customer = this.Customer;
            ob.OrderNumber = this.OrderNumber;
        }

        #endregion
    }
}

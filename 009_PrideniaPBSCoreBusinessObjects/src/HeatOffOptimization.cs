/*
 * Holds the heat-off optimization setting of a location, which is either inherited from its parent
 * or set locally. InheritActive decides which of the two values on the data object
 * HeatOffOptStatus shows. Switching it reloads HeatOffOptStatus from the matching source, which
 * replaces any unsaved local edit. FillObject loads the mode, the parent's type and id, and the
 * status. InsertUpdate writes the mode and, only in local mode, the status. BeforeStore then
 * passes a newly started transaction to the data object's command.
 */
using System;

using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class HeatOffOptimization : CslaBase.CslaBusinessBase<HeatOffOptimization>
    {
        #region properties
        private bool _heatOffOptStatus;
        /// <summary>
        /// Gets or sets the local heat optimization status.
        /// 
        /// if the InheritActive is false then the local value will be set when store is called.
        /// otherwise the value has no meaning and no effect.
        /// </summary>
        public bool HeatOffOptStatus
        {
            get
            {
                CanReadProperty("HeatOffOptStatus", true);
                return _heatOffOptStatus;
            }
            set
            {
                CanWriteProperty("HeatOffOptStatus", true);
                if (value != _heatOffOptStatus)
                {
                    _heatOffOptStatus = value;
                    PropertyHasChanged("HeatOffOptStatus");
                }
            }
        }

        private bool _inheritActive;
        /// <summary>
        /// Gets or sets a value indicating whether the heat optimization status 
        /// of this object is inherited active of not.
        /// </summary>
        public bool InheritActive
        {
            get
            {
                CanReadProperty("InheritActive", true);
                return _inheritActive;
            }
            set
            {
                CanWriteProperty("InheritActive", true);
                if (value != _inheritActive)
                {
                    _inheritActive = value;
                    PropertyHasChanged("InheritActive");
                    // InheritInactive is computed from the same field, so bindings to it are
                    // notified here as well.
                    PropertyHasChanged("InheritInactive");
                    // Runs only on a real change and after the field is set, so the reload reads
                    // the new mode.
                    UpdateHeatOffOptStatus();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the heat optimization status 
        /// of this object is inherit inactive or not.
        /// </summary>
        public bool InheritInactive
        {
            get
            {
                CanReadProperty("InheritInactive", true);
                return !_inheritActive;
            }
        }

        private DataObjectType _parentDataObjectType;
        /// <summary>
        /// Gets the data object type of the parent.
        /// </summary>
        public DataObjectType ParentDataObjectType
        {
            get
            {
                CanReadProperty("ParentDataObjectType", true);
                return _parentDataObjectType;
            }
            set
            {
                CanWriteProperty("ParentDataObjectType", true);
                if (value != _parentDataObjectType)
                {
                    _parentDataObjectType = value;
                    PropertyHasChanged("ParentDataObjectType");
                }
            }
        }

        private uint _parentComponentId;
        /// <summary>
        /// Gets the component id of the parent.
        /// </summary>
        public uint ParentComponentId
        {
            get
            {
                CanReadProperty("ParentComponentId", true);
                return _parentComponentId;
            }
            set
            {
                CanWriteProperty("ParentComponentId", true);
                if (value != _parentComponentId)
                {
                    _parentComponentId = value;
                    PropertyHasChanged("ParentComponentId");
                }
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Requires DataObject to implement ILocation, because the cast throws otherwise. Assigning
        /// through the setter raises a change only when the loaded value differs.
        /// </summary>
        private void UpdateHeatOffOptStatus()
        {
            ILocation dataObject = (ILocation)DataObject;
            if (InheritActive)
            {
                HeatOffOptStatus = dataObject.HeatOffOptStatusInherit;
            }
            else
            {
                HeatOffOptStatus = dataObject.HeatOffOptStatusLocal;
            }
        }
        #endregion

        #region factory methods
        public static HeatOffOptimization Get(string key)
        {
            return DataPortal.Fetch<HeatOffOptimization>(new Criteria(key));
        }
        #endregion

        #region construct / fill
        private HeatOffOptimization()
        {
        }

        protected override void FillObject()
        {
            ILocation dataObject = (ILocation)DataObject;

            InheritActive = dataObject.IsHeatOffOptStatusInheritActive;
            ParentDataObjectType = dataObject.ParentObjectType;
            uint? parentId = dataObject.ParentId;
            // A missing parent id becomes 0.
            ParentComponentId = parentId.HasValue ? (uint)parentId : 0;
            // Needed because the InheritActive setter reloads the status only on a change; if the
            // stored mode equals the field's default false, nothing else would have loaded it.
            UpdateHeatOffOptStatus();
        }

        public override void InsertUpdate()
        {
            ILocation dataObject = (ILocation)DataObject;

            dataObject.IsHeatOffOptStatusInheritActive = InheritActive;
            // In inherit mode the shown status came from the parent, so it is not written to the
            // local value and the previous local setting survives.
            if (!InheritActive)
            {
                dataObject.HeatOffOptStatusLocal = HeatOffOptStatus;
            }
        }
        #endregion

        protected override void BeforeStore()
        {
            ILocation dataObject = (ILocation)this.DataObject;
            // Each call starts a new transaction and passes it to the command.
            dataObject.FillHeatOffOptimizationCmd(Transaction.StartTransaction());
        }
    }
}

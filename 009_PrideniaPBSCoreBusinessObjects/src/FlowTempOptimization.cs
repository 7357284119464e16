/*
 * Exposes the flow temperature optimization switch of a room, fetched by key through the data
 * portal. FillObject reads the flag from the underlying data object and InsertUpdate writes it
 * back. Both cast that object to ObjectModel.Room, so a key that loads any other kind of data
 * object causes an InvalidCastException.
 */
using System;

using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class FlowTempOptimization : CslaBase.CslaBusinessBase<FlowTempOptimization>
    {
        #region properties
        private bool _optiFlowTempActive;
        /// <summary>
        /// Gets or sets the optimization active or inactive.
        /// </summary>
        /// <value>
        /// A boolean value for activation.
        /// </value>
        public bool OptiFlowTempActive
        {
            get
            {
                CanReadProperty("OptiFlowTempActive", true);
                return _optiFlowTempActive;
            }
            set
            {
                CanWriteProperty("OptiFlowTempActive", true);
                // Assigning the current value again raises no change and does not mark the object
                // dirty.
                if (value != _optiFlowTempActive)
                {
                    _optiFlowTempActive = value;
                    PropertyHasChanged("OptiFlowTempActive");
                }
            }
        }
        #endregion

        #region factory methods
        public static FlowTempOptimization Get(string key)
        {
            return DataPortal.Fetch<FlowTempOptimization>(new Criteria(key));
        }
        #endregion

        #region construct / fill
        private FlowTempOptimization()
        {
        }

        protected override void FillObject()
        {
            ObjectModel.Room dataObject = (ObjectModel.Room)DataObject;
            // Assigned through the setter, so loading raises a change notification when the value
            // differs from the default false.
            OptiFlowTempActive = dataObject.OptiFlowTempActive;
        }

        public override void InsertUpdate()
        {
            ((ObjectModel.Room)DataObject).OptiFlowTempActive = OptiFlowTempActive;
        }
        #endregion
    }
}

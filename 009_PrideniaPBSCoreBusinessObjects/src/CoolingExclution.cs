/*
 * Business object for the cooling exclusion flag of a location, loaded by key through the data
 * portal. FillObject copies the flag from the data object and InsertUpdate copies it back.
 * BeforeStore gathers the affected room ids and hands them, together with a newly started
 * transaction, to the data object's command.
 */
using System;
using System.Collections.Generic;

using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class CoolingExclution : CslaBase.CslaBusinessBase<CoolingExclution>
    {
        #region properties
        /// <summary>
        /// Nullable, so the flag has three states: excluded, not excluded, or unset.
        /// </summary>
        private bool? _excludedFromCooling;
        public bool? ExcludedFromCooling
        {
            get
            {
                CanReadProperty("ExcludedFromCooling", true);
                return _excludedFromCooling;
            }
            set
            {
                CanWriteProperty("ExcludedFromCooling", true);
                // Only a real change marks the object changed; assigning the same value, including
                // null to null, does nothing.
                if (value != _excludedFromCooling)
                {
                    _excludedFromCooling = value;
                    PropertyHasChanged("ExcludedFromCooling");
                }
            }
        }
        #endregion

        #region factory methods
        public static CoolingExclution Get(string key)
        {
            return DataPortal.Fetch<CoolingExclution>(new Criteria(key));
        }
        #endregion

        #region construct / fill
        private CoolingExclution()
        {
        }

        protected override void FillObject()
        {
            ICoolingExclution dataObject = (ICoolingExclution)DataObject;

            ExcludedFromCooling = dataObject.ExcludedFromCooling;
        }

        public override void InsertUpdate()
        {
            ICoolingExclution dataObject = (ICoolingExclution)DataObject;

            dataObject.ExcludedFromCooling = ExcludedFromCooling;
           
        }
        #endregion
        #region comandos

        protected override void BeforeStore()
        {
            // A Room contributes its own id and a RoomGroup the ids of all its rooms; any other
            // type leaves the list empty.
            List<uint> idRooms = new List<uint>();
            if (DataObjectType == DataObjectType.Room)
            {
                idRooms.Add(ComponentId);
            }
            else if (DataObjectType == DataObjectType.RoomGroup)
            {
                // Fetches the group from the data layer to read its current rooms.
                RoomGroup roomGroup = RoomGroup.Get(ComponentId);
                foreach (Room room in roomGroup.Rooms)
                {
                    idRooms.Add(room.ComponentId);
                }
            }

            ICoolingExclution dataObject = (ICoolingExclution)this.DataObject;
            dataObject.FillExcludeFromCoolingCmd(Transaction.StartTransaction(), idRooms);
            
        }
        #endregion
    }

}

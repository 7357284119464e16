/*
 * Loads lists of pumps through the CSLA data portal: all pumps, the pumps of one room, or those
 * under a location given by a key. GetByLocation reads the key's data object type and sends a
 * system key to Get, a room key to GetByRoom, and an area key to a walk over that area's rooms.
 * IsMyChild narrows the base child test to objects whose instance type is the pump type.
 */
using System;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class Pumps : CslaBusinessListBase<Pumps,Pump>
    {
        /// <summary>
        /// Type id of the room list, used to ask for the rooms below an area.
        /// </summary>
        private const DataObjectType RoomsDataType = DataObjectType.ListRoom;

        #region ============ Static Factory Methods =============

        public static Pumps Get()
        {
            return DataPortal.Fetch<Pumps>(
                new Criteria(PbsDataType.Pumps));
        }

        public static Pumps GetByRoom(uint roomComponentId)
        {
            return DataPortal.Fetch<Pumps>(
                new Criteria(PbsDataType.Pumps, PbsDataType.Room, roomComponentId));
        }

        public static Pumps GetByRoom(Room room)
        {
            return GetByRoom(room.ComponentId);
        }

        public static Pumps GetByLocation(string key)
        {
            // Any type other than system, room or area falls through to the exception at the end.
            DataObjectType dataObjectType = Key.GetDataObjectType(key);
            if (PbsDataType.System == dataObjectType)
            {
                return Get();
            }
                
            if (PbsDataType.Room == dataObjectType)
            {
                return GetByRoom(Key.GetComponentId(key));
            }

            if (PbsDataType.Area == dataObjectType)
            {
                // Built up locally, so an area with no rooms or no pumps yields an empty list.
                Pumps returnValue = new Pumps();

                using (Rooms rooms = Rooms.GetByParent(RoomsDataType, key))
                {
                    foreach (Room room in rooms)
                    {
                        using (Pumps pumps = GetByRoom(room))
                        {
                            foreach (Pump pump in pumps)
                            {
                                // Each pump is fetched again by its key instead of adding the item
                                // from the per-room list, which is disposed when its using block
                                // ends.
                                returnValue.Add(Pump.Get(pump.Key));
                            }
                        }
                    }
                }

                return returnValue;
            }

            throw new Exception("key does not represent a location");
        }

        #endregion

        protected override bool IsMyChild(Pridenia.PBS.Core.ObjectModel.IDataObject objectInfo)
        {
            if (!base.IsMyChild(objectInfo))
            {
                return false;
            }

            return objectInfo.InstObjectType.TypeId == PbsDataType.Pump;
        }
    }
}

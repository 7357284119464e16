/*
 * Loads a room's name and room-group reference and moves the room to another room group. Get
 * fetches by key, and FillObject copies both values from the Room data object. InsertUpdate writes
 * nothing back, so saving this object does not change the Room. MoveRoomToRG calls the server
 * interface directly with the base class's ComponentId and turns error result codes into
 * exceptions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.ObjectModel;
using Csla;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class MoveRoom : CslaBusinessBase<MoveRoom>
    {
        private string _name;
        /// <summary>
        /// Room group the room belonged to when fetched; MoveRoomToRG does not update it.
        /// </summary>
        private uint _roomGroupRefId;

        public string Name
        {
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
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

        public uint RoomGroupRefId
        {
            get
            {
                CanReadProperty("RoomGroupRefId", true);
                return _roomGroupRefId;
            }
            // Private setter, so only FillObject assigns the value; callers cannot change the room
            // group through this property.
            private set
            {
                CanWriteProperty("RoomGroupRefId", true);
                if (value != _roomGroupRefId)
                {
                    _roomGroupRefId = value;
                    PropertyHasChanged("RoomGroupRefId");
                }
            }
        }

        /// <summary>
        /// gets the object represented by this business object
        /// </summary>
        /// <param name="key">the key</param>
        /// <returns>the move room object</returns>
        public static MoveRoom Get(string key)
        {
            // The key is passed unchanged into the criteria, and the data portal resolves it to
            // the Room data object that FillObject casts.
            return DataPortal.Fetch<MoveRoom>(new Criteria(key));
        }

        private MoveRoom()
        {
            // prevent direct construction
        }

        #region DataPortal

        protected override void FillObject()
        {
            var room = (ObjectModel.Room)DataObject;

            Name = room.Name;
            RoomGroupRefId = room.RoomGroupRefId;
        }

        #endregion

        public override void InsertUpdate()
        {
        }

        public void MoveRoomToRG(uint newRoomGroupId)
        {
            // The move happens immediately on the server, independent of Save. Results below 3 are
            // treated as success and return silently.
            int result = ServerInterface.Instance.MoveRoomToRoomgroup(ComponentId, newRoomGroupId);
            if (result >= 3)
            {
                // Result 3 maps to the room-not-active text and 4 to the room-group-not-active
                // text. Any higher result throws with an empty message, for example 5 gives an
                // Exception whose Message is "".
                string message = string.Empty;
                if (result == 3)  
                {
                    message = Resources.MoveRoom_RoomNotActive;
                }
                else if (result == 4)
                {
                    message = Resources.MoveRoom_RoomGroupNotActive;
                }
                throw new Exception(message);

            }
        }
    }
}

/*
 * Holds the rooms fetched with the RoomHeating criteria, using the same lazily cached shared
 * instance as RoomGroups together with a case-insensitive name check. RoomList fetches on first
 * access and subscribes to DestroySingletonInstance, whose handler disposes the cache, clears it
 * and unsubscribes.
 */
using System;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    public class Rooms : CslaBusinessListBase<Rooms, Room>
    {
        #region factory Methods
        /// <summary>
        /// A client can get a list with all Room objects
        /// </summary>
        /// <returns></returns>
        private static Rooms _roomList;

        internal static Rooms RoomList
        {
            get { if (_roomList == null)
                {
                    // Here the fetch runs before subscribing, so if Get throws no handler is
                    // attached and the next access simply retries.
                    _roomList = Get();
                    ServerInterface.Instance.DestroySingletonInstance += new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
                }
                return _roomList;
                }
        }

        static void Instance_DestroySingletonInstance(object sender, EventArgs e)
        {
            // Unsubscribing first keeps a single handler attached once the next RoomList access
            // fetches and subscribes again.
            ServerInterface.Instance.DestroySingletonInstance -= Instance_DestroySingletonInstance;

            if (_roomList != null)
            {
                _roomList.Dispose();
                _roomList = null;
            }
        }

        public static Rooms Get()
        {

            return Csla.DataPortal.Fetch<Rooms>(new Criteria(Contract.DataObjectType.RoomHeating));
        }
        #endregion

        #region Verwaltung
        /// <summary>
        /// Check for Name uniqueness
        /// </summary>
        /// <returns>True if entity name is unique</returns>
        public bool CheckUniqueNames(string name)
        {
            foreach (Room item in this)
            {
                // An empty list returns true, so any name is unique when there are no rooms.
                if (item.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion //Verwaltung
    }
}

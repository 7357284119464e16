/*
 * Holds the room groups fetched with the RoomGroupHeating criteria and offers a lazily built
 * shared instance plus name checks across groups and their rooms. RoomGroupList fetches on first
 * access and subscribes to ServerInterface's DestroySingletonInstance event, whose handler
 * disposes the list, clears the cache and unsubscribes, so the next access fetches and subscribes
 * afresh. CheckReadIn flags the first read-in only when the root list and every group's room list
 * report completion.
 */
using System;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Csla.DataPortalClient;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    public class RoomGroups : CslaBusinessListBase<RoomGroups, RoomGroup> 
    {
        #region factory Methods

        /// <summary>
        /// Cache behind RoomGroupList; null until first access and again after
        /// DestroySingletonInstance fires.
        /// </summary>
        private static RoomGroups _roomGroupList;

        public static RoomGroups RoomGroupList
        {
            get
            {
                if (_roomGroupList == null)
                {
                    ServerInterface.Instance.DestroySingletonInstance += new EventHandler<EventArgs>(Instance_DestroySingletonInstance);
                    _roomGroupList = Get();
                }

                return _roomGroupList;
            }
        }

        static void Instance_DestroySingletonInstance(object sender, EventArgs e)
        {
            // Unsubscribing before clearing matters because the next RoomGroupList access
            // subscribes again; otherwise handlers would pile up across resets.
            ServerInterface.Instance.DestroySingletonInstance -= Instance_DestroySingletonInstance;

            if (_roomGroupList != null)
            {
                _roomGroupList.Dispose();
                _roomGroupList = null;
            }
        }

        public static RoomGroups Get()
        {
            return Csla.DataPortal.Fetch<RoomGroups>(new Criteria(Contract.DataObjectType.RoomGroupHeating));
        }

        #endregion // factory Methods

        /// <summary>
        /// Check if there is an empty roomgroup (rooms.count = 0) in the list
        /// </summary>
        /// <returns>
        /// true, if there is an empty roomgroup
        /// </returns>
        public bool HaveEmptyGroup
        {
            get
            {
                foreach (var item in this)
                {
                    if (item.Rooms.Count == 0)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Checks if a group already exists
        /// </summary>
        /// <returns>True if the name already exists</returns>
        public bool ExistsGroup( string groupName )
        {
            // A null or empty name is reported as already existing, so callers that reject
            // existing names also reject blank ones.
            if (string.IsNullOrEmpty( groupName ))
            {
                return true;
            }

            foreach (RoomGroup item in this)
            {
                // Case-sensitive match, unlike CheckUniqueNames and IsRoomgroupExistent, which
                // ignore case: Kitchen and kitchen do not collide here.
                if (item.Name.Equals( groupName ))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check for Name uniqueness
        /// </summary>
        /// <returns>True if entity name is unique</returns>
        public bool CheckUniqueNames(string name)
        {
            foreach (var item in this)
            {
                if (item.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                // A name counts as unique only if it differs, ignoring case, from every group name
                // and from every room name in every group.
                if (!item.Rooms.CheckUniqueNames(name))
                {
                    return false;
                }
            }
            return true;
        }

        #region ICslaBase Members

        /// <summary>
        /// overriden CslaBusinessListBase.ChildsReadIn
        /// </summary>
        protected override bool ChildsReadIn() 
        {
            // An empty list counts as read in, since there is no group to wait for.
            foreach (RoomGroup roomGroup in this)
            {
                if (!roomGroup.Rooms.IsFirstReadInComplete)
                {
                    return false;
                }
            }
            return true;
        }

        internal void CheckReadIn()
        {
            // Both conditions must hold: each group's rooms and the root list itself must be read
            // in before the first read-in is flagged.
            if (ChildsReadIn() && RootListReadIn)
            {
                SetFirstReadIn();
            }
        }
        #endregion // ICslaBase Members


        [Obsolete]
        public string CreateUniqueRoomgroupName()
        {
            String name = null;
            // Numbering starts one past the count of a freshly fetched list and is padded to three
            // digits: with 2 groups the first candidate ends in 003, and if that name is taken 004
            // is tried next, and so on.
            int groupNo = Get().Count + 1;
            bool isGroupNameUnique = false;

            do
            {
                groupNo.ToString("D3");
                name = Resources.NameCreation_RoomGroup + groupNo.ToString("D3");
                if (IsRoomgroupExistent(name))
                    groupNo++;
                else
                    isGroupNameUnique = true;
            }
            while (!isGroupNameUnique);
            return name;
        }

        /// <summary>
        /// Check if roomgroupname already exists.
        /// </summary>
        /// <param name="name">Roomgroup name</param>
        /// <returns>True if roomgroup name already exists.</returns>
        private bool IsRoomgroupExistent(string name)
        {
            foreach (var roomgroup in this)
            {
                if (roomgroup.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}

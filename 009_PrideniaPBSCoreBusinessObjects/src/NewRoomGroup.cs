/*
 * Collects a name and a set of rooms for a new room group and creates the group on the server. On
 * creation it proposes a numbered name that no group in the shared RoomGroups.RoomGroupList uses
 * yet, and its rules check the name and the room selection. Save sends the name and room ids
 * through ServerInterface and returns a new object whose proposed name differs from the one just
 * used, so another group can be entered straight away. While alive it listens to the shared list's
 * ListChanged event; Dispose detaches that handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Csla;
using Csla.Validation;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.Rule;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Properties;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    public class NewRoomGroup : CslaBusinessBase<NewRoomGroup>
    {
        #region Contructors
        /// <summary>
        /// Do not use, do not remove, this is for CFL List !!!
        /// </summary>
        private NewRoomGroup()
        {
            DataObjectType = DataObjectType.RoomGroup;
            // The shared RoomGroups list keeps a reference to this object through the handler
            // until Dispose removes it, so each instance should be disposed when it is no longer
            // needed.
            _roomGroups.ListChanged += new System.ComponentModel.ListChangedEventHandler(_roomGroups_ListChanged);
        }

        void _roomGroups_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // An unknown-property change makes bound views re-read every property, including
            // IsSavable, which depends on the shared list's HaveEmptyGroup and has no change
            // notification of its own.
            OnUnknownPropertyChanged();
        }

        /// <summary>
        /// Next tryout constructor.
        /// </summary>
        /// <param name="lastName">the last tryout name</param>
        private NewRoomGroup(string lastName)
            : this()
        {
            // Save passes the name it just sent, so the next proposal skips that name even before
            // the shared list contains the new group.
            CreateUniqueRoomgroupName(lastName);
        }
        #endregion
        #region Public Methods
        public static NewRoomGroup Create()
        {
            return DataPortal.Create<NewRoomGroup>();
        }
        protected override void AddBusinessRules()
        {
            // Rules are keyed by property name: each PropertyHasChanged("Name") re-runs the three
            // Name rules, and PropertyHasChanged("Rooms") re-runs the room count rule.
            ValidationRules.AddRule(Rules.CheckNumberOfRooms, "Rooms");
            ValidationRules.AddRule(Rules.StringNotLonger64, "Name");
            ValidationRules.AddRule(Rules.CheckNameUnique, "Name");
            ValidationRules.AddRule(Rules.CheckNameNotNull, "Name");
        }

        protected override void DataPortal_Create()
        {
            CreateUniqueRoomgroupName(null);
        }
        /// <summary>
        /// The base save is not called; if the server refuses the group, CreateRoomGroup throws,
        /// this object keeps its values and no new object is returned.
        /// </summary>
        public override NewRoomGroup Save()
        {
            CreateRoomGroup();
            return new NewRoomGroup(Name);
        }
        protected override void FillObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public override void InsertUpdate()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
        #region Public Properties
        #region Simple properties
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
                    PropertyHasChanged("Name");
                }
            }
        }
        #endregion
        #region Complex Properties

        public List<Room> Rooms
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Rooms", true);
                return _rooms;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Rooms", true);
                // The comparison is by reference, so a list edited in place and assigned again
                // does not count as a change, and the Rooms rule does not run again.
                if (value != _rooms)
                {
                    _rooms = value;
                    PropertyHasChanged("Rooms");
                }
            }
        }
        public override bool IsSavable
        {
            // Saving stays blocked while the shared list reports an empty group, even when all
            // rules of this object pass.
            get { return base.IsSavable && !_roomGroups.HaveEmptyGroup; }
        }
        #endregion

        #endregion
        #region Private Methods
        /// <summary>
        /// Creates a new unique roomgroup name that differs from the last one.
        /// </summary>
        /// <param name="lastName">The last used roomgroup name.</param>
        public void CreateUniqueRoomgroupName(string lastName)
        {
            string tryRoomgroupName = null;
            // Counting starts one past the current number of groups. Example: with 4 groups the
            // first try ends in 005; if that name is taken or equals lastName, 006 is tried next.
            // "D3" pads to at least three digits, so 1000 stays 1000.
            int counter = RoomGroups.RoomGroupList.Count + 1;
            bool success = false;
            do
            {
                counter.ToString("D3");
                tryRoomgroupName = Resources.NameCreation_RoomGroup + counter.ToString("D3");
                // Both checks ignore letter case, so a group whose name differs only in case still
                // counts as taken.
                if (IsRoomgroupExistent(tryRoomgroupName) || tryRoomgroupName.Equals(lastName, StringComparison.OrdinalIgnoreCase))
                {
                    counter++;
                    continue;
                }
                else
                {
                    success = true;
                }
            } while (!success);
            // Going through the setter marks the object dirty and runs the Name rules, including
            // the uniqueness rule.
            Name = tryRoomgroupName;
        }
        private bool IsRoomgroupExistent(string name)
        {
            foreach (RoomGroup currentGroup in _roomGroups)
            {
                if (currentGroup.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
        private void CreateRoomGroup()
        {
            List<UInt16> tempRoomIdList = new List<UInt16>();
            // The server receives only the name and the rooms' ComponentId values cast to UInt16,
            // in list order.
            foreach (Room currentRoom in this.Rooms)
            {
                tempRoomIdList.Add((UInt16)currentRoom.ComponentId);
            }
            int result = ServerInterface.Instance.CreateNewRoomGroup(Name, tempRoomIdList);
            // A negative result means the server refused: -1, -2 and -3 pick messages for an empty
            // name, a duplicate name and a full group count, and any other negative value throws
            // with an empty message. Zero or above counts as success.
            if (result < 0)
            {
                string message = String.Empty;
                if (result == -1)
                    message = Resources.NewRoomGroup_RoomgroupNameEmpty;
                else if (result == -2)
                    message = Resources.NewRoomGroup_RoomgroupNameNotUnique;
                else if (result == -3)
                    message = Resources.NewRoomGroup_MaxRoomgroupCountReached;
                throw new Exception(message);
            }
        }
        #endregion
        #region Private Members
        /// <summary>
        /// Not serialized and skipped by undo; it points to the process-wide list that the name
        /// checks and the ListChanged subscription use.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        private RoomGroups _roomGroups = RoomGroups.RoomGroupList;
        private string _name;
        private List<Room> _rooms;
        #endregion

        public override void Dispose()
        {
            base.Dispose();
            // A new delegate for the same method and target compares equal to the one added in the
            // constructor, so this removes that handler.
            _roomGroups.ListChanged -= new System.ComponentModel.ListChangedEventHandler(_roomGroups_ListChanged);
            _roomGroups = null;
        }

    }
}

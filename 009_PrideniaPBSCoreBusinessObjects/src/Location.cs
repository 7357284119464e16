/*
 * Represents one entry of a Locations list as a bindable CSLA object with a name, a three-state
 * selection flag and an optional list of child entries. Selection moves both ways. Setting
 * Selected on a parent in multiselect mode pushes the value down to its children. Each child
 * change comes back up through the child list's ListChanged event, which recomputes the parent's
 * flag. Bold, Disabled and RealObject derive their answers from DataObjectType and the owning
 * list's source object.
 */
using System;
using System.ComponentModel;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using System.Runtime.CompilerServices;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class Location : CslaBusinessBase<Location>
    {
        #region business methods

        #region members
        /// <summary>
        /// Kept out of serialization and undo snapshots. The list is filled from outside by
        /// Locations.SetChildItemsForLocation, which adds entries that also stay in the flat
        /// Locations list.
        /// </summary>
        [NotUndoable]
        [NonSerialized]
        private BindingList<Location> _childItems = new BindingList<Location>();

        public BindingList<Location> ChildItems
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ChildItems", true);
                return _childItems;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set
            {
                CanWriteProperty("ChildItems", true);
                // Compares references, so assigning the same list instance again raises no
                // notification.
                if (value != _childItems)
                {
                    _childItems = value;
                    PropertyHasChanged("ChildItems");
                }
            }
        }

        public bool HasChildItems
        {
            get { return ChildItems.Count > 0; }
        }

        private bool? _selected;

        /// <summary>
        /// Three states: true, false, or null when the children are mixed, some selected and some
        /// not, as set by _childItems_ListChanged.
        /// </summary>
        public bool? Selected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Selected", true);
                return _selected;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Selected", true);
                if (value != _selected)
                {
                    // In single-select mode, selecting this item first clears every item in the
                    // parent list. An item that has no Locations parent skips this step.
                    if (value != null && value ==true && ParentList != null && !ParentList.Multiselect)
                    {
                        // Only a true value reaches this call. The false writes that UnselectAll
                        // makes to each entry therefore do not call back into it.
                        ParentList.UnselectAll();
                    }
                    // Each child write below raises ItemChanged on ChildItems. That runs
                    // _childItems_ListChanged, which recomputes _selected from the children. The
                    // assignment after the loop then sets the requested value.
                    if (ParentList != null && ParentList.Multiselect && HasChildItems)
                    {
                        foreach (Location location in ChildItems)
                        {
                            // The child whose ComponentId matches the source object's ComponentId
                            // is skipped, so the source keeps its own state.
                            if (ParentList.SourceObject.ComponentId != location.ComponentId)
                            {
                                location.Selected = value;
                            }
                        }
                    }
                    _selected = value;
                    PropertyHasChanged("Selected");
                }
            }
        }

        private string _name;

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("Name", true);
                if (value != _name)
                {
                    _name = value;

                    PropertyHasChanged("Name");
                }
            }
        }

        /// <summary>
        /// Each read fetches a fresh Room or RoomGroup by Key. Any other DataObjectType yields
        /// null.
        /// </summary>
        internal IConfiguration RealObject
        {
            get
            {
                if (DataObjectType == DataObjectType.Room)
                {
                    return Room.Get(Key);
                }
                if (DataObjectType == DataObjectType.RoomGroup)
                {
                    return RoomGroup.Get(Key);
                }
                return null;
            }
        }

        public bool Bold
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Bold", true);
                return IsBold();
            }
        }

        public bool Disabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Disabled", true);
                return IsDisabled();
            }
        }

        private bool IsBold()
        {
            return DataObjectType == DataObjectType.Building
                   || DataObjectType == DataObjectType.RoomGroup;
        }

        /// <summary>
        /// Reads ParentList.SourceObject, so it expects the entry to sit in a Locations list. It is
        /// true when this entry is the source itself, matched by both ComponentId and
        /// DataObjectType.
        /// </summary>
        private bool IsDisabled()
        {
            return ParentList.SourceObject.ComponentId == this.ComponentId &&
                   ParentList.SourceObject.DataObjectType == this.DataObjectType;
        }

        /// <summary>
        /// Null when the CSLA Parent is absent or is not a Locations list.
        /// </summary>
        private Locations ParentList
        {
            get { return this.Parent as Locations; }
        }
        #endregion

        #region extend cslabusinessbase
        protected override bool IsUpdateable()
        {
            return true;
        }

        /// <summary>
        /// CTOR
        /// </summary>
        private Location()
        {
            // Starts as false rather than null. The child list is hooked here so that selection
            // changes on children roll up to this entry.
            _selected = false;
            _childItems.ListChanged += _childItems_ListChanged;
        }
        #endregion

        #region event handlers
        private void _childItems_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Roll-up happens only in multiselect mode; in single-select mode the entry keeps its
            // own value.
            if (!ParentList.Multiselect)
            {
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                //reset to selected state
                int numberFalse = 0;
                int numberTrue = 0;
                foreach (Location child in _childItems)
                {
                    // A child whose Selected is null counts as not selected.
                    if (child.Selected!=null && child.Selected.Value)
                        numberTrue++;
                    else
                        numberFalse++;
                }
                // Example: three children with two true and one false give null; three true give
                // true; three false give false. The field is written directly rather than through
                // Selected, so the value is not pushed back down to the children.
                if(numberFalse>0 && numberTrue >0)
                    _selected = null;
                else
                    _selected = numberTrue == ChildItems.Count;
                PropertyHasChanged("Selected");
            }
        }
        #endregion

        #region data portal
        /// <summary>
        /// init within the factory methods
        /// </summary>
        protected override void FillObject()
        {
            // DataObject must implement ILocation; only the name is taken from it.
            var settings = (ILocation)DataObject;
            Name = settings.Name;
        }

        //does nothing
        public override void InsertUpdate()
        {}

        #endregion
        #region disposal
        public override void Dispose()
        {
            // The handler is detached before the list is cleared, so clearing does not run it.
            _childItems.ListChanged -= _childItems_ListChanged;
            _childItems.Clear();
            base.Dispose();
        }
        #endregion
        #endregion
    }
}

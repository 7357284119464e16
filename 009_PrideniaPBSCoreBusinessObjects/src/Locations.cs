/*
 * Holds a flat list of Location entries fetched for one source configuration, together with a
 * multiselect flag. Callers use it to copy settings from that source to the entries that are
 * selected. Get carries both values through the data portal in a private criteria object, and
 * DataPortal_Fetch stores them after the base fetch. GetHirchary turns the flat list into groups
 * by hanging the entries that follow each RoomGroup under it. A selection counts only when the
 * entry's DataObjectType equals the source's, and the copy methods and IsSavable depend on that
 * count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using System.Runtime.CompilerServices;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class Locations : CslaBusinessListBase<Locations, Location>, IBODataReader
    {
        private IConfiguration _sourceObject;
        private bool _multiselect;

        internal bool Multiselect
        {
            get { return _multiselect; }
        }

        public IConfiguration SourceObject
        {
            get { return _sourceObject; }
        }

        /// <summary>
        /// Builds a new list on each read and fetches every matching object again through
        /// Location.RealObject.
        /// </summary>
        public List<IConfiguration> SelectedLocations
        {
            get
            {
                var sel = new List<IConfiguration>();
                foreach (var location in this )
                {
                    // Takes only entries that are explicitly true and have the same DataObjectType
                    // as the source. Null (mixed) entries and entries of other levels are skipped.
                    if (location.Selected==null || location.Selected!=true ||
                        location.DataObjectType != _sourceObject.DataObjectType)
                        continue;
                    var loc = location.RealObject;
                    loc.Dispose();
                    sel.Add(loc);
                }
                return sel;
            }
        }

        /// <summary>
        /// Applies the same filter as SelectedLocations without fetching any objects.
        /// </summary>
        private int SelectedLocationsCount
        {
            get
            {
                var sel = 0;
                foreach (Location location in this)
                {
                    if (location.Selected==null || location.Selected!=true ||
                        location.DataObjectType != _sourceObject.DataObjectType) continue;
                    sel++;
                }
                return sel;
            }
        }


        public bool AnythingSelected
        {
            get { return SelectedLocationsCount > 0; }
        }

        #region factory methods
        public static Locations Get(IConfiguration sourceObject, bool multiselect)
        {
            // The criteria type is Whole; the source object and the multiselect flag ride along in
            // the Critera fields.
            return DataPortal.Fetch<Locations>(
                new Critera(DataObjectType.Whole)
                    {
                        SourceObject = sourceObject,
                        MultiSelect = multiselect
                    });
        }

        public Locations()
        {
        }

        /// <summary>
        /// Carries the two extra fetch values through the data portal, which passes a single
        /// criteria object.
        /// </summary>
        private class Critera : Criteria
        {
            public bool MultiSelect;
            public IConfiguration SourceObject;

            public Critera(DataObjectType type)
                : base(type)
            {
                
            }
        }
        #endregion

        #region data portal
        protected override void DataPortal_Fetch(object criteria)
        {
            base.DataPortal_Fetch(criteria);
            // The criteria must be a Critera; any other object leaves cr null, and the next line
            // then throws.
            var cr = criteria as Critera;
            _multiselect = cr.MultiSelect;
            _sourceObject = cr.SourceObject;
        }
        #endregion

        #region business methods
        /// <summary>
        /// Returns the entries of startLevel in list order. For RoomGroup with withChilds set,
        /// every entry after a group up to the next RoomGroup becomes its child. Example: [G1, R1,
        /// R2, G2, R3] gives G1 with R1 and R2, and G2 with R3. The children also remain in this
        /// flat list.
        /// </summary>
        public BindingList<Location> GetHirchary(DataObjectType startLevel, bool withChilds)
        {
            
            var hierarchy = new BindingList<Location>();
            for (int i1 = 0; i1 < Count ; i1++) 
            {
                var loc = this[i1];
                if (loc.DataObjectType == startLevel)
                {
                    if(loc.DataObjectType == DataObjectType.RoomGroup && withChilds)
                    {
                        // Steps past the group itself. SetChildItemsForLocation then leaves i1 on
                        // the last child taken, so the loop's i1++ lands on the next group. In the
                        // example, i1 goes from 0 to 2 after G1's children, then to 3 for G2.
                        i1++;
                        SetChildItemsForLocation(loc,DataObjectType.RoomGroup, ref i1); 
                    }
                    hierarchy.Add(loc);
                }
            }
            return hierarchy;
        }


        private void SetChildItemsForLocation(Location location, DataObjectType end, ref int index)
        {
            // Events are off while the child list is rebuilt, so Clear and Add do not run the
            // Location's roll-up handler. Calling this again rebuilds the list from scratch.
            location.ChildItems.RaiseListChangedEvents = false;
            location.ChildItems.Clear();
            for (int i1 = index; i1 < Count; i1++)
            {
                var loc = this[i1];
                if (loc.DataObjectType == end)
                {
                    // index ends on the last child consumed. If the group is the last entry, the
                    // loop does not run and index stays as passed, equal to Count.
                    index = i1 - 1;
                    break;
                }
                index = i1;
                location.ChildItems.Add(loc);
            }
            location.ChildItems.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Writing false never reaches Location's own UnselectAll call, so this method does not
        /// recurse.
        /// </summary>
        public void UnselectAll()
        {
            foreach (var loc in this)
            {
                loc.Selected = false;
            }
        }

        public void CopyConfigurationToSelection()
        {
            // Each copy method has this same guard and then hands a freshly built
            // SelectedLocations list to the matching method of the source object.
            if (!AnythingSelected)
                throw new Exception("Nothing selected");
            SourceObject.CopyConfigurationTo(SelectedLocations);
        }
        public void CopyDayNightEndsToSelection()
        {
            if (!AnythingSelected)
                throw new Exception("Nothing selected");
            SourceObject.CopyDayNightEndTo(SelectedLocations);
        }


        public void CopyTemperaturesToSelection()
        {
            if (!AnythingSelected)
                throw new Exception("Nothing selected");
            SourceObject.CopyTemperaturesTo(SelectedLocations);
        }


        public void CopyScheduleToSelection()
        {
            if (!AnythingSelected)
                throw new Exception("Nothing selected");
            SourceObject.CopyScheduleTo(SelectedLocations);
        }


        public void CopyHeatingUpOptimizationToSelection()
        {
            if (!AnythingSelected)
                throw new Exception("Nothing selected");
            SourceObject.CopyHeatingUpOptimizationTo(SelectedLocations);
        }


        public void CopyHeatingOffOptimizationToSelection()
        {
            if (!AnythingSelected)
                throw new Exception("Nothing selected");
            SourceObject.CopyHeatingOffOptimizationTo(SelectedLocations);
        }
        #endregion

        #region overrides
        /// <summary>
        /// True exactly when at least one matching entry is selected, regardless of dirty or valid
        /// state.
        /// </summary>
        public override bool IsSavable
        {
            get { return AnythingSelected; }
        }

        #endregion
    }

}

/*
 * Keeps a list of locations that can be put into SortOrder order and compared with another
 * Locations list entry by entry, while the list itself always reports itself inactive.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    using Pridenia.PBS.Core.Contract;
    using System;

    [PluginInfo(type = DataObjectType.Locations)]
    public class Locations : ListObjectBase<Locations, ILocation>
    {
        public Locations() : base(DataObjectType.Locations, 0xff)
        {
        }

        /// <summary>
        /// Always reads false, and the setter discards any assigned value.
        /// </summary>
        public override bool Active
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Orders ascending by SortOrder, and equal SortOrder values compare as 0; List.Sort is not
        /// stable, so locations sharing a SortOrder may swap places.
        /// </summary>
        private int CompareLocations(ILocation source, ILocation target)
        {
            if (source.SortOrder < target.SortOrder)
            {
                return -1;
            }
            if (source.SortOrder > target.SortOrder)
            {
                return 1;
            }
            return 0;
        }

        private bool Equals(ILocation source, ILocation target)
        {
            return ((source.Name == target.Name) && (source.SortOrder == target.SortOrder));
        }

        public void Sort()
        {
            this._list.Sort(new Comparison<ILocation>(this.CompareLocations));
        }

        /// <summary>
        /// Compares by position using only Name and SortOrder, so the same locations in a different
        /// order count as different; base.SameValue is not consulted.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            Locations locations = Src as Locations;
            if (base.Count != locations.Count)
            {
                return false;
            }
            for (int i = 0; i < base.Count; i++)
            {
                ILocation srcLocation = locations[i];
                ILocation targetLocation = this[i];
                if (!this.Equals(srcLocation, targetLocation))
                {
                    return false;
                }
            }
            return true;
        }
    }
}

/*
 * Keeps the list of locations, sorts it by SortOrder and compares two lists entry by entry by Name
 * and SortOrder.
 */
using Pridenia.Gdv;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    [PluginInfo(type = DataObjectType.Locations)]
    public class Locations : ListObjectBase<Locations, ILocation>
    {
        #region Konstruktor

        /// <summary>Initialisiert die Instanz der Klasse "Locations".</summary>
        public Locations()
			: base(DataObjectType.Locations, 255)
		{

		}

		#endregion

		#region Eigenschaften

		#region IDataObject Members
        /// <summary>
        /// считает всегда равным false, не менять!
        /// </summary>
		public override bool Active
		{
			// Reads false whatever is assigned; the setter discards the value.
			get { return false; }
			set {  }
		}
		#endregion

		#endregion

        #region Methoden

        
        public void Sort()
        {
            // List.Sort is not stable, so locations with equal SortOrder may change their relative
            // order.
            this._list.Sort(CompareLocations);
        }

        private int CompareLocations(ILocation source, ILocation target)
        {
            if (source.SortOrder < target.SortOrder)
            {
                return -1;
            }
            else if (source.SortOrder > target.SortOrder)
            {
                return +1;
            }
            else
            {
                return 0;
            }
        }

        #endregion

		#region IDataObject Members

		/// <summary>
		/// Entries are compared at the same index, so lists holding the same locations in a
		/// different order count as different. No other property of a location is checked.
		/// </summary>
		public override bool SameValue(IDataObject Src)
		{
			// PositionFor this class is irrelevant, since when items are moved, full replication is performed

			Locations l = Src as Locations;
			if (Count != l.Count)
				return false;
			ILocation a, b;
			for (int i = 0; i < Count; i++)
			{
				a = l[i];
				b = this[i];
				if (!Equals(a, b))
					return false;
			}
			return true;
		}

		private bool Equals(ILocation source, ILocation target)
		{
			if (source.Name != target.Name)
				return false;

			if (source.SortOrder != target.SortOrder)
				return false;

			return true;
		}

		#endregion       
    }
}

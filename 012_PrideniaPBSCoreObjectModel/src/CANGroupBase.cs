/*
 * Serves as a generic base for CAN group nodes in the component tree. Each group reports parent id
 * 1 under CanGroupBase and sorts by its type id. It has an error text that is always empty and
 * ignores writes, the teach-in mode icon and no name of its own. HasError, ComponentCount,
 * NotTeachedComponentCount and IsTeachedIn are the only stored values. SameValue compares these
 * four, and the protected Clone copies them together with FirstReadIn into an instance that a
 * derived class has already created.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Util;

namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract class CANGroupBase<T> : ObjectBase<T> where T : ObjectBase, new()
    {
        #region ITreeObjectInfo member

        /// <summary>
        /// The members are virtual so that a derived group can report a different parent or sort
        /// order.
        /// </summary>
        public virtual uint? ParentId
        {
            get { return 1; }
        }
       
        public virtual DataObjectType ParentObjectType
        {
            get { return DataObjectType.CanGroupBase; }
        }
        
        public virtual int SortOrder
        {
            get { return (int)this.InstObjectType.TypeId; }
        }

        #endregion

        #region IOverviewInfo member
        /// <summary>
        /// Returns a detailed error description (or string.Empty if no error present)
        /// </summary>
        public string ErrorText
        {
            // Always empty, so error state has to be read from HasError rather than from the text.
            get { return string.Empty; }
            set {} // must not set anything
        }
        /// <summary>
        /// this property shows if at least one of the subsystems has an error
        /// </summary>
        public bool HasError { get; set;}

        public ModeIcons ModeIcon { get { return Pridenia.PBS.Core.Contract.ModeIcons.Teachin; } }

        #endregion

        public bool IsTeachedIn { get; set; }
        #region IOverviewInfo member

        public bool HasName
        {
            get { return false; }
        }

        public string ParentName
        {
            get { return string.Empty; }
        }

         public string TypeName
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Nullable counts are compared with the lifted == in SameValue, so two nulls are equal,
        /// while null and 0 are not.
        /// </summary>
        public int? ComponentCount
        {
            get;
            set;
        }
        public int? NotTeachedComponentCount
        {
            get;
            set;
        }

        #endregion

        public CANGroupBase(DataObjectType type)
            : base(type)
        {
        }

        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
                return false;

            // The as-cast gives null for an object of another type, so a mismatched Src returns
            // false instead of throwing.
            CANGroupBase<T> otherGroup = Src as CANGroupBase<T>;
            if (otherGroup == null)
                return false;

            return ((otherGroup.HasError == this.HasError) &&
                    (otherGroup.ComponentCount == this.ComponentCount) &&
                    (otherGroup.NotTeachedComponentCount == this.NotTeachedComponentCount) && 
                    (otherGroup.IsTeachedIn == this.IsTeachedIn));
        }

        /// <summary>
        /// Derived Clone methods create the instance with Create(ComponentId) and then call this.
        /// FirstReadIn is copied here even though SameValue does not compare it.
        /// </summary>
        protected void Clone(CANGroupBase<T> Dest)
        {
            Dest.FirstReadIn = this.FirstReadIn;
            Dest.HasError = this.HasError;
            Dest.ComponentCount = this.ComponentCount;
            Dest.NotTeachedComponentCount = this.NotTeachedComponentCount;
            Dest.IsTeachedIn = this.IsTeachedIn;
        }
    }
}

/*
 * Serves as a generic base for component group nodes that hang under the ProductionRack in the
 * tree. Each group reports parent id 1 and sorts by its own type id. Its error text always reads
 * empty and ignores writes, its mode icon is teach-in and it has no name. It stores HasError, the
 * two component counts and the teach-in flag. SameValue compares those four after the base check,
 * and the protected Clone copies them together with FirstReadIn into an instance that the derived
 * class created.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.Gdv.Util;

namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract class ComponentGroupBase<T> : ObjectBase<T> where T : ObjectBase, new()
    {
        public ComponentGroupBase(DataObjectType type)
            : base(type)
        {
        }

        public override bool SameValue(IDataObject Src)
        {
            if (!base.SameValue(Src))
                return false;

            // The as-cast turns a Src of another type into null, so the method returns false
            // rather than throwing.
            ComponentGroupBase<T> otherGroup = Src as ComponentGroupBase<T>;
            if (otherGroup == null)
                return false;

            return ((otherGroup.HasError == this.HasError) &&
                    (otherGroup.ComponentCount == this.ComponentCount) &&
                    (otherGroup.NotTeachedComponentCount == this.NotTeachedComponentCount) &&
                    (otherGroup.IsTeachedIn == this.IsTeachedIn));
        }

        /// <summary>
        /// Derived Clone methods call this after Create(ComponentId), so the ComponentId is not
        /// copied here.
        /// </summary>
        protected void Clone(ComponentGroupBase<T> Dest)
        {
            Dest.FirstReadIn = this.FirstReadIn;
            Dest.HasError = this.HasError;
            Dest.ComponentCount = this.ComponentCount;
            Dest.NotTeachedComponentCount = this.NotTeachedComponentCount;
            Dest.IsTeachedIn = this.IsTeachedIn;
        }

        #region ITreeObjectInfo member

        public virtual uint? ParentId
        {
            get { return 1; }
        }

        /// <summary>
        /// Places every derived group directly under the production rack unless a subclass
        /// overrides this.
        /// </summary>
        public virtual DataObjectType ParentObjectType
        {
            get { return DataObjectType.ProductionRack; }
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
            get { return string.Empty; }
            // Writes are dropped, so ErrorText always reads string.Empty.
            set {}
        }
        /// <summary>
        /// this property shows if at least one of the subsystems has an error
        /// </summary>
        public bool HasError { get; set; }

        public ModeIcons ModeIcon { get { return Pridenia.PBS.Core.Contract.ModeIcons.Teachin; } }

        public bool IsTeachedIn { get; set; }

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
        /// A null count equals only another null in SameValue; null and 0 count as different.
        /// </summary>
        public int? ComponentCount { get; set; }

        public int? NotTeachedComponentCount { get; set; }

        #endregion
    }
}

/*
 * Models one node of a component tree as a CSLA business object whose display fields are copied
 * from an ITreeObjectInfo data object in FillObject. Its children form another ComponentTreeItems
 * list, fetched by this item's Key either while the item is filled or on the first read of
 * ChildItems. Any change in that list is reported on the parent as a ChildItems change. IsDirty,
 * IsValid, CancelEdit and Store include the children only once they are loaded, so an unloaded
 * subtree counts as clean and valid and is not written.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;
    using System.Runtime.CompilerServices;
    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Csla;
    using Pridenia.PBS.Core.ObjectModel;
    using Pridenia.PBS.Core.BusinessObjects.Helper;
    using System.ComponentModel;
    using Pridenia.PBS.Core.Contract;

    [Serializable]
    public class ComponentTreeItem : CslaBusinessBase<ComponentTreeItem>
    {
        private string _name = string.Empty;
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // With the second argument true, CSLA throws when the current user may not read
                // the property instead of returning false; every accessor in this class uses this
                // form.
                CanReadProperty("Name", true);
                return _name; 
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Name", true);
                // Assigning the value already held raises no notification and leaves the dirty
                // state alone; only a real change reaches PropertyHasChanged.
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        private string _fullName;
        public string FullName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("FullName", true);
                return _fullName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("FullName", true);
                if (value != _fullName)
                {
                    _fullName = value;
                    PropertyHasChanged("FullName");
                }
            }
        }

        private string _formattedCommissioningName;
        public string FormattedCommissioningName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("FormattedCommissioningName", true);
                return _formattedCommissioningName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("FormattedCommissioningName", true);
                if (value != _formattedCommissioningName)
                {
                    _formattedCommissioningName = value;
                    PropertyHasChanged("FormattedCommissioningName");
                }
            }
        }

        private bool _hasError;
        public bool HasError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("HasError", true);
                return _hasError;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                // The setter is private, so HasError is only assigned inside this class, which
                // FillObject does from the data object.
                CanWriteProperty("HasError", true);
                if (value != _hasError)
                {
                    _hasError = value;
                    PropertyHasChanged("HasError");
                }
            }
        }

        private bool _isTeachedIn;
        public bool IsTeachedIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IsTeachedIn", true);
                return _isTeachedIn;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("IsTeachedIn", true);
                if (value != _isTeachedIn)
                {
                    _isTeachedIn = value;
                    PropertyHasChanged("IsTeachedIn");
                    // After the named notification this setter also calls the parameterless
                    // overload, so a teach-in change goes through PropertyHasChanged twice.
                    PropertyHasChanged();
                }
            }
        }

        private int _sortOrder;
        public int SortOrder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SortOrder", true);
                return _sortOrder;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("SortOrder", true);
                if (value != _sortOrder)
                {
                    _sortOrder = value;
                    PropertyHasChanged("SortOrder");
                }
            }
        }

        private ModeIcons _modeIcon;
        public ModeIcons ModeIcon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ModeIcon", true);
                return _modeIcon;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ModeIcon", true);
                if (value != _modeIcon)
                {
                    _modeIcon = value;
                    PropertyHasChanged("ModeIcon");
                }
            }
        }

        private string _errorText;
        public string ErrorText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ErrorText", true);
                return _errorText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ErrorText", true);
                if (value != _errorText)
                {
                    _errorText = value;
                    PropertyHasChanged("ErrorText");
                }
            }
        }

        private int? _componentCount;
        public int? ComponentCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComponentCount", true);
                return _componentCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComponentCount", true);
                if (value != _componentCount)
                {
                    _componentCount = value;
                    PropertyHasChanged("ComponentCount");
                }
            }
        }

        private int? _notTeachedInComponentCount;
        public int? NotTeachedInComponentCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("NotTeachedInComponentCount", true);
                return _notTeachedInComponentCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("NotTeachedInComponentCount", true);
                if (value != _notTeachedInComponentCount)
                {
                    _notTeachedInComponentCount = value;
                    PropertyHasChanged("NotTeachedInComponentCount");
                }
            }
        }

        /// <summary>
        /// Excluded from CSLA undo snapshots and from serialization, so a serialized copy of the
        /// item arrives without children and loads them on its first ChildItems read.
        /// </summary>
        [NotUndoable, NonSerialized]
        private ComponentTreeItems _childItems;
        public ComponentTreeItems ChildItems
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ChildItems", true);

                // Lazy load: the first read fetches the children for this item's Key, and later
                // reads return the same list until Dispose clears the field.
                if (_childItems == null)
                {
                    _childItems = ComponentTreeItems.GetByParent(
                        DataObjectType.TreeItemTeachedCommissioning, Key);
                    // Forwarding ListChanged lets bindings on the parent refresh when a child is
                    // added, removed or changed.
                    _childItems.ListChanged += _childItems_ListChanged;
                }

                return _childItems;
            }
        }

        /// <summary>
        /// Special method to test if ChildItems is not null and has elements. If ChildItems was only created
        /// but not loaded with data so don't check _childItems != null because this would say it is 
        /// not empty.
        /// </summary>
        internal bool HasChildItems
        {
            // Because this goes through ChildItems, checking an item whose children are not loaded
            // yet fetches them first.
            get { return this.ChildItems.Count > 0; }
        }

        void _childItems_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertyChanged("ChildItems");
        }

        /// <summary>
        /// Left empty so the base hook for a change of an unnamed property raises nothing on this
        /// item.
        /// </summary>
        protected override void OnUnknownPropertyChanged()
        {
            // Don't do: PropertyHasChanged();in this method it would cause recursive loop
        }

        public override bool IsDirty
        {
            get
            {
                bool isDirty = base.IsDirty;
                // The field is tested instead of ChildItems so that asking for dirtiness never
                // triggers a fetch; an unloaded subtree counts as clean.
                if (_childItems != null)
                {
                    isDirty = isDirty || _childItems.IsDirty;
                }
                return isDirty;
            }
        }

        public override bool IsValid
        {
            get
            {
                bool isValid = base.IsValid;
                // Same rule as IsDirty: unloaded children count as valid, loaded ones must be
                // valid as a list.
                if (_childItems != null)
                {
                    isValid = isValid && _childItems.IsValid;
                }
                return isValid;
            }
        }

        protected override bool IsUpdateable()
        {
            // Overrides the base check so this item always reports itself as updatable.
            return true;
        }

        public override void CancelEdit()
        {
            base.CancelEdit();
            if (_childItems != null)
            {
                // Undo cascades only into children already loaded; at this point ChildItems
                // returns the existing list and fetches nothing.
                ChildItems.CancelEdit();
            }
        }

        internal static ComponentTreeItem Get(DataObjectType type)
        {
            // Fetches a single node for the given type through the CSLA data portal and marks it
            // as a child so it can sit in a list; ComponentTreeItems.Get builds its two root nodes
            // this way.
            ComponentTreeItem componentTreeItem = DataPortal.Fetch<ComponentTreeItem>(new Criteria(type));
            componentTreeItem.MarkAsChild();
            return componentTreeItem;
        }
        
        /// <summary>
        /// Private so instances are created only through the data portal.
        /// </summary>
        private ComponentTreeItem()
        { }

        protected override void FillObject()
        {
            // The cast throws InvalidCastException if the inherited DataObject is not an
            // ITreeObjectInfo.
            ITreeObjectInfo objInfo = (ITreeObjectInfo)DataObject;

            Name = objInfo.Name;
            FullName = Functions.GetFullName(objInfo);
            FormattedCommissioningName = Functions.GetFormattedCommissioningName(objInfo);
            SortOrder = objInfo.SortOrder;
            IsTeachedIn = objInfo.IsTeachedIn;
            ModeIcon = objInfo.ModeIcon;
            ErrorText = objInfo.ErrorText;
            HasError = objInfo.HasError;
            ComponentCount = objInfo.ComponentCount;
            NotTeachedInComponentCount = objInfo.NotTeachedComponentCount;

            // The children are loaded while the item is filled; Dispose drops them again.
            if (_childItems == null)
            {
                // The null check stops a list already loaded by an earlier ChildItems read from
                // being fetched and subscribed a second time.
                _childItems = ComponentTreeItems.GetByParent(
                    DataObjectType.TreeItemTeachedCommissioning, Key);
                _childItems.ListChanged += _childItems_ListChanged;
            }
        }

        /// <summary>
        /// Empty: the item writes nothing of its own here; Store is where loaded children get
        /// saved.
        /// </summary>
        public override void InsertUpdate() { }

        protected override object GetIdValue()
        {
            // Combines the data object type with the component id so items of different types that
            // share a component id get different ids; for example type value 3 with component id
            // 42 gives 3 * 1000 + 42 = 3042.
            return (int)DataObjectType * 1000 + ComponentId;
        }

        internal override void Store()
        {
            base.Store();
            // Children are updated only when loaded and non-empty, so storing a node never fetches
            // its subtree.
            if (_childItems != null && _childItems.Count > 0)
            {
                _childItems.Update();
            }
        }

        public override void Dispose()
        {
            if (_childItems != null)
            {
                // Detaching the handler before dropping the reference stops the old list from
                // calling back into this item.
                _childItems.ListChanged -= _childItems_ListChanged;
                _childItems = null;
            }
            base.Dispose();
        }
    }
}

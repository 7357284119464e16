/*
 * Child business object that shows one tree element: its type name, name, parent name, error text,
 * mode icon and teach-in flag. All of these are copied from the data object's ITreeObjectInfo in
 * FillObject. Get fetches it through the data portal by data object type and marks it as a child,
 * so it is handled through a parent rather than saved on its own. IsTeachedIn is the only property
 * with a public setter. InsertUpdate is empty, so saving writes nothing back to the data object.
 */
using System;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using ObjectModel = Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.ObjectModel;
using System.Runtime.CompilerServices;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable]
    public class TreeElement : CslaBusinessBase<TreeElement>, ITeachedInInfo
    {

        #region Properties

        public string TypeName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("TypeName", true);
                return _typeName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("TypeName", true);
                // PropertyHasChanged runs only when the value actually differs, so refilling with
                // the same data sends no change notifications. The other setters follow the same
                // pattern.
                if (value != _typeName)
                {
                    _typeName = value;
                    PropertyHasChanged("TypeName");
                }
            }
        }
        string _typeName;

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
        string _name;

        public string ParentName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ParentName", true);
                return _parentName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ParentName", true);
                if (value != _parentName)
                {
                    _parentName = value;
                    PropertyHasChanged("ParentName");
                }
            }
        }
        string _parentName;

        /// <summary>
        /// Its value comes only from the tree info in FillObject; nothing in this class produces
        /// error text itself.
        /// </summary>
        public string ErrorText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ErrorText", true);
                return _errorText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ErrorText", true);
                if (value != _errorText)
                {
                    _errorText = value;
                    PropertyHasChanged("ErrorText");
                }
            }
        }
        string _errorText;

        /// <summary>
        /// COM-43068
        /// </summary>
        public ModeIcons ModeIcon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ModeIcon", true);
                return _modeIcon;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ModeIcon", true);
                if (value != _modeIcon)
                {
                    _modeIcon = value;
                    PropertyHasChanged("ModeIcon");
                }
            }
        }
        ModeIcons _modeIcon;

        /// <summary>
        /// Public setter, unlike the other properties, so code outside the class can change the
        /// teach-in flag after a fill.
        /// </summary>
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
                }
            }
        }
        bool _isTeachedIn; 
        #endregion

        #region Datasource Methods
        internal static TreeElement Get(DataObjectType type)
        {

            // The criteria carry only the type, so every element of one type is fetched with the
            // same criteria.
            TreeElement element = Csla.DataPortal.Fetch<TreeElement>(new Criteria(type));

            // Called after the fetch returns, so the object is marked as a child before any caller
            // sees it.
            element.MarkAsChild();
            return element;
        }

        private TreeElement() { }

        protected override void FillObject()
        {
            // The cast throws InvalidCastException if the fetched data object does not implement
            // ITreeObjectInfo.
            ObjectModel.ITreeObjectInfo t
                = (ObjectModel.ITreeObjectInfo)DataObject;

            TypeName = t.TypeName;
            Name = t.Name;
            ParentName = t.ParentName;
            ErrorText = t.ErrorText;
            ModeIcon = t.ModeIcon;

            // Assigned through the public setter, so a value set earlier by a caller is replaced
            // on the next fill.
            IsTeachedIn = t.IsTeachedIn;
        }

        /// <summary>
        /// Left empty on purpose in effect: all properties mirror server data and nothing is
        /// written back.
        /// </summary>
        public override void InsertUpdate()
        {
        }
        #endregion
    }

}

/*
 * Abstract window contact object that also serves as an ITreeObjectInfo tree entry. The two
 * concrete kinds differ only in their type ID and in the parent type they report, a pump or a RUI.
 * Both ParentId and SortOrder come from the component number. Error, icon, name flag and counts
 * are fixed values. Clone(Dest) copies the mutable properties for the subclasses' Clone, and
 * SameValue compares those same properties.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    public abstract class WindowContact<T> : ObjectBase<T>, ITreeObjectInfo, IWindowContact where T : ObjectBase, new()
    {
        public string ParentName { get; set; }

        public string RoomGroupName { get; set; }

        public string RoomName { get; set; }

        public bool WindowOpen { get; set; }
        public bool VentDetector { get; set; }
        public bool VentDetectorActive { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Reports the contact's own component number as the parent ID.
        /// </summary>
        public uint? ParentId
        {
            get
            {
                return ComponentId;
            }
        }

        public DataObjectType ParentObjectType
        {
            get
            {
                return GetParentDataObjectType();
            }
        }

        public ulong? SerialNumber { get; set; }
        public int SortOrder
        {
            get
            {
                return (int)ComponentId;
            }
        }

        public bool IsTeachedIn { get; set; }

        /// <summary>
        /// Always empty, and the setter discards values, so HasError is always false.
        /// </summary>
        public string ErrorText { get { return string.Empty; } set { } }
        public bool HasError { get { return !string.IsNullOrEmpty(ErrorText); } }

        public ModeIcons ModeIcon { get { return ModeIcons.WindowOpen; } }
        public bool HasName { get { return false; } }

        protected WindowContact(DataObjectType type)
            : base(type)
        {
            // Every new contact starts with the localized WindowContact resource text as its name.
            Name = ObjectModel.Properties.Resources.WindowContact;
        }

        protected abstract DataObjectType GetParentDataObjectType();

        /// <summary>
        /// Copies every settable property. ComponentId comes from Create, and the callers copy
        /// FirstReadIn and the ref count themselves.
        /// </summary>
        protected void Clone(WindowContact<T> Dest)
        {
            Dest.WindowOpen = WindowOpen;
            Dest.VentDetector = VentDetector;
            Dest.VentDetectorActive = VentDetectorActive;

            Dest.SerialNumber = SerialNumber;

            Dest.RoomName = RoomName;
            Dest.RoomGroupName = RoomGroupName;
            Dest.Name = Name;
            Dest.ParentName = ParentName;

            Dest.IsTeachedIn = IsTeachedIn;
        }


        public string TypeName
        {
            get
            {
                return Properties.Resources.WindowContact;
            }
        }

        public int? ComponentCount
        {
            get { return null; }
        }

        public int? NotTeachedComponentCount
        {
            get { return null; }
        }

        /// <summary>
        /// Compares the same properties that Clone(Dest) copies, after the base check has matched
        /// the ID and FirstReadIn.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                WindowContact<T> srcWindowContact = (WindowContact<T>)Src;
                if (srcWindowContact.Name == this.Name &&
                    srcWindowContact.WindowOpen == this.WindowOpen &&
                    srcWindowContact.VentDetector == this.VentDetector &&
                    srcWindowContact.VentDetectorActive == this.VentDetectorActive &&
                    srcWindowContact.SerialNumber == this.SerialNumber &&
                    srcWindowContact.RoomGroupName == this.RoomGroupName &&
                    srcWindowContact.RoomName == this.RoomName &&
                    srcWindowContact.ParentName == this.ParentName &&
                    srcWindowContact.IsTeachedIn == this.IsTeachedIn)
                {
                    return true;
                }
            }
            return false;
        }

    }


    [PluginInfo(type = DataObjectType.WindowContactPump)]
    public class WindowContactPump : WindowContact<WindowContactPump>
    {
        public WindowContactPump()
            : base(DataObjectType.WindowContactPump)
        { }

        protected override DataObjectType GetParentDataObjectType()
        {
            return DataObjectType.RUIPump;
        }

        /// <summary>
        /// Create sets the ref count to 1, which is then replaced by the source's count.
        /// </summary>
        public override IDataObject Clone()
        {
            WindowContactPump NewInstance = Create(ComponentId);
            this.Clone(NewInstance);

            NewInstance._RefCount = _RefCount;
            NewInstance.FirstReadIn = this.FirstReadIn;

            return NewInstance;
        }
    }

    [PluginInfo(type = DataObjectType.WindowContactRUI)]
    public class WindowContactRUI : WindowContact<WindowContactRUI>
    {
        public WindowContactRUI()
            : base(DataObjectType.WindowContactRUI)
        { }

        protected override DataObjectType GetParentDataObjectType()
        {
            return DataObjectType.RUI;
        }
        /// <summary>
        /// Same sequence as the pump variant: Create, copy the shared fields, then copy the ref
        /// count and FirstReadIn.
        /// </summary>
        public override IDataObject Clone()
        {
            WindowContactRUI NewInstance = Create(ComponentId);
            this.Clone(NewInstance);

            NewInstance._RefCount = _RefCount;
            NewInstance.FirstReadIn = this.FirstReadIn;

            return NewInstance;
        }
    }
}

/*
 * Wraps a window contact data record as a CSLA business object. The static Get methods call
 * DataPortal.Fetch with a Criteria, either by component id and object type or by key. FillObject
 * then copies the inherited DataObject's values into the properties. Each guarded property checks
 * read or write permission first, and a setter changes its field and calls PropertyHasChanged only
 * when the new value differs. InsertUpdate copies back only the three boolean flags, so changes to
 * names, serial number, room or teach-in state made here are not written back by it. The hex and
 * SerialNumber views are rebuilt from SerialNo on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Csla;
using Csla.Data;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Business layer object for Windows contact controller component
    /// </summary>
    [Serializable()]
    public class WindowContact : CslaBusinessBase<WindowContact>, ITeachedInInfo, INameInfo
    {
        // Backing fields that represent properties
        private string _fullName;

        /// <summary>
        /// These backing fields are reached only through the properties below, so every read and
        /// write passes the permission checks.
        /// </summary>
        private string _parentName;
        private bool _ventDetectorActive;
        private bool _ventDetector;
        private bool _windowOpen;
        /// <summary>
        /// This holds 0 when the record carries no serial number, because FillObject uses
        /// GetValueOrDefault.
        /// </summary>
        private UInt64 _serialNo;
        private string _roomGroupName;
        private string _roomName;
        private bool _isTeachedIn;
        private string _parentKey;

        #region Properties

        /// <summary>
        /// Name of the component
        /// </summary>
        public string Name
        {
            get
            {
                // Passing true asks CSLA to throw instead of returning false when the caller may
                // not read this property.
                CanReadProperty("Name", true);

                // The text comes from resources, not from a field, so it is the same for every
                // instance and has no setter.
                return Resources.WindowContact;
            }
        }

        /// <summary>
        /// Full name of the component
        /// </summary>
        public string FullName
        {
            get
            {
                CanReadProperty("FullName", true);

                return _fullName;
            }
            set
            {
                // The write check comes before the comparison, so even assigning an unchanged
                // value needs write permission.
                CanWriteProperty("FullName", true);

                // String != compares text, so assigning equal text leaves the field alone and
                // raises no change notice or dirty marking.
                if (value != _fullName)
                {
                    _fullName = value;
                    PropertyHasChanged("FullName");
                }
            }
        }

        /// <summary>
        /// Input module name
        /// </summary>
        public string ParentName
        {
            get
            {
                CanReadProperty("ParentName", true);

                return _parentName;
            }
            set
            {
                CanWriteProperty("ParentName", true);

                if (value != _parentName)
                {
                    _parentName = value;
                    PropertyHasChanged("ParentName");
                    // A change notice is also raised for ComponentName, so anything listening for
                    // that name is told that the parent name moved.
                    PropertyHasChanged("ComponentName");
                }
            }
        }

        /// <summary>
        /// Activation of ventilation detector
        /// </summary>
        public bool VentDetectorActive
        {
            get
            {
                CanReadProperty("VentDetectorActive", true);

                return _ventDetectorActive;
            }
            set
            {
                CanWriteProperty("VentDetectorActive", true);

                if (value != _ventDetectorActive)
                {
                    _ventDetectorActive = value;
                    PropertyHasChanged("VentDetectorActive");
                }
            }
        }

        /// <summary>
        /// Ventilation detector
        /// </summary>
        public bool VentDetector
        {
            get
            {
                CanReadProperty("VentDetector", true);

                return _ventDetector;
            }
            set
            {
                CanWriteProperty("VentDetector", true);

                if (value != _ventDetector)
                {
                    _ventDetector = value;
                    PropertyHasChanged("VentDetector");
                }
            }
        }

        /// <summary>
        /// Window open/closed
        /// </summary>
        public bool WindowOpen
        {
            get
            {
                CanReadProperty("WindowOpen", true);

                return _windowOpen;
            }
            set
            {
                CanWriteProperty("WindowOpen", true);

                if (value != _windowOpen)
                {
                    _windowOpen = value;
                    PropertyHasChanged("WindowOpen");
                }
            }
        }

        public SerialNumber SerialNumberObject
        {
            get
            {
                // A new SerialNumber is built on each read. Because it reads through SerialNo, the
                // SerialNo read check applies here too.
                return new SerialNumber(this.SerialNo);
            }
        }

        /// <summary>
        /// Unique serial number
        /// </summary>
        public UInt64 SerialNo
        {
            get
            {
                CanReadProperty("SerialNo", true);

                return _serialNo;
            }
            set
            {
                CanWriteProperty("SerialNo", true);

                if (value != _serialNo)
                {
                    _serialNo = value;
                    PropertyHasChanged("SerialNo");
                    // SerialNumberHex has no field of its own and is derived from SerialNo, so its
                    // listeners must be notified whenever SerialNo changes.
                    PropertyHasChanged("SerialNumberHex");
                }
            }
        }

        /// <summary>
        /// Serial number in Hexadecimal format
        /// </summary>
        public string SerialNumberHex
        {
            get
            {
                // The text is recomputed from SerialNo on every read, so it always matches the
                // current serial and passes SerialNo's read check.
                return Functions.ConvertToHexString(this.SerialNo);
            }
        }

        /// <summary>
        /// Room group name where component exists
        /// </summary>
        public string RoomGroupName
        {
            get
            {
                CanReadProperty("RoomGroupName", true);

                return _roomGroupName;
            }
            set
            {
                CanWriteProperty("RoomGroupName", true);

                if (value != _roomGroupName)
                {
                    _roomGroupName = value;
                    PropertyHasChanged("RoomGroupName");
                }
            }
        }

        /// <summary>
        /// Room name where component exists
        /// </summary>
        public string RoomName
        {
            get
            {
                CanReadProperty("RoomName", true);

                return _roomName;
            }
            set
            {
                CanWriteProperty("RoomName", true);

                if (value != _roomName)
                {
                    _roomName = value;
                    PropertyHasChanged("RoomName");
                }
            }
        }


        /// <summary>
        /// Is Teached-In
        /// </summary>
        public bool IsTeachedIn
        {
            get
            {
                CanReadProperty("IsTeachedIn", true);

                return _isTeachedIn;
            }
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

        /// <summary>
        /// Parent Key
        /// </summary>
        public string ParentKey
        {
            get
            {
                CanReadProperty("ParentKey", true);

                return _parentKey;
            }
            set
            {
                CanWriteProperty("ParentKey", true);

                if (value != _parentKey)
                {
                    _parentKey = value;
                    PropertyHasChanged("ParentKey");
                }
            }
        }

        #endregion Properties

        #region Factory Methods

        /// <summary>
        /// Get the WindowContact configuration from the datababase.
        /// </summary>
        /// <returns>Returns the requested WindowContact object.</returns>
        public static WindowContact Get(uint componentId, DataObjectType objectType)
        {
            // This creates the object through the data portal rather than the private constructor,
            // selecting the record by id together with its object type.
            return DataPortal.Fetch<WindowContact>(new Criteria(componentId, objectType));
        }

        /// <summary>
        /// Get the WindowContact configuration from the datababase.
        /// </summary>
        /// <returns>Returns the requested WindowContact object.</returns>
        public static WindowContact Get(string key)
        {
            // This overload identifies the record by a single key string instead of an id and type
            // pair.
            return DataPortal.Fetch<WindowContact>(new Criteria(key));
        }
        #endregion Factory Methods

        #region Constructors

        /// <summary>
        /// Creates a new WindowContact object.
        /// </summary>
        private WindowContact()
        {
            /* require use of factory methods */
        }

        #endregion Constructors

        #region CslaBusinessBase implementation

        /// <summary>
        /// Fills the database object with data in the inherited class
        /// </summary>
        protected override void FillObject()
        {
            // DataObject must implement IWindowContact. Otherwise the as cast yields null and the
            // next line throws a NullReferenceException.
            var windowContact = DataObject as IWindowContact;

            // The full name is built by a helper from the whole record rather than copied from a
            // single member.
            FullName = Helper.Functions.GetFullName(windowContact);
            // Assigning through the setters runs the write checks and change notices for each
            // value that differs from its current field.
            VentDetector = windowContact.VentDetector;
            VentDetectorActive = windowContact.VentDetectorActive;
            WindowOpen = windowContact.WindowOpen;
            RoomGroupName = windowContact.RoomGroupName;
            RoomName = windowContact.RoomName;
            // A record with no serial number gives SerialNo = 0 here.
            SerialNo = windowContact.SerialNumber.GetValueOrDefault();
            ParentName = windowContact.ParentName;
            IsTeachedIn = windowContact.IsTeachedIn;
            // ParentKey is derived from the parent's object type and its id cast to uint, giving a
            // key in the same form that Get(string key) accepts.
            ParentKey = BusinessObjects.Key.Get(windowContact.ParentObjectType, (uint)windowContact.ParentId);
        }

        /// <summary>
        /// Inserts or updates the database object.
        /// </summary>
        public override void InsertUpdate()
        {
            // The same IWindowContact cast as in FillObject applies, so a DataObject of another
            // type fails at the next line.
            var windowContact = DataObject as IWindowContact;

            // Only the two ventilation detector flags and WindowOpen are pushed onto the data
            // object, so the other properties keep whatever the record already holds.
            windowContact.VentDetectorActive = VentDetectorActive;
            windowContact.VentDetector = VentDetector;
            windowContact.WindowOpen = WindowOpen;
        }

        #endregion CslaBusinessBase implementation
    }
}

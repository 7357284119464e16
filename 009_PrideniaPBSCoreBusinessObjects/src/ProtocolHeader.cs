/*
 * Presents one shared set of protocol header fields (server key, object, customer, task,
 * equipment, engineer, interval, comment) as a CSLA business object. Instance fetches it once
 * through the data portal with the criteria (1, GsdMaster) and keeps it cached until
 * ServerInterface raises DestroySingletonInstance, whose handler drops the cache so the next
 * access fetches again. FillObject copies the fetched ObjectInfo into the properties and picks the
 * server key from one of three serial-number sources. Every property setter checks write access
 * and raises a change notification only when the value differs, and ObjectAddress also keeps
 * ObjectAddressCleaned in step.
 */
using System.Runtime.CompilerServices;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Summary description for ProtocolHeader
    /// </summary>
    public class ProtocolHeader : CslaBusinessBase<ProtocolHeader>
    {
        /// <summary>
        /// Hex string of a serial number chosen in FillObject; it keeps its previous value,
        /// initially null, when no serial source is available.
        /// </summary>
        private string _serverKey;
        private string _objectName;
        private string _objectAddress;
        /// <summary>
        /// Derived copy of _objectAddress that is written only from the ObjectAddress setter in
        /// FillObject or through its own public setter.
        /// </summary>
        private string _objectAddressCleaned;
        private string _customerName;
        private string _customerAddress;
        private string _taskNumber;
        private string _equipmentNumber;
        private string _engineerName;
        private string _maintenanceInterval;
        /// <summary>
        /// Cached shared object; null before the first access and again after
        /// DestroySingletonInstance has been handled.
        /// </summary>
        private static ProtocolHeader _instance;

        public static ProtocolHeader Instance
        {
            get
            {
                // Only the first read after a reset fetches; later reads return the same cached
                // object.
                if (_instance == null)
                {
                    _instance = Get();
                    _instance.Dispose();
                    // One subscription is made per fetch and the handler removes it, so repeated
                    // fetch and destroy cycles do not add up handlers.
                    ServerInterface.Instance.DestroySingletonInstance += Instance_DestroySingletonInstance;
                }
                return _instance;
            }
        }


        public string ServerKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ServerKey", true);
                return _serverKey;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ServerKey", true);
                if (value != _serverKey)
                {
                    _serverKey = value;
                    PropertyHasChanged("ServerKey");
                }
            }
        }

        public string ObjectName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ObjectName", true);
                return _objectName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ObjectName", true);
                if (value != _objectName)
                {
                    _objectName = value;
                    PropertyHasChanged("ObjectName");
                }
            }
        }

        public string ObjectAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ObjectAddress", true);
                return _objectAddress;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ObjectAddress", true);
                if (value != _objectAddress)
                {
                    _objectAddress = value;
                    PropertyHasChanged("ObjectAddress");
                    // The C# literal "\\n" is the two characters backslash and n, not a newline,
                    // so a stored text like Main St\nTown becomes Main St, Town. Assigning through
                    // the property also raises the change notification for ObjectAddressCleaned.
                    ObjectAddressCleaned = value.Replace("\\n", ", ");
                }
            }
        }

        public string ObjectAddressCleaned
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ObjectAddressCleaned", true);
                return _objectAddressCleaned;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ObjectAddressCleaned", true);
                if (value != _objectAddressCleaned)
                {
                    _objectAddressCleaned = value;
                    PropertyHasChanged("ObjectAddressCleaned");
                }
            }
        }

        public string CustomerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CustomerName", true);
                return _customerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CustomerName", true);
                if (value != _customerName)
                {
                    _customerName = value;
                    PropertyHasChanged("CustomerName");
                }
            }
        }

        public string CustomerAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("CustomerAddress", true);
                return _customerAddress;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("CustomerAddress", true);
                if (value != _customerAddress)
                {
                    _customerAddress = value;
                    PropertyHasChanged("CustomerAddress");
                }
            }
        }

        public string TaskNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("TaskNumber", true);
                return _taskNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("TaskNumber", true);
                if (value != _taskNumber)
                {
                    _taskNumber = value;
                    PropertyHasChanged("TaskNumber");
                }
            }
        }

        public string EquipmentNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EquipmentNumber", true);
                return _equipmentNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EquipmentNumber", true);
                if (value != _equipmentNumber)
                {
                    _equipmentNumber = value;
                    PropertyHasChanged("EquipmentNumber");
                }
            }
        }

        public string EngineerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("EngineerName", true);
                return _engineerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("EngineerName", true);
                if (value != _engineerName)
                {
                    _engineerName = value;
                    PropertyHasChanged("EngineerName");
                }
            }
        }

        public string MaintenanceInterval
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("MaintenanceInterval", true);
                return _maintenanceInterval;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("MaintenanceInterval", true);
                if (value != _maintenanceInterval)
                {
                    _maintenanceInterval = value;
                    PropertyHasChanged("MaintenanceInterval");
                }
            }
        }

        public string Comment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Comment", true);
                return _comment;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Comment", true);
                if (value != _comment)
                {
                    _comment = value;
                    PropertyHasChanged("Comment");
                }
            }
        }
        /// <summary>
        /// Starts as an empty string and is never set by FillObject, so it only changes through its
        /// setter.
        /// </summary>
        private string _comment = string.Empty;
        /// <summary>
        /// Objects are created only through Get and the data portal.
        /// </summary>
        private ProtocolHeader()
        { /* require use of factory method */ }

        /// <summary>
        /// Unsubscribes first, then clears the cache, so the next Instance read performs a fresh
        /// fetch and subscribes again.
        /// </summary>
        private static void Instance_DestroySingletonInstance(object sender, System.EventArgs e)
        {
            ServerInterface.Instance.DestroySingletonInstance -= Instance_DestroySingletonInstance;
            if (_instance != null)
            {
                _instance = null;
            }
        }

        private static ProtocolHeader Get()
        {
            // Every fetch uses the same criteria of id 1 and type GsdMaster.
            return DataPortal.Fetch<ProtocolHeader>(new Criteria(1u,DataObjectType.GsdMaster));
        }

        protected override void FillObject()
        {
            // DataObject must be an ObjectInfo here; any other type makes this cast throw an
            // InvalidCastException.
            var objectInfo = (ObjectModel.ObjectInfo) DataObject;
            // A zero serial in the info falls back to the connected server's serial, then to the
            // connected GSD archive's master hardware serial. If neither is connected, ServerKey
            // is left unchanged.
            if (objectInfo.ServerSerialNumber == 0)
            {
                var server = Server.GetCurrentConnectedServer();
                if (server != null)
                {
                    ServerKey = Functions.ConvertToHexString(server.SerialNumber);
                }
                else
                {
                    var gsdArchiv = GSDArchiveInfo.GetCurrentConnectedGsdArchive();
                    if (gsdArchiv != null)
                        ServerKey = Functions.ConvertToHexString(gsdArchiv.MasterHardwareSerialNoNumber);
                }
            }
            else
            {
                // A nonzero serial in the info wins over any connected server or archive.
                ServerKey = Functions.ConvertToHexString(objectInfo.ServerSerialNumber);
            }
            ObjectName = objectInfo.Name;
            // Through its setter this also refreshes ObjectAddressCleaned.
            ObjectAddress = objectInfo.Description;
            CustomerName = objectInfo.Customer;
            // CustomerAddress and MaintenanceInterval are not read from the info; each fill resets
            // them to empty strings.
            CustomerAddress = "";
            TaskNumber = objectInfo.OrderNumber;
            EquipmentNumber = objectInfo.EquipmentNumber;
            EngineerName = objectInfo.InstallateurName;
            MaintenanceInterval = "";
            
        }

        /// <summary>
        /// Saving the header writes none of these fields back to the data object.
        /// </summary>
        public override void InsertUpdate()
        {
        }
    }
}

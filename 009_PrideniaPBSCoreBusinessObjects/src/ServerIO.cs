/*
 * Wraps one input/output property of a server data object as an editable CSLA business object.
 * Init reads the property's IOInfo attribute and resource texts, subscribes AfterUpdateObject to
 * the shared ServerInterface update event, and calls Fetch to copy the projected state, value,
 * test mode, test value and timeout. Store writes edits back: it copies the test settings into the
 * data object, queues a transaction command and writes the object. Each Store starts an
 * eight-second block during which incoming updates are ignored; the block then ends with a fresh
 * read, passed to the main form's thread when needed. Dispose unhooks the event handler.
 */
using System;
using System.Data;
using System.Reflection;
using Csla;
using Csla.Data;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

using CoreFunctions = Pridenia.PBS.Core.BusinessObjects.Helper.Functions;
using ServerIO08 = Pridenia.PBS.Core.ObjectModel.ServerIO;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    ///   Repräsentiert ein ServerIO.
    /// </summary>
    [Serializable]
    public class ServerIO : BusinessBase<ServerIO>, IDisposable
    {
        /// <summary>
        /// Timeout that Fetch assigns whenever the IO is not in test mode, in place of the duration
        /// stored on the data object.
        /// </summary>
        private const ushort DEFAULT_TEST_TIMEOUT = 5;
        private bool _projected;
        private bool _testMode;
        private string _keyName;
        private string _ioName;
        private string _componentName;
        private string _connection;
        private object _value;
        private Type _type;
        private bool _testFeedback;
        private PropertyInfo _propInfoValue;
        private ushort _timeout;
        private bool _globalIoTestRunning;
        private bool _isOutput;
        private bool _isPotentialFree;
        private object _orgValue;
        private object _listValue;
        private bool _isTempSensor;
        private object _TestValue;

        #region Properties

        /// <summary>
        /// Every editable property below follows the same CSLA pattern: check read or write
        /// permission, and on set store the value and raise PropertyHasChanged only when it
        /// differs, so assigning the current value leaves IsDirty unchanged.
        /// </summary>
        public bool Projected
        {
            get
            {
                CanReadProperty("Projected", true);
                return _projected;
            }
            set
            {
                CanWriteProperty("Projected", true);
                if (value != _projected)
                {
                    _projected = value;
                    PropertyHasChanged("Projected");
                }
            }
        }

        public bool TestMode
        {
            get
            {
                CanReadProperty("TestMode", true);
                return _testMode;
            }
            set
            {
                CanWriteProperty("TestMode", true);
                if (value != _testMode)
                {
                    _testMode = value;
                    PropertyHasChanged("TestMode");
                }
            }
        }

        public string KeyName
        {
            get
            {
                CanReadProperty("KeyName", true);
                return _keyName;
            }
            set
            {
                CanWriteProperty("KeyName", true);
                if (value != _keyName)
                {
                    _keyName = value;
                    PropertyHasChanged("KeyName");
                }
            }
        }

        public string IoName
        {
            get
            {
                CanReadProperty("IoName", true);
                return _ioName;
            }
            set
            {
                CanWriteProperty("IoName", true);
                if (value != _ioName)
                {
                    _ioName = value;
                    PropertyHasChanged("IoName");
                }
            }
        }

        public string ComponentName
        {
            get
            {
                CanReadProperty("ComponentName", true);
                return _componentName;
            }
            set
            {
                CanWriteProperty("ComponentName", true);
                if (value != _componentName)
                {
                    _componentName = value;
                    PropertyHasChanged("ComponentName");
                }
            }
        }

        public string Connection
        {
            get
            {
                CanReadProperty("Connection", true);
                return _connection;
            }
            set
            {
                CanWriteProperty("Connection", true);
                if (value != _connection)
                {
                    _connection = value;
                    PropertyHasChanged("Connection");
                }
            }
        }

        /// <summary>
        /// Equals compares boxed values by content, so assigning an equal number or bool does not
        /// mark the object dirty.
        /// </summary>
        public object Value
        {
            get
            {
                CanReadProperty("Value", true);
                return _value;
            }
            set
            {
                CanWriteProperty("Value", true);
                if (!Equals(value, _value))
                {
                    _value = value;
                    PropertyHasChanged("Value");
                }
            }
        }

        /// <summary>
        /// Attribute taken from the value property in Init; its Name keys every per-IO lookup on
        /// the data object and every resource text. It is excluded from serialization and from CSLA
        /// undo.
        /// </summary>
        [NonSerialized()]
        [NotUndoable()]
        protected IOInfo Ioinf;

        public Type Type
        {
            get
            {
                CanReadProperty("Type", true);
                return _type;
            }
            set
            {
                CanWriteProperty("Type", true);
                if (value != _type)
                {
                    _type = value;
                    PropertyHasChanged("Type");
                }
            }
        }

        public bool TestFeedback
        {
            get
            {
                CanReadProperty("TestFeedback", true);
                return _testFeedback;
            }
            set
            {
                CanWriteProperty("TestFeedback", true);
                if (value != _testFeedback)
                {
                    _testFeedback = value;
                    PropertyHasChanged("TestFeedback");
                }
            }
        }

        /// <summary>
        /// Reflection handle of the data-object property this IO stands for; Fetch reads Value
        /// through it, and the copy constructor passes it on.
        /// </summary>
        internal PropertyInfo PropInfoValue
        {
            get { return _propInfoValue; }
            set { _propInfoValue = value; }
        }

        public ushort Timeout
        {
            get
            {
                CanReadProperty("Timeout", true);
                return _timeout;
            }
            set
            {
                CanWriteProperty("Timeout", true);
                if (value != _timeout)
                {
                    _timeout = value;
                    PropertyHasChanged("Timeout");
                }
            }
        }

        /// <summary>
        /// Only Fetch sets this, copying the flag from the data object; callers can read it but not
        /// change it.
        /// </summary>
        public bool GlobalIoTestRunning
        {
            get
            {
                CanReadProperty("GlobalIoTestRunning", true);
                return _globalIoTestRunning;
            }
            private set
            {
                CanWriteProperty("GlobalIoTestRunning", true);
                if (value != _globalIoTestRunning)
                {
                    _globalIoTestRunning = value;
                    PropertyHasChanged("GlobalIoTestRunning");
                }
            }
        }

        public DataObjectType DataObjectType
        {
            get { return DataObjectType.ServerIO; }
        }

        public bool IsOutput
        {
            get
            {
                CanReadProperty("IsOutput", true);
                return _isOutput;
            }
            set
            {
                CanWriteProperty("IsOutput", true);
                if (value != _isOutput)
                {
                    _isOutput = value;
                    PropertyHasChanged("IsOutput");
                }
            }
        }

        public bool IsPotentialFree
        {
            get
            {
                CanReadProperty("IsPotentialFree", true);
                return _isPotentialFree;
            }
            set
            {
                CanWriteProperty("IsPotentialFree", true);
                if (value != _isPotentialFree)
                {
                    _isPotentialFree = value;
                    PropertyHasChanged("IsPotentialFree");
                }
            }
        }

        public object OrgValue
        {
            get
            {
                CanReadProperty("OrgValue", true);
                return _orgValue;
            }
            set
            {
                CanWriteProperty("OrgValue", true);
                if (!Equals(value, _orgValue))
                {
                    _orgValue = value;
                    PropertyHasChanged("OrgValue");
                }
            }
        }

        public object ListValue
        {
            get
            {
                CanReadProperty("ListValue", true);
                return _listValue;
            }
            set
            {
                CanWriteProperty("ListValue", true);
                if (value != _listValue)
                {
                    _listValue = value;
                    PropertyHasChanged("ListValue");
                }
            }
        }

        public bool IsTempSensor
        {
            get
            {
                CanReadProperty("IsTempSensor", true);
                return _isTempSensor;
            }
            set
            {
                CanWriteProperty("IsTempSensor", true);
                if (value != _isTempSensor)
                {
                    _isTempSensor = value;
                    PropertyHasChanged("IsTempSensor");
                }
            }
        }

        public object TestValue
        {
            get
            {
                CanReadProperty("TestValue", true);
                return _TestValue;
            }
            set
            {
                CanWriteProperty("TestValue", true);
                if (value != _TestValue)
                {
                    _TestValue = value;
                    PropertyHasChanged("TestValue");
                }
            }
        }

        #endregion

        #region Objektcreation

        /// <summary>
        /// Loads the whole list, finds the entry whose Key equals key, and returns a new standalone
        /// copy of it made by the copy constructor. The list is disposed first, which unhooks its
        /// entries' update handlers; the copy subscribes its own handler in Init.
        /// </summary>
        public static ServerIO Get(string key)
        {
            var l = ServerIOs.Get();
            l.Dispose();
            ServerIO result = null;

            foreach (ServerIO s in l)
            {
                if (s.Key == key)
                {
                    result = s;
                    break;
                }
            }
            return new ServerIO(result);
        }

        /// <summary>
        /// Used by ServerIOs.FillList; MarkAsChild makes CSLA treat the object as part of the list.
        /// </summary>
        internal ServerIO(IDataObject ioObject, PropertyInfo valuePropInfo)
        {
            Init(ioObject, valuePropInfo);
            MarkAsChild();
        }

        /// <summary>
        /// Copy constructor: reruns Init with the source's data object and property, so the copy
        /// gets its own event subscription and freshly fetched fields but is not marked as a child.
        /// </summary>
        internal ServerIO(ServerIO serverIo)
        {
            Init(serverIo.DataObject, serverIo._propInfoValue);
        }

        [NonSerialized()]
        [NotUndoable()]
        protected IDataObject DataObject;

        /// <summary>
        /// Order matters here: Ioinf must be set before the name lookups and Fetch, which key on
        /// Ioinf.Name, and Type must be set before Fetch because GetOrigValue and GetTestValue
        /// choose float or bool from it.
        /// </summary>
        private void Init(IDataObject ioObject, PropertyInfo valuePropInfo)
        {
            _propInfoValue = valuePropInfo;
            // This subscription lasts until Dispose removes it.
            ServerInterface.Instance.OnUpdateDataObject += AfterUpdateObject;
            ServerInterface.Instance.AddObject(ioObject.InstObjectType);
            // DataObject is read from the server here, but Fetch below replaces it with the
            // ioObject that was passed in.
            DataObject = ServerInterface.Instance.GetData(ioObject.InstObjectType);
            // Takes the first IOInfo attribute, inherited ones included; a property without one
            // throws IndexOutOfRangeException.
            Ioinf = (IOInfo) valuePropInfo.GetCustomAttributes(typeof (IOInfo), true)[0];

            KeyName = Ioinf.Name;
            // Display texts come from resource keys built from the IO name, e.g. an IO named X
            // reads IO_X_Name, IO_X_DeviceName and IO_X_Conn.
            IoName = Resources.ResourceManager.GetString("IO_" + Ioinf.Name + "_Name");
            ComponentName = Resources.ResourceManager.GetString("IO_" + Ioinf.Name + "_DeviceName");
            Connection = Resources.ResourceManager.GetString("IO_" + Ioinf.Name + "_Conn");
            
            // When the server reports a firmware version below 80000, the connection text is
            // rewritten by ConvertConnectToGx7.
            if (ServerState.Get().FirmwareVersion < 80000u) 
                Connection = ConvertConnectToGx7(Connection);

            Type = valuePropInfo.PropertyType;
            IsOutput = Ioinf.IsOutput;
            IsPotentialFree = Ioinf.IsPotentialFree;
            IsTempSensor = Ioinf.IsTempSensor;

            Fetch(ioObject);
            MarkOld();
        }

        /// <summary>
        /// Maps known connection labels to terminal pairs, e.g. "HK 1 / primary" becomes "23 / 24";
        /// any other text, null included, falls to default and is returned unchanged.
        /// </summary>
        private string ConvertConnectToGx7(string connection)
        {
            switch (connection)
            {
                case "outdoor":
                    return "21 / 22";
                case "HK 1 / primary":
                    return "23 / 24";
                case "HK 1 / secondary":
                    return "25 / 26";
                case "HK 2 / primary":
                    return "27 / 28";
                case "HK 2 / secondary":
                    return "29 / 30";
                case "HK 1 / GND 0-10V":
                    return "33 / 34";
                case "HK 2 / GND 0-10V":
                    return "35 / 36";
                case "GND 0-10V":
                    return "31 / 32";
                default:
                    return connection;
            }
        }

        /// <summary>
        /// Refreshes every field from the data object, keyed by Ioinf.Name, then calls MarkOld so
        /// the refresh does not count as an edit. Called from Init and from AfterUpdateObject.
        /// </summary>
        public void Fetch(IDataObject iDataObject)
        {
            DataObject = iDataObject;
            // Throws InvalidCastException if the data object is not the object-model ServerIO
            // type.
            var so = (ServerIO08) iDataObject;

            Projected = so.GetProjectedStatus(Ioinf.Name);
            Value = _propInfoValue.GetValue(so, null);
            // Any nonzero stored test mode counts as on; InsertUpdate writes back 2 for on and 0
            // for off.
            TestMode = so.GetTestMode(Ioinf.Name) > 0;
            GlobalIoTestRunning = so.GlobalIoTestRunning;
            OrgValue = GetOrigValue(so, Ioinf);
            TestValue = GetTestValue(so, Ioinf);
            // Outside test mode the timeout is reset to 5; in test mode the stored test duration
            // is shown.
            Timeout = !TestMode ? DEFAULT_TEST_TIMEOUT : so.GetTestDuration(Ioinf.Name);
            // By operator precedence this is TestMode || (IsTempSensor && no measurement error) ||
            // !IsTempSensor, so ListValue is null only for a temperature sensor that reports a
            // measurement error outside test mode; e.g. TestMode false, IsTempSensor true and an
            // error gives null.
            var b = TestMode || IsTempSensor && !so.GetMeasurementErrorStatus(Ioinf.Name) || !IsTempSensor;
            ListValue = b ? Value : null;
            MarkOld();

        }

        /// <summary>
        /// Reads the stored test value as float when Type is float and as bool for every other
        /// type; GetOrigValue below branches the same way.
        /// </summary>
        private object GetTestValue(ServerIO08 item, IOInfo Ioinf)
        {
            if (Type == typeof(float))
            {
                return item.GetTestValue<float>(Ioinf.Name);
            }
            return item.GetTestValue<bool>(Ioinf.Name);
        }

        private object GetOrigValue(ServerIO08 item, IOInfo Ioinf)
        {
            if (Type == typeof(float))
            {
                return item.GetOrigValue<float>(Ioinf.Name);
            }
            return item.GetOrigValue<bool>(Ioinf.Name);
        }

        /// <summary>
        /// Only writes the test mode, test value and duration into the cast data object; Store
        /// sends them to the server afterwards.
        /// </summary>
        public void InsertUpdate()
        {
            var so = (ServerIO08) DataObject;
            so.SetTestMode(Ioinf.Name, TestMode ? (byte) 2 : (byte) 0);
            // A boxed double is first changed to float because the (float) unboxing below needs
            // the boxed type to be exactly float; e.g. 21.5d becomes 21.5f.
            if (TestValue.GetType() == typeof(Double))
            {
                TestValue = Convert.ChangeType(TestValue, typeof (float));
            }
            // The branch follows Type, not the runtime type of TestValue, so a float IO needs a
            // numeric TestValue and any other IO needs a bool.
            if (Type == typeof (float))
                so.SetTestValue<float>(Ioinf.Name, (float) TestValue);
            else
                so.SetTestValue<bool>(Ioinf.Name, (bool) TestValue);

            so.SetTestDuration(Ioinf.Name, Timeout);
        }

        /// <summary>
        ///   Speichert das Objekt.
        /// </summary>
        /// <returns></returns>
        public override ServerIO Save()
        {
            // Runs all validation rules and, if any rule with error severity is broken, throws a
            // ValidationException whose text holds the error count and one line per broken rule
            // instead of saving.
            ValidationRules.CheckRules();
            if (BrokenRulesCollection.ErrorCount > 0)
            {
                // Ausgabe der Fehlermeldungen
                var exceptionText = string.Format("Fehler Anzahl = {0}\r\n", BrokenRulesCollection.ErrorCount);
                var list = BrokenRulesCollection.ToArray(RuleSeverity.Error);
                for (var i = 0; i < list.Length; i++)
                {
                    exceptionText = string.Format("{0} {1}\r\n", exceptionText, list[i]);
                }
                throw new ValidationException(exceptionText);
            }
            // ApplyEdit commits the current edit level before the CSLA save runs.
            ApplyEdit();
            return base.Save();
        }

        [RunLocal()]
        protected override void DataPortal_Update()
        {
            // Nothing is stored when the object is unchanged or invalid; RunLocal keeps the call
            // on the client side.
            if (!IsDirty || !IsValid)
                return;
            // Die Kommunizierenden Objekte werden asynchron gespeichert
            
            Store();
        }

        /// <summary>
        /// Starts the update block before writing, so echoes of this write arriving within eight
        /// seconds do not overwrite the fields. It then fills the data object, adds the IO test
        /// command to a new transaction and queues it, writes the data object and marks this object
        /// clean.
        /// </summary>
        public void Store()
        {
            StartUpdateTimer();
            var trsCmd = ServerInterface.Instance.CreateTransactionCommand();
            InsertUpdate();
            var so = (ServerIO08) DataObject;
            so.FillServerIoTestCmd(trsCmd, Ioinf.Name, !CoreFunctions.CanFastUpdateCycleBeDeactivated(0, 1));
            ServerInterface.Instance.EnqueueTransactionCommand(trsCmd);
            ServerInterface.Instance.WriteDataObject(DataObject);
            MarkOld();
        }

        /// <summary>
        /// Handler for the ServerInterface update event, also called when the update block ends. It
        /// ignores other object types and refreshes only when there are no unsaved edits and no
        /// Store happened within the last eight seconds.
        /// </summary>
        public void AfterUpdateObject(IDataObject iDataObject)
        {
            if (DataObject.InstObjectType != iDataObject.InstObjectType)
                return;
            // Nur eingreifen, wenn das Objekt nicht geändert wurde
            if (!IsDirty && !_isUpdateTimerRunning)
            {
                // Fetch keeps the clone as its DataObject, not the instance carried by the event.
                Fetch(iDataObject.Clone());
            }
        }

        /// <summary>
        /// Lets UpdateTimerEnd pass AfterUpdateObject to BeginInvoke on the main form.
        /// </summary>
        private delegate void AfterUpdateObjectDelegate(IDataObject iDataObject);

        private bool _isDisposed;

        /// <summary>
        /// Unhooks the update handler the first time it is called; later calls do nothing.
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                _isDisposed = true;
                ServerInterface.Instance.OnUpdateDataObject -= AfterUpdateObject;
            }
        }

        protected override object GetIdValue()
        {
            return 0;
        }

        /// <summary>
        /// Built from the numeric TypeId, the ComponentId and the IO name joined by dots, e.g. type
        /// id 3, component 0 and IO name X give "3.0.X"; Get(key) compares against this text.
        /// </summary>
        public string Key
        {
            get
            {
                CanReadProperty("Key", true);
                return string.Format("{0}.{1}.{2}",
                                     (int) DataObject.InstObjectType.TypeId,
                                     DataObject.InstObjectType.ComponentId,
                                     Ioinf.Name
                    );
            }
        }

        #endregion

        [NonSerialized()]
        [NotUndoable()]
        private System.Threading.Timer _updateTimer;

        /// <summary>
        /// True from StartUpdateTimer until StopUpdateTimer; while it is set, AfterUpdateObject
        /// ignores all updates.
        /// </summary>
        [NonSerialized()]
        [NotUndoable()]
        private bool _isUpdateTimerRunning;

        /// <summary>
        /// Liegt zwischen dem Setzen und dem Lesen von Eigenschaften von ServerIo (wie TestValue, IsOutput, ListValue, etc.) ein 
        /// Zeitraum von max. 8s. u. diese Eigenschaft wurde geaendert, so wird das "update" des Gui nicht durchgefuehrt!
        /// </summary>
        private const int PREVENTED_UPDATE_TIME = 1000 * 8;

        /// <summary>
        /// Disposes any running timer, then starts one whose first callback fires after 8000 ms;
        /// the callback disposes the timer, so the 1000 ms period only matters if that callback is
        /// delayed.
        /// </summary>
        private void StartUpdateTimer()
        {
            StopUpdateTimer();
            _updateTimer = new System.Threading.Timer(
                UpdateTimerEnd
                , null
                , PREVENTED_UPDATE_TIME
                , 1000);
            _isUpdateTimerRunning = true;
        }

        /// <summary>
        /// Does nothing to the timer when none was started, but always clears the flag.
        /// </summary>
        private void StopUpdateTimer()
        {
            if (_updateTimer != null)
                _updateTimer.Dispose();
            _isUpdateTimerRunning = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread: it ends the block, reads current data for this object's
        /// type and component, and hands it to AfterUpdateObject, through BeginInvoke on the main
        /// form when the server interface reports that invoke is required.
        /// </summary>
        private void UpdateTimerEnd(object stateInfo)
        {
            StopUpdateTimer();
            var newServerIo = ServerInterface.Instance.GetData(
                new DataObjectID(DataObject.InstObjectType.TypeId, DataObject.InstObjectType.ComponentId));

            if (ServerInterface.Instance.IsInvokeRequired)
            {
                ServerInterface.Instance.MainForm.BeginInvoke(
                    new AfterUpdateObjectDelegate(
                        AfterUpdateObject)
                    , new object[] {newServerIo});
            }
            else
            {
                AfterUpdateObject(newServerIo);
            }
        }
    }
}

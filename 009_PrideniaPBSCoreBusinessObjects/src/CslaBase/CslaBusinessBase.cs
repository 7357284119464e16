/*
 * Ties a client business object to one data object held by the server and keeps the two in step.
 * The data portal methods, or FetchAsChild when a list loads its items, register the object with
 * ServerInterface and subscribe it to update notifications. They then read the current server
 * data, and Fetch copies it into the object through the subclass's FillObject. Store writes
 * changes back through InsertUpdate, or through an open Transaction. It then starts a timer that
 * ignores incoming updates for a while and afterwards rereads the server state. Criteria carries
 * the type, component id and optional parent that those portal calls need.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Csla;
using Csla.Validation;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using log4net;

namespace Pridenia.PBS.Core.BusinessObjects.CslaBase
{
    #region Criteria

    /// <summary>
    /// Selection data for the data portal calls. Keys have the form "type.componentId", where type
    /// is the integer value of DataObjectType. For example, "5.12" gives type 5 and component 12.
    /// Every constructor that takes parent information also sets Parent to true.
    /// </summary>
    [Serializable]
    public class Criteria
    {
        private bool _parent;
        private string _name;
        private uint _componentID;
        private DataObjectType _dataObjectType;
        private uint _parentComponentID;
        private DataObjectType _parentDataObjectType;

        public bool Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public uint ComponentID
        {
            get { return _componentID; }
            set { _componentID = value; }
        }

        public DataObjectType DataObjectType
        {
            get { return _dataObjectType; }
            set { _dataObjectType = value; }
        }

        public uint ParentComponentID
        {
            get { return _parentComponentID; }
            set { _parentComponentID = value; }
        }

        public DataObjectType ParentDataObjectType
        {
            get { return _parentDataObjectType; }
            set { _parentDataObjectType = value; }
        }

        /// <summary>
        /// With no component id given, the id defaults to 1.
        /// </summary>
        public Criteria(DataObjectType dataObjectType)
        {
            _dataObjectType = dataObjectType;
            _componentID = 1;
        }

        public Criteria(uint componentID, DataObjectType dataObjectType)
            : this(dataObjectType)
        {
            _componentID = componentID;
        }

        /// <summary>
        /// The key is split on '.', and any parts after the second are ignored. A key without a
        /// second part throws IndexOutOfRangeException, and a non-numeric part throws
        /// FormatException from Convert.
        /// </summary>
        public Criteria(string key)
        {
            var keyParams = key.Split(new[] { '.' });

            _dataObjectType = (DataObjectType)Convert.ToInt32(keyParams[0]);
            _componentID = Convert.ToUInt32(keyParams[1]);
        }

        /// <summary>
        /// Reads the object's own type and id from key and the parent's type and id from parentKey,
        /// using the same "type.componentId" format.
        /// </summary>
        public Criteria(string key, string parentKey)
            : this(key)
        {
            var keyParams = parentKey.Split(new[] { '.' });

            _parentDataObjectType = (DataObjectType)Convert.ToInt32(keyParams[0]);
            _parentComponentID = Convert.ToUInt32(keyParams[1]);
            _parent = true;
        }

        public Criteria(DataObjectType dataObjectType, string parentKey)
            : this(dataObjectType)
        {
            var keyParams = parentKey.Split(new[] { '.' });

            _parentDataObjectType = (DataObjectType)Convert.ToInt32(keyParams[0]);
            _parentComponentID = Convert.ToUInt32(keyParams[1]);
            _parent = true;
        }

        public Criteria(DataObjectType dataObjectType, DataObjectType parentObjectType, uint parentId)
            : this(dataObjectType)
        {
            _parentDataObjectType = parentObjectType;
            _parentComponentID = parentId;
            _parent = true;
        }

        /// <summary>
        /// Name and the parent fields are not included in the text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("ComponentID: {0} DataObjectType: {1}", _componentID, _dataObjectType.ToString());
        }
    }
    #endregion

    /// <summary>
    /// Self-referencing generic base: T is the concrete subclass, so Save returns that type. Each
    /// instance holds its identity (type plus component id), a copy of the server data and its own
    /// Transaction.
    /// </summary>
    [Serializable]
    public abstract class CslaBusinessBase<T> : BusinessBase<T>, ICslaBase, IBODataReader, IDisposable
        where T : CslaBusinessBase<T>
    {
        /// <summary>
        /// Kept out of serialization and out of CSLA's undo snapshots.
        /// </summary>
        [NonSerialized, NotUndoable]
        private Transaction _transaction;

        [Browsable(false)]
        protected Transaction Transaction
        {
            get { return _transaction; }
        }

        #region IBODataReader

        public event EventHandler FirstReadInComplete;

        [Browsable(false)]
        public bool IsFirstReadInComplete
        {
            get { return _isFirstReadInComplete; }
        }

        /// <summary>
        /// Set by Fetch the first time the server data reports FirstReadIn, and never reset
        /// afterwards.
        /// </summary>
        private bool _isFirstReadInComplete;
        #endregion

        /// <summary>
        /// True only while FillObject runs inside Fetch, so subclass setters can tell server-driven
        /// changes from user edits.
        /// </summary>
        private bool _isUpdateFromCore;

        [Browsable(false)]
        public bool IsUpdateFromCore
        {
            get { return _isUpdateFromCore; }
        }

        /// <summary>
        /// Holds the result of Clone() on the server data after Fetch. DataPortal_Fetch first
        /// stores the server's own instance here, and Fetch then replaces it.
        /// </summary>
        [NonSerialized, NotUndoable]
        private IDataObject _dataObject;

        #region ICslaBase

        [Browsable(false)]
        protected internal IDataObject DataObject
        {
            get { return _dataObject; }
            set { _dataObject = value; }
        }

        private DataObjectType _dataObjectType;

        public DataObjectType DataObjectType
        {
            get { return _dataObjectType; }
            protected set { _dataObjectType = value; }
        }

        private uint _componentId;

        public uint ComponentId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComponentId", true);
                return _componentId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ComponentId", true);
                // PropertyHasChanged runs only on a real change, so SetIdentity with the same id
                // does not mark the object dirty.
                if (_componentId != value)
                {
                    _componentId = value;
                    PropertyHasChanged("ComponentId");
                }
            }
        }

        #endregion

        [NonSerialized, NotUndoable]
        private Timer _updateTimer;
        [NonSerialized, NotUndoable]
        private bool _isUpdateTimerRunning;
        /// <summary>
        /// Delay in milliseconds from a Store until the object rereads itself from the server.
        /// While the timer runs, AfterUpdateObject ignores pushed updates.
        /// </summary>
        private const int PREVENTED_UPDATE_TIME = 8000;

        /// <summary>
        /// Subclasses implement FillObject to load their properties from DataObject, and
        /// InsertUpdate to write them back. Store calls InsertUpdate between CreatePreObject and
        /// WriteDataObject.
        /// </summary>
        protected abstract void FillObject();
        public abstract void InsertUpdate();

        /// <summary>
        /// The getter formats, for example, type 5 and ComponentId 12 as "5.12". The setter
        /// reverses this. A null value, a missing dot or a non-numeric part is rethrown as a plain
        /// Exception with the message "Invalid key format".
        /// </summary>
        public string Key
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Key", true);
                return string.Format("{0}.{1}", (int)DataObjectType, ComponentId);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                try
                {
                    CanWriteProperty("Key", true);
                    var keyParams = value.Split(new[] {'.'});
                    DataObjectType = (DataObjectType) Convert.ToInt32(keyParams[0]);
                    ComponentId = Convert.ToUInt32(keyParams[1]);
                }
                catch (Exception)
                {
                    throw new Exception("Invalid key format");
                }
                
            }
        }

        /// <summary>
        /// Makes the Key string the CSLA identity value, so instances with the same type and
        /// component id have the same id.
        /// </summary>
        protected override object GetIdValue()
        {
            return Key;
        }

        public override string ToString()
        {
            return string.Format("ComponentId: {0} DataObjectType: {1}", _componentId, _dataObjectType);
        }

        public bool CanWriteProperty(string name, bool status)
        {
            return true;
        }

        public bool CanReadProperty(string name, bool status)
        {
            return true;
        }

        /// <summary>
        /// Each object gets its own Transaction bound to itself.
        /// </summary>
        public CslaBusinessBase()
        {
            _transaction = new Transaction(this);
        }

        /// <summary>
        /// Pending undo levels are committed with ApplyEdit rather than undone. The values are then
        /// replaced by a fresh server read. If the server returns nothing, the object refills from
        /// its current DataObject and is marked clean. IsCanceling stays true throughout, so
        /// overridden code can detect the reload.
        /// </summary>
        public virtual void CancelEdit()
        {
            IsCanceling = true;
            if (EditLevel > 0)
            {
                ApplyEdit();
            }
            // restore data from the server
            var dataObject = ServerInterface.Instance.GetData(new DataObjectID(_dataObjectType, _componentId));
            if (dataObject != null)
            {
                Fetch(dataObject);
            }
            else
            {
                FillObject();
                MarkOld();
            }
            IsCanceling = false;
        }

        public void Validate()
        {
            ValidationRules.CheckRules();
        }

        /// <summary>
        /// Uses reflection over every public property, including those inherited from CSLA. An
        /// exception thrown by any getter propagates to the caller.
        /// </summary>
        public virtual string DebugPrint()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("---------- {0} ----------", _dataObjectType.ToString()));

            var type = this.GetType();
            foreach (PropertyInfo prop in type.GetProperties())
            {
                sb.AppendLine(prop.Name + ": " + prop.GetValue(this, null));
            }

            sb.AppendLine(string.Format("---------- {0} ----------", _dataObjectType.ToString()));
            return sb.ToString();
        }

        /// <summary>
        /// Refills only when there are no unsaved edits, so local changes are not overwritten.
        /// </summary>
        protected void FillObjectIfNotDirty()
        {
            if (!IsDirty)
            {
                FillObject();
                MarkOld();
            }
        }

        #region private IsDirtyMethods

        /// <summary>
        /// Any running timer is disposed first. The period is 1000 ms, but UpdateTimerEnd stops the
        /// timer on its first callback, so it fires once, 8000 ms after the last Store.
        /// </summary>
        private void StartUpdateTimer()
        {
            StopUpdateTimer();
            _updateTimer = new Timer(UpdateTimerEnd, null, PREVENTED_UPDATE_TIME, 1000);
            _isUpdateTimerRunning = true;
        }

        private void StopUpdateTimer()
        {
            if (_updateTimer != null)
            {
                _updateTimer.Dispose();
            }
            _isUpdateTimerRunning = false;
        }

        private delegate void AfterUpdateObjectDelegate(IDataObject iDataObject);

        /// <summary>
        /// Runs on a thread-pool thread. The timer flag is cleared before anything else, so the
        /// guard in AfterUpdateObject passes. When the UI needs marshalling, the update is queued
        /// with BeginInvoke on the main form and applied asynchronously.
        /// </summary>
        private void UpdateTimerEnd(object stateInfo)
        {
            StopUpdateTimer();
            var iDataObject = ServerInterface.Instance.GetData(new DataObjectID(_dataObjectType, _componentId));
            if (iDataObject == null)
            {
                return;
            }

            if (ServerInterface.Instance.IsInvokeRequired)
            {
                ServerInterface.Instance.MainForm.BeginInvoke(new AfterUpdateObjectDelegate(AfterUpdateObject), iDataObject);
                return;
            }

            AfterUpdateObject(iDataObject);
        }

        /// <summary>
        /// Rules are rechecked before saving, and broken error rules throw ValidationException with
        /// their combined text. ApplyEdit commits open undo levels before CSLA's Save runs the
        /// matching DataPortal method.
        /// </summary>
        public override T Save()
        {
            ValidationRules.CheckRules();

            // prüfen ob BusinessObject richtig strukturiert ist
            if (!IsValid)
                throw new ValidationException(GetBrokenRulesString());

            ApplyEdit();
            return base.Save();
        }

        /// <summary>
        /// Collects error-severity rule texts and passes the accumulated text through
        /// Functions.CheckAndSetNewLine before each append. A text is skipped when it already
        /// occurs anywhere in the result, so the rules "A", "B", "A" yield A and B once each. A
        /// rule whose text is a substring of an earlier one is also skipped.
        /// </summary>
        internal virtual string GetBrokenRulesString()
        {
            string allError = string.Empty;
            if (!IsValid)
            {
                string[] brokenRules = BrokenRulesCollection.ToArray(RuleSeverity.Error);
                for (int i = 0; i < brokenRules.Length; i++)
                {
                    if (!allError.Contains(brokenRules[i]))
                    {
                        allError = Functions.CheckAndSetNewLine(allError);
                        allError = string.Format("{0}{1}", allError, brokenRules[i]);
                    }
                }
            }
            return allError;
        }

        internal void MarkChild() // dem ListBase eine Methode muss es geben die diese aufruft, da diese aus der Libary das Recht hat!!
        {
            MarkAsChild();
        }

        /// <summary>
        /// A dirty object stays dirty. Only an object that was clean before is marked old again.
        /// </summary>
        internal void MarkOld(bool wasDirtyBefore)// dem ListBase eine Methode muss es geben die diese aufruft, da diese aus der Libary das Recht hat!!
        {
            if (!wasDirtyBefore)
            {
                MarkOld();
            }
        }

        #endregion

        // Wird benötigt um am Server die EigenschaftenKlasse zu erstellen,
        // welche dann im BusinessObject anstelle der ServerObject verwendet wird.
        /// <summary>
        /// Create a New Business Object at the Client as well as a DataObject at the Server 
        /// so that afterwards it can be filled up with Properties.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // leeres Objekt nicht ermöglichen. Muss immer über 
            //DataPortal_Create(object crit) erzeugt werden!!
        }

        /// <summary>
        /// Reached through the data portal with a Criteria argument, and any other argument fails
        /// the cast. The server creates a data object from the type and Name, and Fetch loads it.
        /// This path does not subscribe to update notifications.
        /// </summary>
        [RunLocal]
        private void DataPortal_Create(object crit)
        {
            var criteria = (Criteria)crit;
            var iDataObject = ServerInterface.Instance.CreateObject(criteria.DataObjectType, criteria.Name);
            Fetch(iDataObject);
        }

        // Lädt die EigenschaftenKlasse vom Server 
        // und fügt die gefundenen Eigenschaften dem Businessobject hinzu.
        [RunLocal]
        protected override void DataPortal_Fetch(object crit)
        {
            // The order is subscribe, set identity, register with the server, then read. When the
            // server returns null or an UNDEFINED type, the object keeps only its identity and
            // FillObject never runs.
            try
            {
                var criteria = (Criteria)crit;
                var dataObject = new DataObjectID(criteria.DataObjectType, criteria.ComponentID);
                ServerInterface.Instance.OnUpdateDataObject += AfterUpdateObject;
                SetIdentity(dataObject);
                ServerInterface.Instance.AddObject(dataObject);
                DataObject = ServerInterface.Instance.GetData(dataObject);

                if (DataObject != null && DataObject.InstObjectType.TypeId != DataObjectType.UNDEFINED)
                {
                    Fetch(DataObject);
                }
            }
            catch (Exception e)
            {
                // Errors are logged and passed on to the caller.
                if (_logger.IsErrorEnabled)
                    _logger.Error("Exception in DataPortal_Fetch", e);
                throw;
            }
        }

        /// <summary>
        /// The iDataObject argument is replaced by a fresh server read. The object is marked old
        /// whenever data exists, even if its type is UNDEFINED.
        /// </summary>
        internal void FetchAsChild(IDataObject iDataObject, DataObjectID dataObjectId)
        {
            ServerInterface.Instance.OnUpdateDataObject += AfterUpdateObject;
            ServerInterface.Instance.AddObject(dataObjectId);
            SetIdentity(dataObjectId);
            iDataObject = ServerInterface.Instance.GetData(dataObjectId);

            if (iDataObject != null)
            {
                if (iDataObject.InstObjectType.TypeId != DataObjectType.UNDEFINED)
                {
                    Fetch(iDataObject);
                }

                MarkOld();
            }
        }

        /// <summary>
        /// FillObject runs with IsUpdateFromCore set. FirstReadInComplete is raised at most once
        /// per instance. The closing MarkOld clears the dirty state that property setters raised
        /// while filling.
        /// </summary>
        void Fetch(IDataObject iDataObject)
        {
            _dataObject = iDataObject.Clone();
            SetIdentity(_dataObject.InstObjectType);
            _isUpdateFromCore = true;
            FillObject();
            _isUpdateFromCore = false;

            if (!_isFirstReadInComplete && _dataObject.FirstReadIn)
            {
                _isFirstReadInComplete = true;
                if (FirstReadInComplete != null)
                {
                    FirstReadInComplete(this, EventArgs.Empty);
                }
            }
            Validate();
            MarkOld();
        }
        /// <summary>
        /// The ComponentId setter raises a property change when the id differs, while the
        /// DataObjectType setter raises none.
        /// </summary>
        void SetIdentity(DataObjectID dataObjectId)
        {
            ComponentId = dataObjectId.ComponentId;
            DataObjectType = dataObjectId.TypeId;
        }

        /// <summary>
        /// A notification is applied only if both the component id and the type match this object.
        /// It is also skipped when IsUpdateable is false, which by default means the object is
        /// dirty, and during the window after a Store.
        /// </summary>
        void AfterUpdateObject(IDataObject iDataObject)
        {
            if (iDataObject.InstObjectType.ComponentId == _componentId && iDataObject.InstObjectType.TypeId == _dataObjectType && IsUpdateable()
                && !_isUpdateTimerRunning)
            {
                Fetch(iDataObject);
            }
        }

        protected bool IsCanceling { get; private set; }

        /// <summary>
        /// Override to accept server updates even while there are local edits.
        /// </summary>
        protected virtual bool IsUpdateable()
        {
            return !IsDirty;
        }

        /// <summary>
        /// Returns silently when there is nothing to write or rules are broken. Otherwise it
        /// registers with the server like a fetch does before storing.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Insert()
        {
            if (!IsDirty || !IsValid)
            {
                return;
            }
            ServerInterface.Instance.OnUpdateDataObject += AfterUpdateObject;
            ServerInterface.Instance.AddObject(new DataObjectID(DataObjectType, ComponentId));
            Store();
        }
        [RunLocal]
        protected override void DataPortal_Update()
        {           
            if (!IsDirty || !IsValid)
            {
                return;
            }
            try
            {
                Store();
            }
            catch (NullReferenceException)
            {
                // ignore when DataObject is null because there is already an other 
                // object with the same componentID
            }
        }

        /// <summary>
        /// Hook that runs before either write path in Store.
        /// </summary>
        protected virtual void BeforeStore()
        { }

        // kann so verwendet weden, muss aber nicht!
        internal virtual void Store()
        {
            // The timer starts before the write, so the server's echo of this object's own change
            // is ignored for 8000 ms. With an open transaction, InsertUpdate has already run in
            // StartTransaction, and releasing the transaction closes it, so the next Store writes
            // directly. Both paths end with MarkOld.
            BeforeStore();

            StartUpdateTimer();
            if (Transaction.IsEnabled)
            {
                ServerInterface.Instance.EnqueueTransactionCommand(Transaction.ReleaseTransaction());
            }
            else
            {
                DataObject.CreatePreObject();
                InsertUpdate();
                ServerInterface.Instance.WriteDataObject(_dataObject);
            }
            MarkOld();
        }

        /// <summary>
        /// If the server has no data for the criteria, nothing happens.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Delete(Object crit)
        {
            var criteria = (Criteria)crit;
            var dataObject = ServerInterface.Instance.GetData(new DataObjectID(criteria.DataObjectType, criteria.ComponentID));
            if (dataObject != null)
            {
                ServerInterface.Instance.DeleteObject(dataObject);
            }
        }

        /// <summary>
        /// A new object was never written to the server, so there is nothing to delete.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_DeleteSelf()
        {
            if (IsNew)
            {
                return;
            }
            DeleteSelf();
        }

        /// <summary>
        /// Internal so the owning list can delete its removed children.
        /// </summary>
        internal void DeleteSelf()
        {
            ServerInterface.Instance.DeleteObject(_dataObject);
        }

        /// <summary>
        /// Removes one update subscription, once per instance. The update timer is not touched.
        /// </summary>
        public virtual void Dispose()
        {
            if (!_isDisposed)
            {
                _isDisposed = true;
                ServerInterface.Instance.OnUpdateDataObject -= AfterUpdateObject;
            }
        }

        protected bool _isDisposed;

        private static readonly ILog _logger = LogManager.GetLogger(typeof(CslaBusinessBase<T>));

        /// <summary>
        /// Reads this object's own data fresh from the server rather than using the local copy in
        /// DataObject.
        /// </summary>
        protected IDataObject GetParentData()
        {
            return ServerInterface.Instance.GetData(new DataObjectID(_dataObjectType, _componentId));
        }
    }
}

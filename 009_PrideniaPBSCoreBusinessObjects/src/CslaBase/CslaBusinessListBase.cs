/*
 * Keeps a list of child business objects in step with one list data object on the server.
 * DataPortal_Fetch reads the list, either directly or, with a parent criterion, from the parent's
 * tree, and subscribes to list-level updates. FillList reconciles the items with each server list:
 * it drops children no longer present and creates and child-fetches new ones, which then follow
 * their own updates. Save checks each child's rules, and Update deletes removed children before
 * storing new or dirty ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Csla;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;


namespace Pridenia.PBS.Core.BusinessObjects.CslaBase
{
    [Serializable]
    public abstract class CslaBusinessListBase<T, C> : BusinessListBase<T, C>, IBODataReader, IDisposable
        where T : CslaBusinessListBase<T, C>
        where C : CslaBusinessBase<C>
    {
		/// <summary>
		/// Set once by SetFirstReadIn and never reset.
		/// </summary>
		private bool _firstReadIn;

        #region IBODataReader

        public event EventHandler FirstReadInComplete;

        public bool IsFirstReadInComplete
        {
            get { return _firstReadIn; }
        }

        #endregion

        DataObjectType _dataObjectType;
        /// <summary>
        /// Taken from the FirstReadIn flag of the most recent list passed to FillList.
        /// </summary>
        bool _rootListReadIn;

        protected bool RootListReadIn
        {
            get { return _rootListReadIn; }
        }
        /// <summary>
        /// Criteria of the last fetch. AfterUpdateObjects and IsMyChild read it, so they need a
        /// prior fetch.
        /// </summary>
        protected Criteria _dataObjectCriteria;

        #region output

        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append(string.Format("---------- {0} ----------", _dataObjectType.ToString()));

            foreach (C item in this)
            {
                result.Append(string.Format("{0}\r\n", item.ToString()));
            }

            result.Append(string.Format("---------- {0} ----------", _dataObjectType.ToString()));
            return result.ToString();
        }

        public virtual string DebugPrint()
        {
            StringBuilder result = new StringBuilder();
            result.AppendLine(string.Format("---------- {0} ----------", _dataObjectType.ToString()));

            foreach (C item in this)
            {
                result.AppendLine(string.Format("{0}\r\n", item.DebugPrint()));
            }

            result.AppendLine(string.Format("---------- {0} ----------", _dataObjectType.ToString()));
            return result.ToString();
        }

        #endregion

        #region ListBase Helper Methods

        public virtual bool ContainsComponentId(uint componentId)
        {
            foreach (C item in this)
            {
                if (item.ComponentId == componentId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches id and type. ContainsComponentId and GetByComponentId match the id only, so in a
        /// list of mixed types they return the first item with that id.
        /// </summary>
        public virtual bool TryGetValue(uint componentId, DataObjectType type, out C item)
        {
            foreach (C i in this)
            {
                if (i.ComponentId == componentId && i.DataObjectType == type)
                {
                    item = i;
                    return true;
                }
            }
            item = null;
            return false;
        }

        public C GetByComponentId(uint componentId)
        {
            foreach (C item in this)
            {
                if (item.ComponentId == componentId)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Commits the list's own undo levels, then each child reloads itself from the server.
        /// </summary>
        public void CancelEdit()
        {
            if (EditLevel > 0)
            {
                ApplyEdit();
            }

            foreach (C item in this)
            {
                item.CancelEdit();
            }
        }

        // neuen Child SaveAble Machen 
        public void Add(C item)
        {
            // The item is marked as a child before it is added, so CSLA saves it as part of the
            // list. FillList adds items through this method too.
            item.MarkChild();
            base.Add(item);
        }

        /// <summary>
        /// The first invalid child throws with its own broken rules. The list's own rules are not
        /// checked here.
        /// </summary>
        public override T Save()
        {
            // Check Valid
            foreach (C item in this)
            {
                if (!item.IsValid)
                {
                    throw new Csla.Validation.ValidationException(item.GetBrokenRulesString());                    
                }
            }
            return base.Save();
        }

        /// <summary>
        /// Appends the text of each invalid child, passing the accumulated text through
        /// Functions.CheckAndSetNewLine before each append.
        /// </summary>
        internal string GetBrokenRulesString()
        {
            string allError = string.Empty;

            for (int i = 0; i < Count; i++)
            {
                C item = this[i];
                if (!item.IsValid)
                {
                    allError = Functions.CheckAndSetNewLine(allError);
                    allError += item.GetBrokenRulesString();
                }
            }
            return allError;
        }

        #endregion

        /// <summary>
        /// Load a listitems of businessobjects from the server. The objects wil be loaded
        /// where the componentid is setted in the parentobject. 
        /// </summary>
        /// <param name="dataObjectType">dataobjecttype which are read</param>
        /// <param name="parentKey">key of the parent object</param>
        /// <returns>a list with readable objects</returns>
        public static T GetByParent(DataObjectType dataObjectType, string parentKey)
        {
            // Fetches the list of the given type whose items belong to the parent named by
            // parentKey.
            return DataPortal.Fetch<T>(new Criteria(dataObjectType, parentKey));
        }

        // Wird benötigt um am Server die EigenschaftenKlasse zu erstellen,
        // welche dann im BusinessObject anstelle der ServerObject verwendet wird.
        /// <summary>
        /// Create a New Business Object at the Client as well as a DataObject at the Server 
        /// so that afterwards it can be filled up with Properties.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
        }

        [RunLocal]
        protected override void DataPortal_Fetch(object crit)
        {
            try
            {
                // Change events are off while the list is rebuilt. The finally block turns them
                // back on even after an exception.
                RaiseListChangedEvents = false;
                Clear();
                // A crit that is not a Criteria becomes null here, and the next line throws.
                var criteria = crit as Criteria;
                _dataObjectCriteria = criteria;
                var dataObjectId = new DataObjectID(criteria.DataObjectType);
                ServerInterface.Instance.OnUpdateDataObjects += AfterUpdateObjects;
                ServerInterface.Instance.AddObject(dataObjectId);

                IDataObject iDataObject;
                // With a parent criterion, the list is read from the parent's tree entry instead
                // of the plain list.
                if(criteria.Parent == true)
                {
                    iDataObject = ServerInterface.Instance.GetDataInTreeObject(dataObjectId, new DataObjectID(criteria.ParentDataObjectType, criteria.ParentComponentID));
                }
                else
                {
                    iDataObject = ServerInterface.Instance.GetData(dataObjectId);
                }

                _dataObjectType = criteria.DataObjectType;                

                if (iDataObject != null && iDataObject.InstObjectType.TypeId != DataObjectType.UNDEFINED)
                {
                    FillList(iDataObject as IListObject);
                }
            }
            finally
            {
                RaiseListChangedEvents = true;
            }
        }

        /// <summary>
        /// Receives every list notification from the server. Only lists whose type matches the
        /// fetched type are applied.
        /// </summary>
        public void AfterUpdateObjects(IDataObject iDataObject)
        {
            if (iDataObject.InstObjectType.TypeId != _dataObjectType &&
                iDataObject.InstObjectType.TypeId != _dataObjectCriteria.DataObjectType)
            {
                return;
            }

            FillList(iDataObject as IListObject);
        }


        /// <summary>
        /// Example: the list holds components 3 and 5 and the server list holds 5 and 7, so 3 is
        /// removed, 5 is kept and 7 is created. The reverse loop keeps indices valid while
        /// removing. Removed items are also taken out of DeletedList, so Update does not delete on
        /// the server what the server already dropped. Existing items are not refetched here.
        /// </summary>
        protected virtual void FillList(IListObject listObject)
        {
            IDataObject iDataObject;

            for (int i = Count - 1; i >= 0; i--)
            {
                var item = this[i];
                if (!ListContains(listObject, item.ComponentId, item.DataObjectType))
                {
                    Remove(item);
                    DeletedList.Remove(item);
                }
            }

            foreach (IDataObject objectInfo in listObject)
            {
                C item;
                if (IsMyChild(objectInfo) && !TryGetValue(objectInfo.InstObjectType.ComponentId,
                       objectInfo.InstObjectType.TypeId, out item))
                {
                    item = DataPortal.Create<C>();
                    item.FetchAsChild(objectInfo, new DataObjectID(objectInfo.InstObjectType.TypeId, objectInfo.InstObjectType.ComponentId));
                    Add(item);
                }
            }

            // SetFirstReadIn fires only once both the root list and, by ChildsReadIn, the children
            // have been read.
            iDataObject = listObject;
            _rootListReadIn = iDataObject.FirstReadIn;

            if (RootListReadIn && ChildsReadIn())
            {
                SetFirstReadIn();
            }
        }

        protected void SetFirstReadIn()
        {
            if (!_firstReadIn)
            {
                _firstReadIn = true;
                if (FirstReadInComplete != null)
                {
                    FirstReadInComplete(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Override to delay FirstReadInComplete until the children report their own first read.
        /// </summary>
        protected virtual bool ChildsReadIn()
        {
            return true;
        }

        /// <summary>
        /// Without a parent criterion every entry belongs to the list. Otherwise the entry must
        /// carry tree information whose parent id and parent type both match.
        /// </summary>
        protected virtual bool IsMyChild(IDataObject objectInfo)
        {
            if (!_dataObjectCriteria.Parent)
            {
                return true;
            }

            var iParentTreeInfo = objectInfo as ITreeObjectInfo;
            if (iParentTreeInfo == null)
            {
                return false;
            }

            if (iParentTreeInfo.ParentId != _dataObjectCriteria.ParentComponentID)
            {
                return false;
            }
            if (iParentTreeInfo.ParentObjectType != _dataObjectCriteria.ParentDataObjectType)
            {
                return false;
            }
            return true;
        }

        private bool ListContains(IListObject listObject, uint componentId, DataObjectType objectType)
        {
            foreach (IDataObject objectInfo in listObject)
            {
                if (objectInfo.InstObjectType.ComponentId == componentId &&
                    objectInfo.InstObjectType.TypeId == objectType &&
                    IsMyChild(objectInfo))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// After all writes, a single Reset notifies bound views instead of one event per change.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Update();
            RaiseListChangedEvents = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1)); // after write
        }

        /// <summary>
        /// Deletions go first, then DeletedList is cleared. New and dirty children are collected
        /// before any is stored.
        /// </summary>
        public void Update()
        {
            List<C> toUpdate = new List<C>();
            // marked for deletion

            foreach (C child in DeletedList)
            {
                child.DeleteSelf();
            }

            // since we will probably change the list
            // while looping we do this differently than
            // for the BusinessListBase
            DeletedList.Clear();
            foreach (C child in this) // nur diese müssen persistiert werden!!
            {
                if (child.IsNew)
                {
                    toUpdate.Add(child);
                }
                else if (child.IsDirty)
                {
                    toUpdate.Add(child);
                }
            }
            // Store is called directly, so the children's own DataPortal_Insert and
            // DataPortal_Update checks are skipped. Validity is checked only by Save beforehand.
            foreach (C child in toUpdate)
            {
                child.Store();
            }
        }

        [RunLocal]
        protected override void DataPortal_Delete(object crit)
        {
        }
        #region IDataReader Member

        private bool _isDisposed;

        /// <summary>
        /// Unsubscribes from list updates once and disposes every child.
        /// </summary>
        public virtual void Dispose()
        {
            if (!_isDisposed)
            {
                _isDisposed = true;
                ServerInterface.Instance.OnUpdateDataObjects -= AfterUpdateObjects;
                foreach (var child in this)
                {
                    child.Dispose();
                }
            }
        }

        #endregion
    }
}

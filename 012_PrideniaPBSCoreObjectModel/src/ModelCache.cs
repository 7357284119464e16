/*
 * Front end over a DataCache of data objects. Add, remove, lookup and browse calls are forwarded
 * to it. Incoming values are written into the cache and announced through events: BeforeUpdate,
 * AfterGdvUpdate, AfterGuiUpdate and Refresh. Other threads can queue Command objects, which
 * HandleCommands later runs in FIFO order and reports whether any of them changed the cache.
 */
using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;


namespace Pridenia.PBS.Core.ObjectModel
{
    public class ModelCache : IModelCache
    {
        /// <summary>
        /// The cache is given this instance when it is created.
        /// </summary>
        DataCache _dataCache;

        IGDVAPI _gdvapi;
        public IGDVAPI GdvApi
        {
            get { return _gdvapi; }
            set { _gdvapi = value; }
        }
        Pridenia.Gdv.Core.ValueUpdateHandler _updateHandler;
        public Pridenia.Gdv.Core.ValueUpdateHandler UpdateHandler
        {
            get { return _updateHandler; }
            set { _updateHandler = value; }
        }

        /// <summary>
        /// Guarded by locking the queue object itself.
        /// </summary>
        Queue<Command> _commandQueue;
                

        /*
         * Access Methods and Properties
        */


        public ModelCache()
        {
            _dataCache = new DataCache(this);
            _commandQueue = new Queue<Command>();
        }

        public bool AddDataObject(DataObjectID Object)
        {
            return _dataCache.AddObject(Object);   
        }

        /// <summary>
        /// Wraps the single ID in a list so that removal goes through the range path.
        /// </summary>
        public bool RemoveDataObject(DataObjectID Object)
        {
            List<DataObjectID> EntryArray = new List<DataObjectID>();
            EntryArray.Add(Object);
            return RemoveDataObjectRange(EntryArray);
        }

        /// <summary>
        /// Keeps adding after a failed entry. The result is true if at least one AddObject call
        /// returned true.
        /// </summary>
        public bool AddDataObjectRange(List<DataObjectID> Objects)
        {
            bool isPhysicalDataPointsChanged = false;
            foreach (DataObjectID Object in Objects)
            {
                if (_dataCache.AddObject(Object))
                {
                    isPhysicalDataPointsChanged = true;
                }
            }
            return isPhysicalDataPointsChanged;
        }

        public bool RemoveDataObjectRange(List<DataObjectID> Objects)
        {
            return _dataCache.RemoveObjectRange(Objects);
        }

        public void BrowseCache(ICacheBrowse Browse)
        {
            _dataCache.BrowseCache(Browse);
        }

        public void BrowseCache(IBaseCacheBrowse Browse)
        {
            _dataCache.BrowseCache(Browse);
        }

        /// <summary>
        /// Never returns null. An ID that is not cached gets a new NoObject at the default
        /// component with a ref count of 1, built fresh on each call.
        /// </summary>
        public IDataObject GetObject(DataObjectID Object)
        {
            IDataObject GetObj = _dataCache[Object];

            if (GetObj == null)
            {
                IDataObject nullObject = ObjectBase<NoObject>.Create(ObjectBase.DEFAULT_COMPONENTID);

                return nullObject;
            }
            return GetObj;
        }

        public event EntryUpdate BeforeUpdate;
        public event EntryUpdate AfterGdvUpdate;
        public event EntryUpdate AfterGuiUpdate;
        public event EntryUpdate Refresh;

        /// <summary>
        /// Unregistered objects are ignored. Unless Force is set, a value equal to the cached one
        /// is skipped. BeforeUpdate receives the cached item before the write. AfterGdvUpdate
        /// receives a clone of the incoming object and is raised inside the same lock that
        /// WriteDataToGdv takes.
        /// </summary>
        public void WriteDataToGui(IDataObject Object, bool Force)
        {
            IDataObject item = null;
            item = _dataCache.GetItem(Object);
            if( item == null )  // not registered object
                return;
            
            if (!Force && item.SameValue(Object))
                return;

            if (BeforeUpdate != null)
                BeforeUpdate(item);

            lock ( _dataCache )
            {
                _dataCache.WriteData(Object);

                if (AfterGdvUpdate != null)
                    AfterGdvUpdate(Object.Clone());
            }
        }

        /// <summary>
        /// Leaves the cache untouched. It only raises AfterGuiUpdate with the object itself, not a
        /// clone, while holding the cache lock.
        /// </summary>
        public void WriteDataToGdv(IDataObject Object)
        {
            lock (_dataCache)
            {                
                if (AfterGuiUpdate != null)
                    AfterGuiUpdate(Object);
            }
        }

        public bool ContainsDataObject(DataObjectID dataObjectID)
        {
            return _dataCache.Contains(dataObjectID);
        }
		
		public void RefreshData(List<DataObjectID> Objects)
        {
			NotifyConsumer(Objects, Refresh);
        }

		/// <summary>
		/// Does nothing without subscribers. IDs with no cached entry are skipped.
		/// </summary>
		private void NotifyConsumer(List<DataObjectID> Objects, EntryUpdate NotifySet)
        {
			
            foreach (DataObjectID const_ID in Objects)
            {
				IDataObject data = _dataCache[const_ID];

                if ((NotifySet != null) && (data != null))
                {
                   NotifySet(data);
                }
            }
        }

        public void EnqueueCommand(Command cmd)
        {
            if (cmd == null)
                return;

            lock (_commandQueue)
            {
                _commandQueue.Enqueue(cmd);
            }
        }

        private Command DequeueCommand()
        {
            lock (_commandQueue)
            {
                return _commandQueue.Dequeue();
            }
        }

        private int CommandCount
        {
            get
            {
                lock (_commandQueue)
                {
                    return _commandQueue.Count;
                }
            }
        }

        /// <summary>
        /// Runs until the queue is empty, so commands enqueued by a running command are also
        /// executed in the same call. Returns true if any executed command set
        /// HasModelCacheChanged.
        /// </summary>
        public bool HandleCommands()
        {
            bool ret = false;

            while (CommandCount != 0)
            {
                Command Cmd = _commandQueue.Dequeue();

                if (Cmd != null)
                {
                    Cmd.Execute();

                    if (Cmd.HasModelCacheChanged )
                        ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Holds the queue lock for the whole run, so EnqueueCommand on other threads waits until
        /// every queued command has finished. The lock is reentrant, so CommandCount's own lock and
        /// enqueues from inside Execute on the same thread still work.
        /// </summary>
        public bool HandleCommandsSynchronized()
        {
            bool ret = false;
            lock( _commandQueue )
            {
                ret = HandleCommands();
            }
            return ret;
        }

        /// <summary>
        /// Raises AfterGdvUpdate with a clone, without writing to the cache or taking its lock.
        /// </summary>
        public void NotifyChanged(IDataObject item)
        {            
            if (AfterGdvUpdate != null)
            {
                AfterGdvUpdate(item.Clone());
            }
        }

        public void ClearCache()
        {
            _dataCache.Clear();
        }
    }
}

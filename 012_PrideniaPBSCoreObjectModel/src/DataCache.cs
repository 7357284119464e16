using System.Collections.Generic;
using Pridenia.PBS.Core.Contract;
using System;

namespace Pridenia.PBS.Core.ObjectModel
{
    public class DataCache
    {
        private Dictionary<DataObjectID, IDataObject> _Cache;
        private object _cachelock;
        private readonly IModelCache _modelCache;

        public DataCache(IModelCache modelCache)
        {
            _modelCache = modelCache;
            _Cache = new Dictionary<DataObjectID, IDataObject>();
            _cachelock = new object();
        }

        public int Size
        {
            get
            {
                lock (_cachelock)
                {
                    return _Cache.Count;
                }
            }
        }

        public IDataObject this[DataObjectID index]
        {
            get
            {
				if (index == null)
					throw new System.NullReferenceException();
				
				IDataObject value = null;
                lock (_cachelock)
                {
                    _Cache.TryGetValue(index, out value);
                }

                return value;
            }
        }

        /// <summary>
        /// Reference-counted add: an existing entry only gains a reference, a new one is created,
        /// stored and registered. Returns true only when a new object was created. A ComponentId of
        /// zero, or one the device refuses to register, is ignored.
        /// </summary>
        public bool AddObject(DataObjectID Object)
        {
            var result = false;
            if (Object.ComponentId > 0)
            {
                IDataObject objFromCache = null;
				
				lock (_cachelock)
				{
					if (_Cache.TryGetValue(Object, out objFromCache))
					{
						objFromCache.AddRef();
					}
					else
					{
						var newObj = ObjectFactory.CreateObject(Object);
						_Cache.Add(Object, newObj);
						try
						{
							newObj.RegisterDataPoints(_modelCache.GdvApi, _modelCache.UpdateHandler);
							result = true;
						}
						catch (Exception)
						{
							// The device has no such object: the id stays unknown (GetObject gives a NoObject).
							newObj.UnRegisterDataPoints(_modelCache.GdvApi);
							_Cache.Remove(Object);
						}
					}
				}
            }

            return result;
        }

        public bool Contains(DataObjectID Object)
        {
            lock (_cachelock)
            {
                return _Cache.ContainsKey(Object);
            }
         }

        /// <summary>
        /// Each listed object loses one reference and leaves the cache, with its data points
        /// unregistered, only when its count drops to zero or below. Returns true if at least one
        /// object was removed; ids that are not cached are skipped.
        /// </summary>
        public bool RemoveObjectRange(List<DataObjectID> Objects)
		{
			Boolean ret = false;
			lock (_cachelock)
			{
				// remove all single objects from cache
				foreach (var Object in Objects)
				{
					IDataObject objFromCache;
					if (_Cache.TryGetValue(Object, out objFromCache))
					{
						var refCount = objFromCache.Release();
						if (refCount <= 0)
						{
							_Cache.Remove(Object);
							objFromCache.UnRegisterDataPoints(_modelCache.GdvApi);
							ret = true;
						}
					}
				}
			}

			return ret;
		}

        /// <summary>
        /// Browsers run while the lock is held, so they must not call back into this cache from
        /// another thread.
        /// </summary>
        public void BrowseCache(ICacheBrowse Browse)
        {
            lock (_cachelock)
            {
                foreach (var objPair in _Cache)
                {
                    objPair.Value.ObjectBrowse(Browse);
                }
            }
        }

        public void BrowseCache(IBaseCacheBrowse Browse)
        {
            lock (_cachelock)
            {
                foreach (var objPair in _Cache)
                {
                    Browse.Browse(objPair.Value);
                }
            }
        }

        public IDataObject GetItem(IDataObject Object)
        {
            lock (_cachelock)
            {
                return this[Object.InstObjectType];
            }
        }

        public void WriteData(IDataObject Object)
        {
            lock (_cachelock)
            {
                // A clone is stored so later changes by the caller do not reach the cached object.
                _Cache[Object.InstObjectType] = Object.Clone();
            }
        }

		public void Clear()
		{
            lock (_cachelock)
            {
                _Cache.Clear();
            }
		}
    }
}

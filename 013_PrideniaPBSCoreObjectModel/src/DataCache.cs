/*
 * Holds the live data objects of a model cache, keyed by DataObjectID, with every access to the
 * dictionary made under one lock. AddObject creates and registers an object on the first request
 * and counts each later request as another reference. RemoveObjectRange releases those references
 * and unregisters the objects whose count reaches zero. WriteData replaces an entry with a clone,
 * while GetItem and the indexer return the stored instance itself. ModelCacheFactory creates a new
 * ModelCache on each call.
 */
namespace Pridenia.PBS.Core.ObjectModel
{
    #region namespace declarations

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Pridenia.PBS.Core.Contract;

    #endregion namespace declarations

    public class DataCache
    {
        private Dictionary<DataObjectID, IDataObject> _Cache;
        private object _cachelock;
        private IModelCache _modelCache;

        public DataCache(IModelCache modelCache)
        {
            _modelCache = modelCache;
            _Cache = new Dictionary<DataObjectID, IDataObject>();
            _cachelock = new object();
        }

        public Int32 Size
        {
            get
            {
                lock (_cachelock)
                {
                    return (_Cache.Count);
                }
            }
        }

        public IDataObject this[DataObjectID index]
        {
            get
            {

                if (index == null)
                    throw new System.NullReferenceException();

                IDataObject rv = null;

                lock (_cachelock)
                {
                    _Cache.TryGetValue(index, out rv);
                }

                return (rv);
            }
        }

        public Boolean AddObject(DataObjectID Object)
        {
            // An id with ComponentId 0 is refused: the method returns false and nothing is cached.
            if (Object.ComponentId <= 0)
            { // Nicht möglich für HG PBox
                return (false);
            }
            else
            {

                lock (_cachelock)
                {
                    IDataObject item = null;

                    // A repeat add raises the reference count and returns false. The entry then
                    // stays until RemoveObjectRange has released it once for each add.
                    if (_Cache.TryGetValue(Object, out item))
                    {
                        // Objekt gibts schon
                        item.AddRef();
                        return (false);
                    }

                    IDataObject DataObject = ObjectFactory.CreateObject(Object);
                    _Cache.Add(Object, DataObject);
                    // Registration runs while the lock is still held, so no other thread can reach
                    // the new entry through the cache before its data points are registered.
                    DataObject.RegisterDataPoints(_modelCache.GdvApi, _modelCache.UpdateHandler);

                    return (true);
                }
            }
        }

        public Boolean Contains(DataObjectID Object)
        {
            lock (_cachelock)
            {
                return _Cache.ContainsKey(Object);
            }
        }

        public Boolean RemoveObjectRange(List<DataObjectID> Objects)
        {
            Boolean rv = false;
            var Unregister = new List<IDataObject>();

            lock (_cachelock)
            {
                foreach (DataObjectID Object in Objects)
                {
                    IDataObject item;
                    if (_Cache.TryGetValue(Object, out item))
                    {
                        // Release returns the count that is left; because the value is unsigned,
                        // the test below matches only zero. Ids that are not in the cache are
                        // skipped.
                        uint c = item.Release();
                        // The entry is removed only once its last reference is released, and its
                        // data points are unregistered after the lock. The method returns true if
                        // at least one entry was removed.
                        if (c <= 0)
                        {
                            _Cache.Remove(Object);
                            Unregister.Add(item);

                            rv = true;
                        }
                    }
                }
            }

            foreach (IDataObject item in Unregister)
            {
                item.UnRegisterDataPoints(_modelCache.GdvApi);
            }

            return (rv);
        }

        public void BrowseCache(ICacheBrowse Browse)
        {
            lock (_cachelock)
            {
                // The browser runs under the lock, so it must not add or remove cache entries
                // while the dictionary is being enumerated.
                foreach (var Item in _Cache)
                {
                    Item.Value.ObjectBrowse(Browse);
                }
            }
        }

        public void BrowseCache(IBaseCacheBrowse Browse)
        {
            lock (_cachelock)
            {
                foreach (var Item in _Cache)
                {
                    // The same rule holds here, and Browse receives each stored instance itself,
                    // not a copy.
                    Browse.Browse(Item.Value);
                }
            }
        }

        public IDataObject GetItem(IDataObject Object)
        {
            lock (_cachelock)
            {
                // Looks up by the object's InstObjectType. The indexer takes the same lock again,
                // which a .NET Monitor lock allows on the same thread.
                return this[Object.InstObjectType];
            }
        }

        public void WriteData(IDataObject Object)
        {
            lock (_cachelock)
            {
                // Stores a clone, so later changes to the caller's object do not reach the cache.
                // An absent key is inserted without registering data points or changing any
                // reference count.
                _Cache[Object.InstObjectType] = Object.Clone();
            }
        }

        public void Clear()
        {
            lock (_cachelock)
            {
                // Drops every entry without releasing it or unregistering its data points.
                _Cache.Clear();
            }
        }
    }

    public class ModelCacheFactory : IModelCacheFactory
    {
        public ModelCacheFactory()
        {
        }

        public IModelCache CreateModelCache()
        {
            return (new ModelCache());
        }
    }
}

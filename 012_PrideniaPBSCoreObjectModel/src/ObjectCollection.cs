/*
 * Wraps a List of data objects. Remove and Contains match entries by InstObjectType rather than by
 * reference, so two different objects of the same object type count as the same entry. Enumeration
 * and Count pass straight through to the inner list.
 */
using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    public class ObjectCollection<T> : IEnumerable<T> where T : IDataObject
    {

        private List<T> _list = new List<T>();

        public void Add(T item)
        {
            _list.Add(item);
        }

        /// <summary>
        /// Removes only the first entry whose InstObjectType matches. tmplist is the same list, not
        /// a copy, so the return right after the Remove call is needed; continuing the foreach
        /// after changing the list throws InvalidOperationException.
        /// </summary>
        public void Remove(T item)
        {
            List<T> tmplist = _list;
            foreach (T Object in tmplist)
            {
                if (Object.InstObjectType == item.InstObjectType)
                {
                    _list.Remove(Object);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true if any entry has the same InstObjectType as item. A null item throws
        /// NullReferenceException when its InstObjectType is read.
        /// </summary>
        public bool Contains(T item)
        {            
            List<T> tmplist = _list;
            foreach (T Object in tmplist)
            {
                if (Object.InstObjectType == item.InstObjectType)
                {
                    return true;
                }
            }

            return false;
        }

        public int Count
        {
            get { return _list.Count; }
        }

        #region IEnumerable<T> Members

        /// <summary>
        /// Returns the list's own enumerator, so changing the collection while enumerating makes
        /// the next MoveNext throw.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion
    }
}

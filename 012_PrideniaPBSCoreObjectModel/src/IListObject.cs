/*
 * List contract for data objects that are themselves data objects. The non-generic IListObject
 * gives the count, a maximum size, activity per index, the child type, clearing and adding.
 * IListObject<T> adds typed indexing, ToArray and AddRange.
 */
using System.Collections;
using Pridenia.PBS.Core.ObjectModel;
using System.Collections.Generic;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    public interface IListObject : IEnumerable, IDataObject
    {
        int Count { get; }

        uint MaxListCount { get; }

        /// <summary>
        /// IsActive takes a uint index, whereas the typed indexer takes an int.
        /// </summary>
        bool IsActive(uint index);

        DataObjectType ChildDataObjectType { get; }

        void Clear();

        void Add(IDataObject component);

        void RegisterNextDataPoint(IGDVAPI gdvapi, ValueUpdateHandler updateMethod);
    }

    public interface IListObject<T> : IListObject, IEnumerable<T>
    {
        /// <summary>
        /// Creates an array of typed elements of List.
        /// </summary>
        /// <returns>The filled array.</returns>
        T[] ToArray();

        void AddRange(T[] objects); 

        T this[int index]
        {
            get;
        }
    }
}

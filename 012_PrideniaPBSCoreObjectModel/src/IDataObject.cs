/*
 * Common contract for cached model objects: reference counting through AddRef and Release,
 * filtering by DataObjectID, visiting through ICacheBrowse, comparing with SameValue and cloning,
 * and registering its data points with the GDV API so that value updates reach a handler.
 */
using System.Collections.Generic;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;

namespace Pridenia.PBS.Core.ObjectModel
{
    public interface IDataObject
    {
        int AddRef();

        int Release();

        bool ValidDataObject(DataObjectID Filter);

        void ObjectBrowse(ICacheBrowse Browse);

        DataObjectID InstObjectType { get; }

        uint ComponentId { get; set; }

        // Indicates weather to create internal shadow buffer in
        // write function or just send writes to GDV
        bool FirstReadIn { get; set; }

        List<DataPointID> DataPointIDs { get;}

        bool SameValue(IDataObject Src);

        IDataObject Clone();

        void CreatePreObject();

        void RegisterDataPoints(IGDVAPI gdvapi, ValueUpdateHandler updateMethod);

        void UnRegisterDataPoints(IGDVAPI gdvapi);

        /// <summary>
        /// WriteValue addresses one data point by its name and passes an untyped value.
        /// </summary>
        void WriteValue(string dataPointName, object value);
    }
}

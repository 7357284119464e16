/*
 * Cache of data objects keyed by DataObjectID, tied to a GDV API and an update handler. Objects
 * are added, removed, looked up and refreshed, and changes are written to the GUI or to GDV.
 * Commands are queued and then handled, and subscribers learn of updates through EntryUpdate
 * events.
 */
using System;
using System.Collections.Generic;
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;

namespace Pridenia.PBS.Core.ObjectModel
{
    public interface IModelCache
    {
        IGDVAPI GdvApi { get; set; }

        ValueUpdateHandler UpdateHandler { get; set; }

        /// <summary>
        /// The single and range forms of add and remove return bool, while RefreshData takes a list
        /// and returns nothing.
        /// </summary>
        bool AddDataObject(DataObjectID Object);

        bool AddDataObjectRange(List<DataObjectID> Objects);

        event EntryUpdate AfterGdvUpdate;

        event EntryUpdate AfterGuiUpdate;

        event EntryUpdate BeforeUpdate;

        void BrowseCache(ICacheBrowse Browse);

        void BrowseCache(IBaseCacheBrowse Browse);

        IDataObject GetObject(DataObjectID Object);

        event EntryUpdate Refresh;

        void RefreshData(List<DataObjectID> Objects);

        bool RemoveDataObject(DataObjectID Object);

        bool RemoveDataObjectRange(List<DataObjectID> Objects);

        void WriteDataToGui(IDataObject Object, bool Force);

        void WriteDataToGdv(IDataObject Object);

        void EnqueueCommand(Command cmd);

        bool HandleCommands();

        bool HandleCommandsSynchronized();

        void NotifyChanged(IDataObject item);

        bool ContainsDataObject(DataObjectID dataObjectID);

        void ClearCache();
    }
}

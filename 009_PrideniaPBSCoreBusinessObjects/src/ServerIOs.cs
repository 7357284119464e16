/*
 * Holds one ServerIO child for each IOInfo-marked property of the object-model ServerIO type. Get
 * goes through the CSLA data portal, whose fetch registers the server data object, reads it and
 * builds the children from clones of it. Saving the list stores each dirty child, and Dispose
 * unhooks every child's update handler.
 */
using System;
using System.Data;
using System.Reflection;
using Csla;
using Csla.Data;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.BusinessObjects.Helper;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;

using CoreFunctions = Pridenia.PBS.Core.BusinessObjects.Helper.Functions;
using ServerIO08 = Pridenia.PBS.Core.ObjectModel.ServerIO;

namespace Pridenia.PBS.Core.BusinessObjects 
{
    /// <summary>
    ///   Enthält die Sammlung der ServerIO-Objekte.
    /// </summary>
    [Serializable]
    public class ServerIOs : BusinessListBase<ServerIOs, ServerIO>, IDisposable
    {
        #region Methoden

        /// <summary>
        /// Linear search that returns the first child with a matching KeyName, or null if none
        /// matches.
        /// </summary>
        public ServerIO GetByKeyName(string keyName)
        {
            foreach (var sio in this)
            {
                if (sio.KeyName == keyName)
                    return sio;
            }
            return null;
        }

        #endregion

        #region Object creation

        public static ServerIOs Get()
        {
            return DataPortal.Fetch<ServerIOs>(new Criteria(DataObjectType.ServerIO08));
        }

        /// <summary>
        /// Scans the data object's property dictionary for a property with the given name and
        /// returns null if there is none.
        /// </summary>
        private static PropertyInfo GetPropInfo(string name, ServerIO08 so)
        {
            foreach (var key in so.GetDict.Keys)
            {
                var info = so.GetDict[key];
                if (info.PropInfo.Name == name)
                    return info.PropInfo;
            }
            return null;
        }

        [RunLocal()]
        protected override void DataPortal_Fetch(object crit)
        {
            try
            {
                // List change events stay off while the list is rebuilt, and the finally block
                // turns them back on even if loading throws.
                RaiseListChangedEvents = false;

                Clear();
                var criteria = crit as Criteria;

                var id = new DataObjectID(criteria.DataObjectType);
                var serverInterface = ServerInterface.Instance;
                serverInterface.AddObject(id);
                var dataObject = serverInterface.GetData(id);

                // When no data comes back, or it has another type id, the list stays empty.
                if (dataObject != null && dataObject.InstObjectType.TypeId == DataObjectType.ServerIO08)
                    FillList((ServerIO08)dataObject);
               
            }
            finally
            {
                RaiseListChangedEvents = true;
            }
        }

        internal void FillList(ServerIO08 iDataObject)
        {
            var serverIOType = typeof(ServerIO08);
            var infoType =typeof(IOInfo);

            // One child is built for each property of the object-model type that carries IOInfo.
            foreach (var propertyInfo in Pridenia.PBS.Core.ObjectModel.CoreFunctions.GetPropertiesByAttribute(serverIOType, infoType))
            {
                // Referenz wird geklont wegen aktualisierungsproblemen
                var sio = new ServerIO((ServerIO08)iDataObject.Clone(), propertyInfo);
                Add(sio);
            }
        }

        private bool _isDisposed;

        /// <summary>
        /// Disposes each child only on the first call; later calls do nothing.
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                _isDisposed = true;
                foreach (var serverIo in this)
                {
                    serverIo.Dispose();
                }
            }
        }

        [RunLocal()]
        protected override void DataPortal_Update()
        {
            // Only dirty children are stored; each child's Store queues its own transaction
            // command and starts its own update block.
            if (!IsDirty || !IsValid)
                return;
            // Die Kommunizierenden Objekte werden asynchron gespeichert
            foreach (var serverIo in this)
            {
                if (serverIo.IsDirty)
                {
                    serverIo.Store();
                }
            }
        }
        #endregion
    }
}

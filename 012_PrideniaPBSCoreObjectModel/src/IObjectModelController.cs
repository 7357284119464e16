using System;
using System.Collections.Generic;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Entry point to the object model; Boot, then ConnectedToServer, DisconnectedFromServer and
    /// Shutdown mark the lifecycle.
    /// </summary>
    public interface IObjectModelController
    {
        /// <summary>
        /// The API is passed as object, so callers can do this without referencing the GDV API
        /// types.
        /// </summary>
        void Boot(object gdvApi);
        void ConnectedToServer(bool offlineMode);
        void DisconnectedFromServer();
        void Shutdown();
        
        void AddObject(DataObjectID Object);

        void RemoveObject(DataObjectID Object);

        IDataObject CreateObject(DataObjectType Type, string name);

        /// <summary>
        /// Pass true to get a clone you can edit and then hand to WriteDataObject.
        /// </summary>
        IDataObject GetData(DataObjectID Data, bool getCloneForWrite);

        List<IDataObject> GetDataFromParent(DataObjectID Data, DataObjectID ParentData, bool getCloneForWrite);

        /// <summary>
        /// Looks up a result object inside the tree object given as Parent.
        /// </summary>
        IDataObject GetDataInTreeObject(DataObjectID ResultData, DataObjectID Parent);

        void DeleteObject(IDataObject Object);

        void WriteDataObject(IDataObject Object);

        event ModelEntryUpdate AfterUpdate;

        /// <summary>
        /// Used to write directly into the value layer of the server.
        /// No caching will be performed. Only use this function to write data in a transaction.
        /// </summary>
        void EnqueueCommand(Command cmd);

        /// <summary>
        /// Transaction method.
        /// </summary>
        /// <returns>TransactionCommand to schedule a command sequence to GDV</returns>
        TransactionCommand CreateTransactionCommand();

        event ModelEntryUpdate BeforeUpdate;

        event ModelEntryUpdate Refresh;

        /// <summary>
        /// Same as GetData for several objects; the result order is not promised here.
        /// </summary>
        List<IDataObject> GetDataRange(List<DataObjectID> Data);

        void RemoveObjectRange(List<DataObjectID> Objects);

        void AddObjectRange(List<DataObjectID> Objects);

        bool ContainsObject(DataObjectID dataObjectID);

        /// <summary>
        /// Reads datapoints of <c>index</c> directly from the value layer. 
        /// If an <c>updateMethod</c> is given the datapoint will be regitered.
        /// </summary>
        /// <param name="name">The name of the datapoint.</param>
        /// <param name="index">use <c>0</c> for nonlist values.</param>
        /// <param name="updateMethod">Use a Update method if you want to observe the value. If only a temporary reading 
        /// is done just pass <c>null</c>. No deregistration is done in this method!</param>
        /// <returns>Returns the datapoint from the value layer.</returns>
        object ReadDataPoint(string name, uint index, DataPointChanged updateMethod);

        /// <summary>
        /// Writes a datapoint directly to the value layer.
        /// </summary>
        void WriteDataPoint(string name, uint index, object value);

        /// <summary>Sucht ein Kontaktobjekt, kommt nach dem Ticket-Verfahren</summary>
        /// <param name="obj">Das Objekt, das gesucht wird</param>
        /// <returns>Ein Ticket</returns>
        object GetTeachInTicket(IDataObject obj);

        /// <summary>Gibt ein Kontaktobjekt zurück an den Pool</summary>
        /// <param name="obj">Das Objekt, für das das Ticket vergeben wurde</param>
        /// <param name="ticket">Das Ticket für den Eintrag</param>
        void RevokeTeachInTicket(IDataObject obj, object ticket);

        /// <summary>Prüft, ob ein TeachIn-Ticket vergeben ist</summary>
        /// <returns>true, wenn ein TeachIn-Ticket vergeben ist</returns>
        bool IsTeachInClaimed();

        /// <summary>
        /// Lässt alle Komponenten, einem Raum zugewiesen sind, blinken.
        /// </summary>
        /// <param name="location">Raum für den alle Komponenten blinken sollen.</param>
        /// <param name="blink">Lass lie Komponenten blinken oder beende das Blinken.</param>

        void LetComponentsBlink(ILocation location, bool blink);

        /// <summary>
        /// Lists the data points the value layer knows about.
        /// </summary>
        List<IDatapointInfo> GetDatapointList();

        event TeachInResultChangeHandler TeachInResultChanged;

        GdvFileTransfer GetFileTransfer();

        GdvPrideniaDumpTransfer GetPrideniaDumpTransfer();
        /// <summary>
        /// Event, wenn die Watchdogzeit abgelaufen ist
        /// </summary>
        event EventHandler<WatchdogEventArgs> WatchdogTimeout;

        /// <summary>
        /// Starts a server button action over the bus; ResetCMD holds the reset commands.
        /// </summary>
        void PressServerButton(ServerButton button);

        /// <summary>
        /// Returns an encrypted form of the password; the method used isn't shown here.
        /// </summary>
        string EncryptPassword(string password);

        /// <summary>
        /// Room ids are ushort here, while MoveRoomToRoomgroup takes uint ids.
        /// </summary>
        int CreateNewRoomGroup(string name, List<ushort> roomIds);

        /// <summary>
        /// The int result is a status code whose meanings are not defined here.
        /// </summary>
        int MoveRoomToRoomgroup(uint roomId, uint roomGroupId); 

        /// <summary>
        /// Progress is reported through ReconnectingStateChanged.
        /// </summary>
        void StartReconnectWithoutDisconnect();

        event ReconnectingStateChangedHandler ReconnectingStateChanged;

        void WriteHeatOnPumpDelay(ILocation location, float delay);
    }
}

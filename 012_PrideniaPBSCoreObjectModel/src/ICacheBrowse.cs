/*
 * Typed visitor over cached data objects, with one Browse overload for each concrete object type.
 * IDataObject.ObjectBrowse and IModelCache.BrowseCache both accept it, while IBaseCacheBrowse is
 * the single-method alternative. Overload resolution picks a method by the static type at the call
 * site, and no overload takes IDataObject, so a value typed only as IDataObject cannot be passed
 * here; the call has to be made where the concrete type is known.
 */
using Pridenia.PBS.Core.ObjectModel;
using System;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Adding a data object type means adding an overload here, and every implementer of this
    /// interface must then implement it too.
    /// </summary>
    public interface ICacheBrowse
    {
        // Dinge die captured werden:	
        void Browse(NoObject Object);
        void Browse(TimeOfDay Object);
        void Browse(ObjectInfo Object);
        /// <summary>
        /// Items and their list containers, such as Room and Rooms or Pump and Pumps, get separate
        /// overloads, so a walk that needs both must handle each of them.
        /// </summary>
        void Browse(Room Object);
        void Browse(RoomGroup Object);
        void Browse(Pump Object);
        void Browse(Component Object);
        void Browse(Components Object);
        void Browse(Rooms Object);
        void Browse(RoomGroups Object);
        void Browse(Pumps Object);
        void Browse(ServerStatus Object);
        void Browse(RUI Object);
        void Browse(RUIs Object);
        void Browse(TreeObjects Object);
        void Browse(CANPump Object);
        void Browse(CANPumps Object);
        void Browse(CANRuis Object);
        void Browse(HCIRC Object);
        void Browse(HCIRCs Object);
        void Browse(HeaterCircuitControl Object);
        void Browse(HeaterCircuitControls Object);
        void Browse(WindowContactPump Object);
        void Browse(WindowContactRUI Object);
        void Browse(PumpNTCSensorFP Object);
        void Browse(PumpNTCSensorRP Object);
        void Browse(GSD Object);
        void Browse(Locations Object);
        void Browse(ServerIO Object);
        void Browse(ErrorInfos Object);
        void Browse(CANPumpGroup Object);
        void Browse(CANRuiGroup Object);
        void Browse(CANRtsGroup Object);
        void Browse(CANZbgGroup Object);
        void Browse(CANRootGroup Object);
        void Browse(CANGateway Object);
        void Browse(CANGateways Object);
        void Browse(CANGatewayGroup Object);
        void Browse(Gateway Object);
        void Browse(Gateways Object);
        void Browse(GatewayGroup Object);
        void Browse(WindowContacts Object);
        void Browse(CANRui Object);
        void Browse(Heater Object);
        void Browse(User Object);
        void Browse(Users Object);
    }
}

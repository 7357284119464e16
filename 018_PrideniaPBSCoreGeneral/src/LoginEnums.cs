using System;

namespace Pridenia.PBS.Core.General
{
    /// <summary>
    /// GDV dongle states.
    /// </summary>
    public enum GDVDongleState
    {
        /// <summary>
        /// No dongle is connected
        /// </summary>
        NoDongleConnected = 0,
        /// <summary>
        /// A valid dongle is connected
        /// </summary>
        ValidDongleConnected,
        /// <summary>
        /// Multiple dongles are connected.
        /// </summary>
        MultipleDonglesConnected,
        Disconnected = NoDongleConnected,
        NoDongle = NoDongleConnected,
        DongleNotConnected = NoDongleConnected,
        Valid = ValidDongleConnected,
        ValidDongleRoleAssigned = ValidDongleConnected,
        DongleFound = ValidDongleConnected,
        TooManyDongleConnected = MultipleDonglesConnected,
        GDVDongleTooMany = MultipleDonglesConnected,
        MoreThanOneValidDongleConnected = MultipleDonglesConnected,
        TooManyDongles = MultipleDonglesConnected
    }

    /// <summary>
    /// User roles.
    /// </summary>
    public enum UserRole : uint
    {
        /// <summary>
        /// No role
        /// </summary>
        None = 0,
        /// <summary>
        /// Building control.
        /// </summary>
        BuildingControl = 1000,
        /// <summary>
        /// Factory service.
        /// </summary>
        FactoryService = 2100,
        /// <summary>
        /// Service.
        /// </summary>
        Service = 2200,
        /// <summary>
        /// Object manager.
        /// </summary>
        ObjectManager = 2300,
        /// <summary>
        /// Roles a licence dongle assigns to a service-centre client.
        /// </summary>
        ClientsLocalOnly = 3100,
        ClientsWan = 3200,
        NotAssigned = None,
        Test = None,
        Admin = BuildingControl,
        LORROBEXService = FactoryService,
        LorrobexService = FactoryService,
        Wiloservice = FactoryService,
        EWService = Service,
        FacilityObjectManager = ObjectManager,
        Facilitymanager = ObjectManager,
        // Names the trend analyzer checks: series choice for managers, layout choice and additional
        // data (window and PDF) for the service that sets objects up, no pump charts for managers.
        ESCRoleManager = ObjectManager,
        PBSLocationModuleEditObjectSetup = Service,
        AdmObExpertLevel = Service,
        ExpUserRole = ObjectManager
    }
}

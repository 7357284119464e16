/*
 * Lists the UI contexts. Only the first eight members have distinct values, 0 through 7. Most
 * names after them are aliases, so ServiceDetail, Device and ServerLog all equal ServiceTab and
 * compare equal to it. Numbering jumps to 100 at Validating, and the members after it count on
 * from there, with Undefined at 101 and Unknown at 115.
 */
namespace Pridenia.PBS.Infrastructure.Interface
{
    public enum UIContext
    {
        NoContext,
        LogOnTab,
        ObjectManagement,
        Heating,
        TrendAnalyze,
        ServiceTab,
        RoomAssignment,
        ChangePassword,
        /// <summary>
        /// From here each name reuses an earlier value. A switch on UIContext can list only one
        /// name per value, since the other names would be duplicate case labels.
        /// </summary>
        StartContent = LogOnTab,
        ContextStart = LogOnTab,
        ContextHeating = Heating,
        ContextRoomAdmin = ObjectManagement,
        ContextHardware = TrendAnalyze,
        ContextService = ServiceTab,
        AssignmentNodeSlave = RoomAssignment,
        Start = LogOnTab,
        None = NoContext,
        Default = NoContext,
        Label = Heating,
        Entity = ObjectManagement,
        Object = TrendAnalyze,
        TrendAnalyzeManagement = TrendAnalyze,
        ComponentCommissioning = ServiceTab,
        Using = ServiceTab,
        // The Service tab's buttons (protocol and server modules) share the tab's context.
        Service = ServiceTab,
        ServiceDetail = ServiceTab,
        Device = ServiceTab,
        ServiceProtocol = ServiceTab,
        ServiceProtocolSystemDocumentation = ServiceTab,
        Main_SystemSettings = ServiceTab,
        Main_Diagnostics = ServiceTab,
        ServerLog = ServiceTab,
        ServerIoTest = ServiceTab,
        ServerCommissioning = ServiceTab,
        Commissioning = ServiceTab,
        CommissioningContext = ServiceTab,
        /// <summary>
        /// Commisioning, spelled with one s, equals RoomAssignment, whereas Commissioning equals
        /// ServiceTab.
        /// </summary>
        Commisioning = RoomAssignment,
        ServicePanel = ServiceTab,
        Diagnosis = ServiceTab,
        Room = ServiceTab,
        /// <summary>
        /// Contexts and phases the detail views check for but nothing here sets; kept distinct so
        /// those checks never match a real context.
        /// </summary>
        Validating = 100,
        Undefined,
        AssignmentNodeAddressRtu,
        AssignmentNodeAddressMbd,
        ReportSlaveState,
        StockUpdate,
        Proxy,
        Debtor,
        Advocate,
        Definition,
        Test,
        TestDetail,
        View1,
        CommissioningWizardContext,
        Set,
        Unknown
    }
}

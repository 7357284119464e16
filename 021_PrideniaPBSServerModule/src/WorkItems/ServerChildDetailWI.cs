/*
 * Builds the server's detail tabs and loads the server objects they use. InitDetails adds a
 * service-functions tab and a diagram tab. It fills the service-functions tab with firmware
 * update, GPF analysis, configuration upload, offline preparation, data point editing and reboot
 * views, and the diagram tab with a diagram view. Two of these views are added indirectly through
 * ActionCatalogService; their handlers at the end of the class cast the sender back to this
 * workitem and store the view in its fields. LoadData copies the object key from State and puts
 * six business objects into State under fixed names.
 */
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.ProtocolModule.WorkItems;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

using Pridenia.PBS.ServerModule.Constants;

namespace Pridenia.PBS.ServerModule.WorkItems
{
    /// <summary>
    /// Child detail workitem for the server.
    /// </summary>
    public sealed class ServerChildDetailWI : DetailBaseTabWorkItem
    {
        /// <summary>
        /// Internal, and written only by OnAddDataPointEditor through the workitem cast from its
        /// sender, not directly in InitDetails.
        /// </summary>
        internal EditDatapointEntryView _editDatapointEntryView;
        private RebootServerView _rebootServerView;
        private FirmwareUpdateView _firmwareUpdateView;
        private ConfigurationUploadView _configurationUploadView;
        private GPFAnalyzeView _gpfAnalyzeView;
        private PrepareOfflineModeView _prepareOfflineModeView;
        private ShowDiagramView _showDiagramView;

        /// <summary>
        /// Initialize the components.
        /// </summary>
        protected override void InitDetails()
        {
            // Both tab workspaces must exist before any Show call below, since every view is
            // placed by indexing TabWorkspaces with these two keys.
            AddTabWorkspace(TabWorkspace.PluginComponents, Resources.TabServiceFunctionsTitle);
            AddTabWorkspace(TabWorkspace.Diagram, Resources.TabServiceDiagramsTitle);

            // Firmware Update Info
            var info = new FlowSmartPartInfo(FlowDisplayTypes.Compact, SmartPartSize.Large)
                                      {
                                          Title = Resources.ServerModuleWIFirmenwareUpdateTitle
                                      };
            _firmwareUpdateView = SmartPartHelper<FirmwareUpdateView>.GetOrCreateSmartPart(this, SmartPartNames.FirmwareUpdateView);
            TabWorkspaces[TabWorkspace.PluginComponents].Show(_firmwareUpdateView, info);

            //Gpf Analyze
            ActionCatalogService.Execute(ActionNames.AddGpfAnalyze, this, this, this);

            // Update Configuration
            var info2 = new FlowSmartPartInfo(FlowDisplayTypes.Compact, SmartPartSize.Large)
                            {
                                Title = Resources.ServerModuleWIConfigurationUpdateTitle,
                                Image = Resources._091005_Neu_einspielen_16t
                            };
            _configurationUploadView = SmartPartHelper<ConfigurationUploadView>.GetOrCreateSmartPart(this, SmartPartNames.ConfigurationUpdateView);
            TabWorkspaces[TabWorkspace.PluginComponents].Show(_configurationUploadView, info2);

            //Prepare offline mode
            if (!CoreService.IsOfflineMode)
            {
                // Offline preparation is only offered when the client is not already in offline
                // mode; in offline mode neither this view nor the reboot view below is created,
                // and their fields stay null.
                var info5 = new FlowSmartPartInfo(FlowDisplayTypes.Compact, SmartPartSize.Large)
                                                    {
                                                        Title = Resources.ServerModuleWIPrepareOfflineModeTitle
                                                    };
                _prepareOfflineModeView = SmartPartHelper<PrepareOfflineModeView>.GetOrCreateSmartPart(this, SmartPartNames.PrepareOfflineModeView);
                TabWorkspaces[TabWorkspace.PluginComponents].Show(_prepareOfflineModeView, info5);
            }

            //DataPoint Form
            ActionCatalogService.Execute(ActionNames.AddDataPointEditor, this, this, this);

            //Serverreboot
            if (!CoreService.IsOfflineMode)
            {
                // The reboot view is also skipped in offline mode, so _rebootServerView stays null
                // there.
                var info3 = new FlowSmartPartInfo(FlowDisplayTypes.Compact, SmartPartSize.Large)
                                {
                                    Title = Resources.ServerModuleWIServerRebootTitle,
                                    Image = Resources._091005_Reset_Server_16t
                                };
                _rebootServerView = SmartPartHelper<RebootServerView>.GetOrCreateSmartPart(this, SmartPartNames.RebootServerView);
                TabWorkspaces[TabWorkspace.PluginComponents].Show(_rebootServerView, info3);
            }

            // The diagram view uses FullSize with no SmartPartSize and goes to the Diagram tab
            // instead of PluginComponents.
            var info4 = new FlowSmartPartInfo(FlowDisplayTypes.FullSize)
                            {
                                Title = Resources.LocationModuleWIDiagramTitle,
                                Image = Resources._091005_Diagramme_ansehen_16t
                            };
            _showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, SmartPartNames.ShowPumpDiagramView);
            TabWorkspaces[TabWorkspace.Diagram].Show(_showDiagramView, info4);
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                // If State holds null under ObjectKey, ToString throws here and the catch below
                // logs it before any object is loaded.
                ObjectKey = State[StateNames.ObjectKey].ToString();
                // The six objects are assigned in order; if one Get throws, the later ones are not
                // assigned and State keeps whatever it held before under those names.
                AssignObjectToState(StateNames.BuildingInformationItem, BuildingInformation.Get());
                AssignObjectToState(StateNames.ServerStateItem, ServerState.Get());
                AssignObjectToState(StateNames.DataPointItem, DataPointEntry.GetNewEntry());
                AssignObjectToState(StateNames.ServerRebootItem, ServerReboot.Get());
                AssignObjectToState(StateNames.UpdateGPFItem, UpdateGPF.Get());
                AssignObjectToState(StateNames.UpdateConfigurationItem, UpdateConfiguration.Get());
            }
            catch (System.Exception ex)
            {
                // Errors are only logged and not rethrown, so the views can run with State entries
                // missing or left from an earlier load.
                Logging.LogError(LoggingStrings.RoomModuleWIErrorWhileGetServerObjects, ex, typeof(ServerChildDetailWI));
            }
        }

        /// <summary>
        /// Reached through ActionCatalogService.Execute in InitDetails, which passes this workitem
        /// as the caller; sender must be a ServerChildDetailWI or the cast throws
        /// InvalidCastException.
        /// </summary>
        [Action(ActionNames.AddDataPointEditor)]
        public void OnAddDataPointEditor(object sender, object target)
        {
            var wi = (ServerChildDetailWI)sender;
            var info = new FlowSmartPartInfo(FlowDisplayTypes.Compact, SmartPartSize.Large)
                           {
                               Title = Resources.ServerModuleWIDataPointTitle,
                               Image = Resources._091005_Bearbeiten_16t
                           };
            wi._editDatapointEntryView = SmartPartHelper<EditDatapointEntryView>.GetOrCreateSmartPart(wi, SmartPartNames.EditDatapointEntryView);
            wi.TabWorkspaces[TabWorkspace.PluginComponents].Show(wi._editDatapointEntryView, info);
        }

        /// <summary>
        /// Same pattern as OnAddDataPointEditor: the view is created under wi, shown in its
        /// PluginComponents tab and kept in wi._gpfAnalyzeView, while target is not used.
        /// </summary>
        [Action(ActionNames.AddGpfAnalyze)]
        public void OnAddGpfAnalyze(object sender, object target)
        {
            var wi = (ServerChildDetailWI)sender;
            var info = new FlowSmartPartInfo(FlowDisplayTypes.Compact, SmartPartSize.Large)
                           {
                               Title = Resources.ServerModuleWIAnalyzeGpfTitle,
                           };
            wi._gpfAnalyzeView = SmartPartHelper<GPFAnalyzeView>.GetOrCreateSmartPart(wi, SmartPartNames.GPFAnalyzeView);
            wi.TabWorkspaces[TabWorkspace.PluginComponents].Show(wi._gpfAnalyzeView, info);
        }
    }
}

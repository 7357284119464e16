/*
 * Builds the right-hand detail tabs for a GSD selection and fills this work item's state with the
 * objects those views read. InitDetails registers a service-functions tab and a diagrams tab. It
 * places the backup, browse and test views in the first tab and the diagram view in the second,
 * leaving out backup and test when CoreService reports offline mode. LoadData reads the object key
 * from state and publishes the GSD, browse and test items under their state names.
 */
namespace Pridenia.PBS.ServerModule.WorkItems
{
    using Pridenia.PBS.CommonModule;
    using Pridenia.PBS.CommonModule.WorkItems;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Library.UI;
    using Pridenia.PBS.ServerModule.Properties;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;

    /// <summary>
    ///   Represents a child layout containing right side information elements for the
    ///   <See cref="ServerDetailWI"/> 
    /// </summary>
    public sealed class GSDDetailChildWI : DetailBaseTabWorkItem
    {


        #region private vars
        /// <summary>
        /// These fields hold the views placed by InitDetails; in offline mode the backup and test
        /// fields are never assigned and stay null.
        /// </summary>
        private GSDBackupView _gsdBackupView;
        private GSDBrowseView _gsdBrowseView;
        private GSDTestView _gsdTestView;
        private ShowDiagramView _showDiagramView;
        #endregion

        #region DetailBaseTabStackWorkItem implementation
        /// <summary>
        ///     Adds all <see cref="TabWorkspace"/>s of this WorkItem to the device tab
        /// </summary>
        protected override void InitDetails()
        {

            // Both tabs are registered before any view is placed, because every Show call below
            // looks up TabWorkspaces by one of these two keys.
            AddTabWorkspace(TabWorkspace.Svct, Properties.Resources.TabServiceFunctionsTitle);
            AddTabWorkspace(TabWorkspace.Svcg, Properties.Resources.TabServiceDiagramsTitle);


            // Backup and test are online-only; browse and diagram are placed in either mode, so an
            // offline tab set holds just those two views.
            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo siGSDBackup = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize, SmartPartSize.Large);
                siGSDBackup.Title = Resources.ServerModuleWIGSDGetTitle;

                // create backup part
                _gsdBackupView = SmartPartHelper<GSDBackupView>.GetOrCreateSmartPart(this, "SmartPart://GSDBackupView");
                TabWorkspaces[TabWorkspace.Svct].Show(_gsdBackupView, siGSDBackup);
            }

            FlowSmartPartInfo siGSDReplace = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize, SmartPartSize.Large);
            siGSDReplace.Title = Resources.ServerModuleWIGSDBrowseTitle;
            siGSDReplace.Image = Resources.I080_GSD_bearbeiten_PBS_16;

            // create browse part
            _gsdBrowseView = SmartPartHelper<GSDBrowseView>.GetOrCreateSmartPart(this, "SmartPart://GSDBrowseView");
            TabWorkspaces[TabWorkspace.Svct].Show(_gsdBrowseView, siGSDReplace);

            if (!CoreService.IsOfflineMode)
            {
                FlowSmartPartInfo siGSDTest = new FlowSmartPartInfo(FlowDisplayTypes.FixedSize, SmartPartSize.Large);
                siGSDTest.Title = Resources.ServerModuleWIGSDTestTitle;
                siGSDTest.Image = Resources.I079_GSD_testen_PBS_16;

                _gsdTestView = SmartPartHelper<GSDTestView>.GetOrCreateSmartPart(this, "SmartPart://GSDTestView");
                TabWorkspaces[TabWorkspace.Svct].Show(_gsdTestView, siGSDTest);
            }


            FlowSmartPartInfo siDiagram = new FlowSmartPartInfo(FlowDisplayTypes.FlowLayout);
            siDiagram.Title = Properties.Resources.LocationModuleWIDiagramTitle;
            siDiagram.Image = Properties.Resources._091005_Diagramme_ansehen_16t;

            _showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, "SmartPart://ShowPumpDiagramView");
            TabWorkspaces[TabWorkspace.Svcg].Show(_showDiagramView, siDiagram);
        }
        #endregion
        #region show control (commands)


        /// <summary>
        ///     Assigns the backup, browse and test items to the state of this WorkItem.
        /// </summary>
        protected override void LoadData()
        {
            // Any exception is logged and swallowed, and items assigned before it stay in state:
            // if GSDBrowse.Get throws, GSDItem is already set but the browse and test items are
            // not.
            try
            {
                this.ObjectKey = State["StateName://ObjectKey"].ToString();

                // The three items are fetched with no argument, so ObjectKey is stored on the work
                // item but not passed to these Get calls.
                this.AssignObjectToState("State://GSDItem", GSD.Get());
                this.AssignObjectToState("State://GSDBrowseItem", GSDBrowse.Get());
                this.AssignObjectToState("State://GSDTestItem", GSDTest.Get());
            }
            catch (System.Exception ex)
            {
                // log all errors while getting the GSD
                Logging.LogError(LoggingStrings.ServerModuleWIErrorWhileGetGSD, ex, typeof(ServerChildDetailWI));
            }
        }
        #endregion


    }
}

/*
 * Main work item that builds the home screen's main content and shows or hides it through the
 * ribbon "using system" button and the shared UI context. Startup adds the state button when its
 * ribbon site exists and creates MainContentWorkspaceView. It then fills the view's selection tabs
 * with the tree view and the list work item, shows the breadcrumbs and creates the detail work
 * item. Pressing the button publishes SetContext and RibbonButtonChanged, and this class
 * subscribes to both topics. ShowTabWS turns the current context and button state into showing or
 * hiding the main view in MainWorkspace.
 */
namespace Pridenia.PBS.HomeModule.WorkItems
{
   using System;
   using System.ComponentModel;

   using Pridenia.PBS.CommonModule.Helpers;
   using Pridenia.PBS.CommonModule.Services;
   using Pridenia.PBS.CommonModule.WorkItems;
   using Pridenia.PBS.Infrastructure.Interface;
   using Pridenia.PBS.Infrastructure.Interface.AppUtils;
   using Pridenia.PBS.Infrastructure.Interface.SpecialControls;

   using Microsoft.Practices.CompositeUI;
   using Microsoft.Practices.CompositeUI.Commands;
   using Microsoft.Practices.CompositeUI.EventBroker;
   using Microsoft.Practices.CompositeUI.UIElements;

   using Infragistics.Practices.CompositeUI.WinForms;
   using Infragistics.Win.UltraWinToolbars;

   using HomeModuleProps = global::Pridenia.PBS.HomeModule.Properties;
        using System.Drawing;

        using Image = System.Drawing.Image;

        public class PrideniaSystemWI : BaseWorkItem, IMainWorkItem
    {
        #region Private fields

        /// <summary>
        /// True only while OnUsingSystem runs, so OnRibbonButtonChanged can tell this instance's
        /// own RibbonButtonChanged publication from one raised elsewhere.
        /// </summary>
        private bool _active;
        /// <summary>
        /// Last context received; ShowTabWS reads it to decide whether the main content view is
        /// shown.
        /// </summary>
        private UIContext _currentContext;
        /// <summary>
        /// Stays null when the ribbon site is absent at startup; OnTerminating and
        /// OnRibbonButtonChanged check for that.
        /// </summary>
        private StateButtonTool _usingSystemButton;

        private MainContentWorkspaceView _mainContentView;
        private DetailWI _detailWI;
        #endregion

       #region Injected services

        [ServiceDependency]
        public MainService MainService
        {
            get; set;
        }

        #endregion

       #region Eventhandling
        #region Publish

        /// <summary>
        /// Raises the SetContext event carring the appropriate cell context.
        /// </summary>
        [EventPublication("EventTopic://SetContext", PublicationScope.Global)]
        public event EventHandler<EventArgs<UIContext>> SetContext;
        #endregion

        #endregion

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            this.State["StateName://SettingKey"] = "LoginSettings";

            var additionalInfoTooltip = AdditionalInfoTooltipHelper.CreateAdditionalInfoForCommissioning(this.MainService.ShowCommissioningRunningInfo);

            if (this.UIExtensionSites.Contains("UIExtensionSite://PrideniaServiceGroupTools"))
            {
                this._usingSystemButton = RibbonHelper.AddStateButtonTool(
                    this,
                    "UIKey://PrideniaServiceButton",
                    HomeModuleProps.Resources.RibbonButton_UsingSystem,
                    HomeModuleProps.Resources.RibbonButtonUsingSystemToolTip,
                    "UIExtensionSite://PrideniaServiceGroupTools",
                    "Command://UsingSystem",
                    HomeModuleProps.Resources._091005_Struktur_anzeigen_32t,
                    true,
                    new AdditionalInfo[] { additionalInfoTooltip });
            }

            this._mainContentView = SmartPartHelper<MainContentWorkspaceView>.GetOrCreateSmartPart(this, "SmartPart://MainContentWorkspaceView");

            // Show Tree-SelectionWS
            try
            {
                // Each tab is added in its own try block, and failures are logged without
                // rethrowing. The tree tab is added before the list tab, and a failing tree tab
                // does not stop the list tab.
                UltraTabSmartPartInfo tabInfo = new UltraTabSmartPartInfo();
                tabInfo.Title = HomeModuleProps.Resources.HomeModuleWITabTreeTitle;
                tabInfo.Description = HomeModuleProps.Resources.HomeModuleWITabTreeDescription;

                TreeSelectionWorkspaceView mainSubContentView = SmartPartHelper<TreeSelectionWorkspaceView>.GetOrCreateSmartPart(this, "SmartPart://TreeSelectionWorkspaceView");
                this.Workspaces["Workspace://MainContentSelectionWS"].Show(mainSubContentView, tabInfo);

                TreeTabMainWI treeTabMainWi = WorkItemHelper<TreeTabMainWI>.GetOrCreateWorkItem(this, "WorkItem://TreeTabMainWI");
                treeTabMainWi.Show();
            }
            catch (Exception ex)
            {
                this.Logging.LogFatal(HomeModuleProps.LoggingStrings.HomeModuleMCErrorWhileAddTree, ex, typeof(ModuleController));
            }

            // Show List-SelectionWS
            try
            {
                ListTabMainWI treeTabTabWi = WorkItemHelper<ListTabMainWI>.GetOrCreateWorkItem(this, "WorkItem://ListTabMainWI");
                treeTabTabWi.Show();
            }
            catch (Exception ex)
            {
                this.Logging.LogFatal(HomeModuleProps.LoggingStrings.HomeModuleMCErrorWhileAddList, ex, typeof(ModuleController));
            }


           // Show Breadcrumb in Topbar
            this.Workspaces["Workspace://MainContentBreadcrumbsWS"].
                Show(SmartPartHelper<BreadcrumbsNavigationView>.GetOrCreateSmartPart(this, "SmartPartName://BreadcrumbsNavigationView"));

           // Create the detail work item
           this._detailWI = WorkItemHelper<DetailWI>.GetOrCreateWorkItem(this, "WorkItem://TabDetailWI");
        }

        protected override void OnTerminating()
        {
            if (this._usingSystemButton != null)
            {
                this._usingSystemButton.Checked = true;

                RibbonHelper.RemoveButtonTool(this, this._usingSystemButton, "UIExtensionSite://PrideniaServiceGroupTools");
            }

            base.OnTerminating();
        }

        /// <summary>
        /// Shows the main content view.
        /// </summary>
        public void Show()
        {
            // Show and Hide do nothing before OnRunStarted has created the main view.
            if (this._mainContentView != null)
            {
                this.Workspaces["WorkspaceNames://MainWorkspace"].Show(this._mainContentView);
            }
        }

        /// <summary>
        /// Hides the main content view.
        /// </summary>
        public void Hide()
        {
            if (this._mainContentView != null)
            {
                    this.Workspaces["WorkspaceNames://MainWorkspace"].Hide(this._mainContentView);
            }
        }

        #region Eventhandling
        #region Publish

        [EventPublication("EventTopic://ShowBottonInfoText", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> ShowBottonInfoText;

        [EventPublication("EventTopic://RibbonButtonChanged", PublicationScope.Global)]
        public event EventHandler<EventArgs<UIContext>> RibbonButtonChanged;

        #endregion

        [CommandHandler("Command://UsingSystem")]
        public void OnUsingSystem(object sender, EventArgs e)
        {
            // Trace: the handler sets context Using and publishes SetContext. This instance's
            // OnSetContext stores Using and calls ShowTabWS, which shows the main view because the
            // button is checked. MainContentWorkspaceView also receives SetContext and may select
            // its first tab. RibbonButtonChanged(Using) then reaches OnRibbonButtonChanged while
            // _active is still true, so the button stays checked.
            this._active = true;
            this._usingSystemButton.Checked = true;
            this._currentContext = UIContext.Using;

            if (this.SetContext != null)
            {
                this.SetContext.Invoke(this, new EventArgs<UIContext>(this._currentContext));
            }

            this.ShowTabWS();

            if (this.RibbonButtonChanged != null)
            {
                this.RibbonButtonChanged(this, new EventArgs<UIContext>(UIContext.Using));
            }

            if (this._usingSystemButton.Checked && this.ShowBottonInfoText != null)
            {
                this.ShowBottonInfoText(this, new EventArgs<string>(HomeModuleProps.Resources.BottomInfoUsingSystem));
            }

            // Reset so that later RibbonButtonChanged events from other publishers can uncheck the
            // button.
            this._active = false;
        }

        [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
        public void OnSetContext(object sender, EventArgs<UIContext> eventArgs)
        {
            // The context is stored even if ShowTabWS then fails; the exception is logged and
            // rethrown to the publisher.
            this._currentContext = eventArgs.Data;

            try
            {
                this.ShowTabWS();
            }
            catch (Exception ex)
            {
                this.Logging.LogFatal("OnSetContext Error", ex, this.GetType());
                throw;
            }
        }

        [EventSubscription("EventTopic://RibbonButtonChanged", ThreadOption.UserInterface)]
        public void OnRibbonButtonChanged(object sender, EventArgs<UIContext> eventArgs)
        {
            if (this._usingSystemButton != null)
            {
                // Example: with context Using and the button checked, another publisher raises
                // RibbonButtonChanged with Using. The button is unchecked, and ShowTabWS then
                // hides the main view. Events raised by OnUsingSystem itself arrive with _active
                // true and are ignored.
                if (!this._active && eventArgs.Data == UIContext.Using)
                {
                    this._usingSystemButton.Checked = false;
                    this.ShowTabWS();
                }
            }
        }

        /// <summary>
        /// Label, Entity and Object show the main view. Using shows it only while the button is
        /// checked, and then also publishes the bottom info text; otherwise it hides the view.
        /// Default and any other value hide it.
        /// </summary>
        private void ShowTabWS()
        {
            switch (this._currentContext)
            {
                case UIContext.Label:
                case UIContext.Entity:
                case UIContext.Object:
                    this.Show();
                    break;
                case UIContext.Using:
                    if (this._usingSystemButton.Checked)
                    {
                        this.Show();

                        if (this.ShowBottonInfoText != null)
                        {
                            this.ShowBottonInfoText(this, new EventArgs<string>(HomeModuleProps.Resources.BottomInfoUsingSystem));
                        }
                    }
                    else
                    {
                        this.Hide();
                    }

                    break;
                case UIContext.Default:
                default:
                    this.Hide();
                    break;
            }
        }

        #endregion
    }
}

using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Constants;

namespace Pridenia.PBS.Infrastructure.Shell
{
    /// <summary>
    /// Main window layout shown in the shell's LayoutWorkspace: the ribbon on top, the main
    /// workspace, the feedback workspace and the bottom info line. The ribbon's tab collection is
    /// the ApplicationTabs site, its tab item toolbar the ApplicationHelpMenu site; a tab change
    /// is published as RibbonTabSelected with the tab's key.
    /// </summary>
    [SmartPart]
    public class ShellLayoutView : UserControl
    {
        private readonly UltraToolbarsManager _toolbarsManager = new UltraToolbarsManager();
        private readonly DeckWorkspace _mainWorkspace = new DeckWorkspace();
        private readonly DeckWorkspace _feedbackWorkspace = new DeckWorkspace();
        private readonly DeckWorkspace _infoBottomWorkspace = new DeckWorkspace();

        public ShellLayoutView()
        {
            _mainWorkspace.Name = WorkspaceNames.MainWorkspace;
            _mainWorkspace.Dock = DockStyle.Fill;
            _feedbackWorkspace.Name = WorkspaceNames.FeedbackWorkspace;
            _feedbackWorkspace.Dock = DockStyle.Bottom;
            _feedbackWorkspace.Height = 120;
            _feedbackWorkspace.Visible = false;
            _feedbackWorkspace.SmartPartActivated += (sender, e) => _feedbackWorkspace.Visible = true;
            _infoBottomWorkspace.Name = WorkspaceNames.InfoBottomWS;
            _infoBottomWorkspace.Dock = DockStyle.Bottom;
            _infoBottomWorkspace.Height = 28;

            Controls.Add(_mainWorkspace);
            Controls.Add(_feedbackWorkspace);
            Controls.Add(_infoBottomWorkspace);
            _toolbarsManager.DockWithinContainer = this;
            _toolbarsManager.AfterRibbonTabSelected += (sender, e) => RibbonTabSelected?.Invoke(this, new EventArgs<string>(e.Tab.Key));
            Dock = DockStyle.Fill;
        }

        [ServiceDependency]
        public WorkItem WorkItem
        {
            set
            {
                value.UIExtensionSites.RegisterSite(UIExtensionSiteNames.ApplicationTabs, _toolbarsManager.Ribbon.Tabs);
                value.UIExtensionSites.RegisterSite(UIExtensionSiteNames.ApplicationHelpMenu, _toolbarsManager.Ribbon.TabItemToolbar.Tools);
            }
        }

        [EventPublication(EventTopicNames.RibbonTabSelected, PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> RibbonTabSelected;
    }
}

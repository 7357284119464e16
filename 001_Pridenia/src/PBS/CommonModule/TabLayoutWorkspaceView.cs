using System;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// TabLayoutWorkspaceView
    /// </summary>
    [SmartPart]
    public partial class TabLayoutWorkspaceView : UserControl, ITabLayoutWorkspaceView
    {
        #region Fields and Properties

        private TabLayoutWorkspaceViewPresenter _presenter;
        /// <summary>
        /// Property to inject Presenter.
        /// </summary>
        [CreateNew]
        public TabLayoutWorkspaceViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Constructor
        /// </summary>
        public TabLayoutWorkspaceView()
        {
            InitializeComponent();

            // Overrides the designer name with the workspace key string.
            utwFunctionTabArea.Name = "Workspace://TabFunctionSW";
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// OnLoad Event.
        /// </summary>
        /// <param name="e">EventArgs.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter must be injected before OnLoad, which dereferences _presenter without
            // a null check.
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #endregion

        #region Methods

        public UltraTab GetTabFromSmartpart(Control smartPart)
        {
            foreach (var tab in utwFunctionTabArea.Tabs)
            {
                // Control.Contains also finds nested children, so the first tab whose page holds
                // the control at any depth is returned; no match gives null.
                if (tab.TabPage.Contains(smartPart))
                {
                    return tab;
                }
            }

            return null;
        }

        private Control GetSmartPartFromTag(UltraTab tab)
        {
            return null;
        }

        private void utwFunctionTabArea_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {
            // Notify the tabworkspace, that the active tab has changed.
            // The presenter should monitor this event and react on it.
            if (e.Tab == null)
            {
                return;
            }
            // Only direct children are checked, so the event is raised once per matching view and
            // not at all when none is found.
            foreach (Control ctrl in e.Tab.TabPage.Controls)
            {
                var view = ctrl as DetailFlowTabLayoutView;
                if (view != null)
                {
                    var workspacename = view.GetWorkspaceName();
                    // Without subscribers the name is read but no event is raised.
                    if (ActiveTabWorkspaceChanged != null)
                    {
                        ActiveTabWorkspaceChanged(this, new EventArgs<string>(workspacename));
                    }
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Carries the workspace name of a DetailFlowTabLayoutView on the tab that just became
        /// active.
        /// </summary>
        public event EventHandler<EventArgs<string>> ActiveTabWorkspaceChanged;

        #endregion

        #region Dispose

        /// <summary>
        /// Overridden.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed along with this control.
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}

/*
 * User control that hosts a FlowWorkspace of expandable group boxes and reports expand and
 * collapse changes to the work item. The workspace gets a fresh GUID name on construction. A
 * caller can rename it through SetWorkspaceName and use the returned IWorkspace to show smart
 * parts in it. Each group box added to the workspace is hooked so that its state change publishes
 * ExpandedView with the box's tagged user control and its new expanded state.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class DetailFlowTabLayoutView : UserControl, IDetailFlowTabLayoutView
    {
        private DetailFlowTabLayoutViewPresenter _presenter;

        #region Konstruktor

        public DetailFlowTabLayoutView()
        {
            InitializeComponent();
            // A GUID keeps the default workspace name distinct for each instance until
            // SetWorkspaceName replaces it.
            this.FlowWS.Name = System.Guid.NewGuid().ToString();
        }

        #endregion Konstruktor

        #region Methoden

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #endregion

        #region Event Handler

        private void FlowWS_ControlAdded(object sender, ControlEventArgs e)
        {
            // The exact type is compared, so subclasses of UltraExpandableGroupBox are not hooked.
            if (e.Control.GetType() == typeof(UltraExpandableGroupBox))
            {
                (e.Control as UltraExpandableGroupBox).ExpandedStateChanged += new EventHandler(box_ExpandedStateChanged);
            }
        }

        #endregion Event Handler

        private void box_ExpandedStateChanged(object sender, EventArgs e)
        {
            UltraExpandableGroupBox sendBox = sender as UltraExpandableGroupBox;

            // The Tag is expected to hold the hosted user control; any other Tag value is passed
            // on as null.
            ExpandedView(this, new EventArgs<UserControl, bool>(sendBox.Tag as UserControl, sendBox.Expanded));
        }

        public IWorkspace SetWorkspaceName(string workspaceName)
        {
            this.FlowWS.Name = workspaceName;

            return FlowWS;
        }

        public string GetWorkspaceName()
        {
            return this.FlowWS.Name;
        }

        #region Dispose

        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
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

        #endregion Dispose

        #region Eigenschaften
        /// <summary>
        /// Über diese Eigenschaft gelangt der "Führende Presenter" zum "Dependency Injecten" der
        /// View-Instanz in diesen Presenter.
        /// </summary>
        [CreateNew]
        public DetailFlowTabLayoutViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }
        #endregion Eigenschaften

        [EventPublication("EventTopic://ExpandedView", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<UserControl, bool>> ExpandedView;
    }
}

/*
 * Hosts smart parts in a flow workspace and keeps its own height equal to the stacked height of
 * the visible ones. Every control added to the workspace gets size and visibility handlers that
 * recompute that height. Expandable group boxes also report changes to their expanded state. Those
 * changes leave the control as the ExpandedDetailConfiguration event, which carries the box's Tag
 * as a UserControl and its new expanded state. The event goes to subscribers in the same work
 * item. The presenter is injected and linked back to the view as in the other views.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.EventBroker;
using Infragistics.Win.Misc;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class DetailSubFlowLayoutView : UserControl, IDetailSubFlowLayoutView
    {
        #region Events

        /// <summary>
        /// Published through the CompositeUI event broker; WorkItem scope limits delivery to
        /// subscribers in this view's work item.
        /// </summary>
        [EventPublication("EventTopic://ExpandedDetailConfiguration", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<UserControl, Boolean>> ExpandedDetailConfiguration;

        #endregion

        #region Private members

        private DetailSubFlowLayoutViewPresenter _presenter;
        
        #endregion 

        #region Public Properties
        
        /// <summary>
        /// Passes straight through to the workspace, which the designer starts at 350.
        /// </summary>
        public int SmartPartWidth
        {
            get { return SubFlowWS.SmartPartWidth; }
            set { SubFlowWS.SmartPartWidth = value; }
        }

        #endregion

        #region Constructor

        public DetailSubFlowLayoutView()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so it replaces the designer's name; setting it
            // earlier would be overwritten.
            SubFlowWS.Name = "Workspace://DetailSubFlowLayoutWS";
            // The vertical gap feeds ResizeView, where each visible part adds twice this value,
            // here 2 pixels.
            SubFlowWS.FlowLayoutManager.HorizontalGap = 1;
            SubFlowWS.FlowLayoutManager.VerticalGap = 1;
            // Replaces the designer's offset of 10 with 5.
            SubFlowWS.ExpandableOffset = 5;
        }

        #endregion

        #region Overrides
        /// <summary>
        /// OnLoad Event Handler
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }
        #endregion

        #region IDetailSubFlowLayoutView Members

        [CreateNew]
        public DetailSubFlowLayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        #region UI Events

        private void SubFlowWS_ControlAdded(object sender, ControlEventArgs e)
        {
            // GetType() equality matches only that exact type, so a subclass of the group box gets
            // no expansion handler.
            if(e.Control.GetType() == typeof(UltraExpandableGroupBox))
            {
                (e.Control as UltraExpandableGroupBox).ExpandedStateChanged += new EventHandler(box_ExpandedStateChanged);
            }
            // These handlers go on every added control, group box or not, and keep the height
            // current when a part grows, shrinks, hides or shows.
            e.Control.SizeChanged += new EventHandler(box_SizeChanged);
            e.Control.VisibleChanged += new EventHandler(Control_VisibleChanged);
            // Recomputes at once so the height already includes the control just added.
            ResizeView();          
        }

        void Control_VisibleChanged(object sender, EventArgs e)
        {
            ResizeView();
        }

        void box_SizeChanged(object sender, EventArgs e)
        {
            ResizeView();            
        }

        void box_ExpandedStateChanged(object sender, EventArgs e)
        {
            UltraExpandableGroupBox Expandbox = sender as UltraExpandableGroupBox;
            
            // Tag is read with as, so a box whose Tag is not a UserControl reports null as the
            // control.
            ExpandedDetailConfiguration(this, new Infrastructure.Interface.EventArgs<UserControl, Boolean>(Expandbox.Tag as UserControl, Expandbox.Expanded));             
        }

        /// <summary>
        /// Sums the heights of the visible smart parts plus twice the vertical gap for each one.
        /// Hidden parts add nothing, and an empty workspace gives height 0. For example, visible
        /// parts 40 and 60 high with a gap of 1 give 40 + 2 + 60 + 2 = 104.
        /// </summary>
        private void ResizeView()
        {            
            int Height = 0;
            
            foreach (Control c in SubFlowWS.SmartParts)
            {
                if (c.Visible)
                {
                    if (c.GetType() == typeof(UltraExpandableGroupBox))
                    {
                        UltraExpandableGroupBox bc = c as UltraExpandableGroupBox;
                        Height += bc.Height;
                    }
                    else
                    {
                         Height += c.Height;
                    }

                    Height += SubFlowWS.FlowLayoutManager.VerticalGap * 2;
                }
            }           

            // Height is replaced outright rather than grown, so the control also shrinks when
            // parts shrink or hide.
            this.Height = Height;
        }

        #endregion 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the view also disposes its presenter.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

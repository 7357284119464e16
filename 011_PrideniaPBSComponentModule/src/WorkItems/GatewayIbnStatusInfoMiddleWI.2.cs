/*
 * Hosts a gateway's commissioning status details as a child step inside a sub-flow layout view.
 * OnRunStarted builds the layout, error and status views and subscribes to state changes. Each
 * later change of the ObjectKey state entry loads the gateway, publishes it to state for the views
 * and rechecks whether the error view should be visible. The loaded Gateway is owned here:
 * replacing it or disposing the work item unhooks and disposes it, and its ErrorText changes rerun
 * the visibility check. A parent drives display through Show, Hide and Activate, which do nothing
 * until OnRunStarted has created the layout view.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
    /// <summary>
    ///  GatewayIbnStatusInfoMiddleWI
    /// </summary>
	public class GatewayIbnStatusInfoMiddleWI : BaseWorkItem, IChildWorkItem
    {
        /// <summary>
        /// Created in OnRunStarted and null before that; Show, Hide and Activate test it to skip
        /// their work.
        /// </summary>
        private DetailSubFlowLayoutView _detailSubFlowLayout;
        private GatewayStatusInfoView _gatewayIbnStatusInfoView;
		private ErrorInfoView _errorInfoView;
        /// <summary>
        /// Display settings passed along with the layout view each time Show places it in the
        /// parent's workspace.
        /// </summary>
        private FlowSmartPartInfo _smartPartInfo;

        // object
		private string _objectKey;
        /// <summary>
        /// Backing field for GatewayItem; assign through the property so the event subscription and
        /// disposal stay paired.
        /// </summary>
        private Gateway _gatewayItem;

        /// <summary>
        /// The shown gateway's key lives in the work item's state under this name, which is also
        /// the entry State_StateChanged and LoadData read.
        /// </summary>
        [State("StateName://ObjectKey")]
        /// <summary>
        /// Gets or sets the object key.
        /// </summary>
        public string ObjectKey
        {
            get { return _objectKey; }
            set { _objectKey = value; }
        }

        /// <summary>
        /// Gets or sets the gateway item
        /// </summary>
        public Gateway GatewayItem
        {
            get { return _gatewayItem; }
            set
            {
                // The old gateway is unhooked and disposed, so only the current item can trigger
                // ShowItems; assigning null only releases the old one.
                if (_gatewayItem != null)
                {
                    _gatewayItem.PropertyChanged -= OnGatewayItem_PropertyChanged;
                    _gatewayItem.Dispose();
                }
                _gatewayItem = value;
                if (_gatewayItem != null)
                {
                    _gatewayItem.PropertyChanged += OnGatewayItem_PropertyChanged;
                }
            }
        }

        #region subflow-step


        /// <summary>
        /// The OnRunStarted is invoked just before Initialize.
        /// It is used by Workitem classes to do initialization work in the Load event of the smart part.
        /// See also ~2008_CAB_SAB.pdf - pg 77 ff. OnRunStarted
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // Without this subscription, a later change of the ObjectKey state entry would not
            // reload the gateway or refresh the error view.
            State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);

            _smartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.UserControl);
            
			//
			// DetailSubFlowLayoutView (DetailSubFlowLayoutWS)
			//
            _detailSubFlowLayout = SmartPartHelper<DetailSubFlowLayoutView>.GetOrCreateSmartPart(this, "SmartPartName://DetailSubFlowLayoutView");
            _detailSubFlowLayout.SmartPartWidth = 250;


			//
			// ErrorInfoView (DetailSubFlowLayoutWS)
			//
			_errorInfoView = SmartPartHelper<ErrorInfoView>.GetOrCreateSmartPart(this, "SmartPart://ErrorInfoView");
			// The error view joins the sub-flow workspace once here; after that ShowItems only
			// toggles it with Activate and Hide.
			Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_errorInfoView);

			_gatewayIbnStatusInfoView = SmartPartHelper<GatewayStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://GatewayStatusInfoView");
			Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_gatewayIbnStatusInfoView);        
        }


        /// <summary>
        /// Load the data on changing subObjectKey state.
        /// </summary>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // critical wenn threadSaveBindingList auch fuer Gateway genutzt wird
            if (e.Key == "StateName://ObjectKey")
            {
                // LoadData runs before ShowItems so the error view's visibility is judged against
                // the newly loaded gateway.
                ObjectKey = (string)e.NewValue;
                LoadData();
                ShowItems();
            }
        }

        /// <summary>
        /// Show the SmartPart
        /// </summary>
        /// <param name="workSpace">The smart part's new parent container</param>
        public void Show(IWorkspace workSpace)
        {
            if (_detailSubFlowLayout != null)
            {
                // Visibility is refreshed before the layout enters the parent's workspace, so it
                // appears with the error view already matching the current gateway.
                ShowItems();
                workSpace.Show(_detailSubFlowLayout, _smartPartInfo);
            }
        }

        /// <summary>
        /// Hides the specified smart part in the specified work space.
        /// </summary>
        /// <param name="workspace"></param>
        public void Hide(IWorkspace workspace)
        {
            if (_detailSubFlowLayout != null)
            {
                workspace.Hide(_detailSubFlowLayout);
            }
        }

        /// <summary>
        /// Activates the specified smart part.
        /// </summary>
        /// <param name="workspace"></param>
        public void Activate(IWorkspace workspace)
        {
            if (_detailSubFlowLayout != null)
            {
                workspace.Activate(_detailSubFlowLayout);
            }
        }

        #endregion subflow-step

        #region data

        private void LoadData()
        {
            try
            {
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // Assigning through the property disposes the gateway loaded for the previous key;
                // if Get throws, control jumps to the catch and the previous item stays.
                GatewayItem = Gateway.Get(ObjectKey);

                // Both state entries are filled from their own Gateway.Get calls rather than from
                // GatewayItem, whose PropertyChanged is the one watched here.
                AssignObjectToState("State://GatewayItem", Gateway.Get(ObjectKey));
                AssignObjectToState("State://ErrorTextItem", Gateway.Get(ObjectKey));
            }
            catch (Exception exc)
            {
                // Any failure, including one while reading the key from state, is logged with the
                // key and not rethrown, so the step keeps whatever it had loaded before.
                Logging.LogError(string.Format(LoggingStrings.StatusInfoWILoadDataError, _objectKey),
                    exc, typeof (GatewayIbnStatusInfoMiddleWI));
            }
        }

        private void OnGatewayItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ErrorText changes matter, since that is the one gateway property ShowItems
            // reads.
            if (e.PropertyName == "ErrorText")
            {
                ShowItems();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (GatewayItem != null)
            {
                // Setting null goes through the setter, which unhooks and disposes the gateway
                // before the base class disposes the rest.
                GatewayItem = null;
            }
            base.Dispose(disposing);
        }

        #endregion data

        #region private Methods

        internal void ShowItems()
        {
            // Example: no gateway or an empty ErrorText hides the error view; an ErrorText of "x"
            // activates it.
            if (GatewayItem != null && !string.IsNullOrEmpty(GatewayItem.ErrorText))
            {
                this.Workspaces["Workspace://DetailSubFlowLayoutWS"].Activate(_errorInfoView);
            }
            else
            {
                this.Workspaces["Workspace://DetailSubFlowLayoutWS"].Hide(_errorInfoView);
            }
        }

        #endregion private Methods
    }
}

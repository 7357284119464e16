/*
 * Hosts an RUI's commissioning status details as a child step inside a sub-flow layout view.
 * OnRunStarted builds the layout, error and status views and listens for state changes. A change
 * of the ObjectKey state entry loads the RUI, publishes it under two state entries and decides
 * whether the error view is shown. The RUI instance is owned here: replacing it or disposing the
 * work item unhooks and disposes it, and its ErrorState changes rerun that decision. The parent
 * uses Show, Hide and Activate, which are no-ops until OnRunStarted has created the layout view.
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
    ///  RUIIbnStatusInfoMiddleWI
    /// </summary>
    public class RUIIbnStatusInfoMiddleWI : BaseWorkItem, IChildWorkItem
    {
        /// <summary>
        /// Null until OnRunStarted runs; Show, Hide and Activate check it before touching any
        /// workspace.
        /// </summary>
        private DetailSubFlowLayoutView _detailSubFlowLayout;
        private RUIIbnStatusInfoView _ruiIbnStatusInfoView;
        private ErrorInfoView _errorInfoView;
        /// <summary>
        /// Passed with the layout view each time Show places it in a parent workspace.
        /// </summary>
        private FlowSmartPartInfo _smartPartInfo;

        // object
        private string _objectKey;
        /// <summary>
        /// Backing field for RuiItem; set it only through the property so subscription and disposal
        /// stay in step.
        /// </summary>
        private RUI _ruiItem;

        /// <summary>
        /// The RUI's key comes from the work item's state under this name, which is also the entry
        /// State_StateChanged and LoadData read.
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
        /// Gets or sets the RUI item
        /// </summary>
        public RUI RuiItem
        {
            get { return _ruiItem; }
            set
            {
                // The previous RUI is unhooked and disposed before the new one is stored and
                // hooked; null only releases the old item.
                if (_ruiItem != null)
                {
                    _ruiItem.PropertyChanged -= OnRuiItem_PropertyChanged;
                    _ruiItem.Dispose();
                }
                _ruiItem = value;
                if (_ruiItem != null)
                {
                    _ruiItem.PropertyChanged += OnRuiItem_PropertyChanged;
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
            // This handler is what reloads the RUI when the ObjectKey state entry changes later.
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
            // The error view is placed once here; afterwards ShowItems only activates or hides it.
            Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_errorInfoView);

            _ruiIbnStatusInfoView = SmartPartHelper<RUIIbnStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://RUIIbnStatusInfoView");
            Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_ruiIbnStatusInfoView);
        }


        /// <summary>
        /// Load the data on changing subObjectKey state.
        /// </summary>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // critical wenn threadSaveBindingList auch fuer Gateway genutzt wird
            if (e.Key == "StateName://ObjectKey")
            {
                // LoadData must finish before ShowItems so the error view reflects the newly
                // loaded RUI.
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
                // Visibility is brought up to date before the layout is shown, so the parent sees
                // the correct error view state at once.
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
                // The setter disposes the RUI loaded for the previous key; if Get throws, control
                // goes to the catch and the old item remains.
                RuiItem = RUI.Get(ObjectKey);

                // Both state entries receive the same RuiItem reference whose PropertyChanged is
                // watched here.
                AssignObjectToState("State://RUIItem", RuiItem);
                AssignObjectToState("State://ErrorTextItem", RuiItem);
            }
            catch (Exception exc)
            {
                // Failures are logged with the key and swallowed, so a bad key leaves the
                // previously loaded RUI in place.
                Logging.LogError(string.Format(LoggingStrings.StatusInfoWILoadDataError, _objectKey),
                    exc, typeof(RUIIbnStatusInfoMiddleWI));
            }
        }

        private void OnRuiItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ErrorState is the only property ShowItems reads, so other changes are ignored.
            if (e.PropertyName == "ErrorState")
            {
                ShowItems();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (RuiItem != null)
            {
                // Clearing through the setter unhooks and disposes the RUI before the base class
                // disposes.
                RuiItem = null;
            }
            base.Dispose(disposing);
        }

        #endregion data

        #region private Methods

        internal void ShowItems()
        {
            // ErrorState is tested against zero: no RUI or 0 hides the error view, any other value
            // such as 3 activates it.
            if (RuiItem != null && RuiItem.ErrorState != 0)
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

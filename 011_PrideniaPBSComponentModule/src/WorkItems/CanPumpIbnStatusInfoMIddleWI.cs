/*
 * A child work item that shows the commissioning status of one CAN pump as a sub flow layout
 * inside a parent's workspace. OnRunStarted creates the layout and its component assignment, error
 * info and pump status views, and subscribes to State changes. A parent writes the object key into
 * this work item's State; the handler then fetches the pump, publishes it under three State keys
 * and calls ShowItems. ShowItems activates the error view only while the pump has error text and
 * hides it otherwise. Show, Hide and Activate act on the whole sub-layout and do nothing until
 * OnRunStarted has created it.
 */
using System.ComponentModel;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
    public class CanPumpIbnStatusInfoMIddleWI : BaseWorkItem, IChildWorkItem
    {
        private DetailSubFlowLayoutView _detailSubFlowLayout;
        private CanPumpStatusInfoView   _canPumpStatusInfoView;
        private ErrorInfoView           _errorInfoView;
        private FlowSmartPartInfo       _smartPartInfo;
        private CanComponentAssignmentInfoView _canComponentAssignmentInfoView;

        private string _objectKey;
        /// <summary>
        /// The State attribute ties this property to the same key in State; the change handler and
        /// LoadData also set it explicitly.
        /// </summary>
        [State("StateName://ObjectKey")]
        public string ObjectKey
        {
            get { return _objectKey; }
            set { _objectKey = value; }
        }

        private CanPump _pumpItem;
        /// <summary>
        /// Owns the current pump: the setter unsubscribes and disposes the old instance before
        /// taking the new one, so ErrorText changes are heard from one pump only.
        /// </summary>
        public CanPump PumpItem
        {
            get { return _pumpItem; }
            set
            {
                if (_pumpItem != null)
                {
                    _pumpItem.PropertyChanged -= OnPumpItem_PropertyChanged;
                    _pumpItem.Dispose();
                }
                _pumpItem = value;
                if (_pumpItem != null)
                {
                    _pumpItem.PropertyChanged += OnPumpItem_PropertyChanged;
                }
            }
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // From here on, any object key written to State triggers LoadData and ShowItems
            // through the handler below.
            State.StateChanged += State_StateChanged;

            _smartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.UserControl);

            _detailSubFlowLayout = SmartPartHelper<DetailSubFlowLayoutView>.GetOrCreateSmartPart(this, "SmartPartName://DetailSubFlowLayoutView");
            // The sub-layout gets a fixed width of 250 before any parent shows it.
            _detailSubFlowLayout.SmartPartWidth = 250;

            _canComponentAssignmentInfoView = SmartPartHelper<CanComponentAssignmentInfoView>.GetOrCreateSmartPart(this, "SmartPart://CanComponentAssignmentInfoView");
            Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_canComponentAssignmentInfoView);

            _errorInfoView = SmartPartHelper<ErrorInfoView>.GetOrCreateSmartPart(this, "SmartPart://ErrorInfoView");
            Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_errorInfoView);

            _canPumpStatusInfoView = SmartPartHelper<CanPumpStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://CanPumpStatusInfoView");
            Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_canPumpStatusInfoView);
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Only the object key matters; other State changes, including the ones LoadData makes,
            // are ignored here.
            if (e.Key == "StateName://ObjectKey")
            {
                ObjectKey = (string)e.NewValue;
                LoadData();
                ShowItems();
            }
        }

        public void Show(IWorkspace workSpace)
        {
            // Null until OnRunStarted; ShowItems runs first so the error view has the right
            // visibility when the layout appears.
            if (_detailSubFlowLayout != null)
            {
                ShowItems();
                workSpace.Show(_detailSubFlowLayout, _smartPartInfo);
            }

        }

        public void Hide(IWorkspace workspace)
        {
            if (_detailSubFlowLayout != null)
            {
                workspace.Hide(_detailSubFlowLayout);
            }
        }

        public void Activate(IWorkspace workspace)
        {
            if (_detailSubFlowLayout != null)
            {
                workspace.Activate(_detailSubFlowLayout);
            }
        }

        private void LoadData()
        {
            try
            {
                // Reads the key from State, which by now holds the value the handler received.
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // The setter releases the previous pump, so only this instance raises ErrorText
                // notifications.
                PumpItem = CanPump.Get(ObjectKey);

                // The same pump object is published under three State keys.
                AssignObjectToState("State://CanPumpItem", PumpItem);
                AssignObjectToState("State://ErrorTextItem", PumpItem);
                AssignObjectToState("State://CanComponentAssignmentInfoItem", PumpItem);
            }
            catch (System.Exception exp)
            {
                // Logs with _objectKey, which still holds the previous key if the State lookup
                // above failed.
                Logging.LogError(string.Format(ComponentModule.Properties.LoggingStrings.StatusInfoWILoadDataError, _objectKey), exp, typeof(PumpIbnStatusInfoMiddleWI));
            }
        }

        private void OnPumpItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ErrorText changes what is visible; other property changes are ignored.
            if (e.PropertyName == "ErrorText")
            {
                ShowItems();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (PumpItem != null)
            {
                PumpItem = null;
            }
            base.Dispose(disposing);
        }

        internal void ShowItems()
        {
            // With no pump, or with a pump whose ErrorText is null or empty, the error view is
            // hidden; non-empty text activates it and returns early.
            if (PumpItem != null)
            {
                if (!string.IsNullOrEmpty(PumpItem.ErrorText))
                {
                    Workspaces["Workspace://DetailSubFlowLayoutWS"].Activate(_errorInfoView);
                    return;
                }

            }
            Workspaces["Workspace://DetailSubFlowLayoutWS"].Hide(_errorInfoView);

        }
    }
}

using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule.Services;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// This class encapsulates the functionality used in the Diagram-view.
    /// It contain the functionality of displaying the correct content depending on the DiagramItem.
    /// </summary>
    public class ShowDiagramViewPresenter : BasePresenter<IShowDiagramView>
    {
        private ICslaBase _diagramItem;

        /// <summary>
        /// Property to hold ICslaBase object 
        /// </summary>
        [State("State://DiagramItem")]
        public ICslaBase DiagramItem
        {
            set { _diagramItem = value; }
            get { return _diagramItem; }
        }

        /// <summary>
        /// The main service.
        /// </summary>
        [ServiceDependency]
        public MainService MainService { get; set; }


        /// <summary>
        /// Is called when the view is set.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // The handler stays subscribed until Dispose removes it; it is the only path that
            // copies a new diagram item into this presenter after creation.
            WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
            ((IFunctionBox)View).AddAdditionalSdCardInfo(MainService.ShowSdCardInfo);
        }

        /// <summary>
        /// Close the Diagram-view.
        /// </summary>
        public void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Is called when a new state has been set in the WorkItem.State.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Holds state key, old value and new value.</param>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Only this key is handled; the cast expects the new value to be an ICslaBase or null.
            if (e.Key == "State://DiagramItem")
            {
                DiagramItem = (ICslaBase)e.NewValue;
                UpdateUI();
            }
        }

        /// <summary>
        /// This method is subscribed to the publication, "EventTopic://GsdStatusChanged".
        /// </summary>
        [EventSubscription("EventTopic://GsdStatusChanged", ThreadOption=ThreadOption.UserInterface)]
        public void OnGsdStatusChanged(object sender, EventArgs<GSDStatus> gsdStatus)
        {
            // Called on the UI thread because of ThreadOption.UserInterface, so the view can be
            // updated directly.
            UpdateUI();
        }

        /// <summary>
        /// This event is fired when shoing the diagram.
        /// </summary>
        [EventPublication("Eventtopic://ShowDiagram", PublicationScope.Global)]
        public event EventHandler<EventArgs<String, DataObjectType>> LoadData;

        #region Private Methods
        /// <summary>
        /// Updates the UI of the view.
        /// </summary>
        private void UpdateUI()
        {
            // Until a diagram item has been set, status changes leave the view as it is.
            if (DiagramItem == null)
                return;

            bool ShowInfoLabel;
            // These types have a diagram that can be shown directly, so the info label is hidden;
            // any other type shows it.
            if (DiagramItem.DataObjectType == DataObjectType.Device
                || DiagramItem.DataObjectType == DataObjectType.DeviceLogical
                || DiagramItem.DataObjectType == DataObjectType.ProcessSection
                || DiagramItem.DataObjectType == DataObjectType.TrainwayMaster
                || DiagramItem.DataObjectType == DataObjectType.Trainway
                || DiagramItem.DataObjectType == DataObjectType.dtDiagram 
                || DiagramItem.DataObjectType == DataObjectType.dtTimetable
                || DiagramItem.DataObjectType == DataObjectType.dtJournal
                )
            {
                ShowInfoLabel = false;
            }
            else
            {
                ShowInfoLabel = true;
            }

            // The diagrams are read from the SD card, so the show button needs a usable (online) card.
            View.EnableUI(this.CoreService.IsOfflineMode, MainService.CurrentGSDStatus == GSDStatus.Online, ShowInfoLabel);

        }

        /// <summary>
        /// Publishes the ShowDiagram event to show the diagram.
        /// </summary>
        internal void ShowDiagram()
        {
            // Nothing is published if no subscriber is attached. DiagramItem is dereferenced
            // without a null check, so the button must not be usable before an item is set.
            if (LoadData != null)
                LoadData(this, new EventArgs<string, DataObjectType>(DiagramItem.Key, DiagramItem.DataObjectType));

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }

            base.Dispose(disposing);
        }

    }

}

using System;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    /// <summary>
    /// External interface that gets client by the shell to allow restoring the state of the WorkItem when
    /// showing the usercontrol.
    /// </summary>
    public interface IAdditionalDataView : IBaseView
    {
        /// <summary>
        /// Shows or hides the room info workspace; the presenter passes true only when the selected
        /// data object is a room.
        /// </summary>
        void UpdateUI(bool showRoomInfo);

        /// <summary>
        /// Text is formatted into the window title resource; nothing happens while the view has no
        /// parent form.
        /// </summary>
        void SetWindowTitle(string text);

        void BringToFrontAndFocus();
    }

    /// <summary>
    /// Presenter class for AdditionalDataView.
    /// </summary>
    public class AdditionalDataViewPresenter : BasePresenter<IAdditionalDataView>
    {
        /// <summary>
        /// Called when presenter is ready
        /// </summary>
        public override void OnViewReady()
        {
            // Nothing is added beyond the base presenter; kept as the hook the view calls from
            // OnLoad.
            base.OnViewReady();
        }

        /// <summary>
        /// Close the view asynchronously, allowing event handlers to process the Close event.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Shows the room info only if the selected data object is a room.
        /// </summary>
        /// <param name="sender">Source of the method call (Publisher).</param>
        /// <param name="eventArgs">Values: roomNumber (first data), dataObjectType (second data)</param>
        [EventSubscription("Eventtopic://RoomSelectionChanged", ThreadOption = ThreadOption.UserInterface)]
        public void OnRoomSelectionChanged(object sender, EventArgs<string, DataObjectType> eventArgs)
        {
            // Any other data object type hides the room info, so a non-room selection never leaves
            // stale room data visible.
            bool showRoomInfo = eventArgs.SecondData == DataObjectType.Room;
            View.UpdateUI(showRoomInfo);
        }

        /// <summary>
        /// Takes care about setting the window title.
        /// </summary>
        /// <param name="sender">Source of the method call (Publisher).</param>
        /// <param name="e">Values: Text (first data).</param>
        [EventSubscription("Eventtopic://WindowTitleItemNameChanged", ThreadOption = ThreadOption.UserInterface)]
        public void OnWindowTitleItemNameChanged(object sender, EventArgs<string> e)
        {
            // The item name is passed through unchanged; the title format lives in the view's
            // resources.
            View.SetWindowTitle(e.Data);
        }

        /// <summary>
        /// Takes care about bringing the window to the front.
        /// </summary>
        /// <param name="sender">Source of the method call (Publisher).</param>
        /// <param name="eventArgs">Values: Roomnumber (first data), DataObjectType (second data)</param>
        [EventSubscription("Eventtopic://ShowAdditionalDataWindow", ThreadOption = ThreadOption.UserInterface)]
        public void OnShowAdditionalData(object sender, EventArgs<string, DataObjectType> eventArgs)
        {
            // The room number and object type in the arguments are not used here; the event only
            // raises the window.
            View.BringToFrontAndFocus();
        }
    }
}

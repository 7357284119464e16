/*
 * Keeps the view's assignment label in step with an assignment info object held in the work item's
 * state under one key. When that state entry changes, the new object replaces the current one, the
 * change subscription moves from the old object to the new one, and the label text is recomputed.
 * Each later property change on the object recomputes the text again. UpdateUI picks the message
 * from the object's data object type and its assignment flag, and Dispose drops both
 * subscriptions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using View = Pridenia.PBS.ComponentModule.CanComponentAssignmentInfoView;

using Pridenia.PBS.Infrastructure.Interface;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;

using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule
{
    public class CanComponentAssignmentInfoViewPresenter : BasePresenter<ICanComponentAssignmentInfoView>
    {
        #region Member Variables ...
        private ICanComponentAssignmentInfo _assignmentInfo = null;
        #endregion

        #region Properties ...
        /// <summary>
        /// The key must match the one tested in State_StateChanged, which is how later replacements
        /// of the state item reach this property.
        /// </summary>
        [State("State://CanComponentAssignmentInfoItem")]
        public ICanComponentAssignmentInfo AssignmentInfo
        {
            get { return this._assignmentInfo; }
            set
            {
                // Detaching from the old object first stops it from triggering UpdateUI after it
                // is replaced; assigning the same object again still leaves exactly one
                // subscription.
                if (this._assignmentInfo != null)
                {
                    this._assignmentInfo.PropertyChanged -= new PropertyChangedEventHandler(AssignmentInfo_PropertyChanged);
                }

                this._assignmentInfo = value;

                if (this._assignmentInfo != null)
                {
                    this._assignmentInfo.PropertyChanged += new PropertyChangedEventHandler(AssignmentInfo_PropertyChanged);
                }
            }
        }
        #endregion

        #region BasePresenter interface ...
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Subscribes to every state change of the work item; the handler filters for the
            // assignment info key.
            this.WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }
        #endregion

        #region Command interface ...
        public void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region Event handler ...
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Check which item was fired ...
            if (e.Key == "State://CanComponentAssignmentInfoItem")
            {
                // Assigning through the property setter moves the PropertyChanged subscription to
                // the new object before the label is refreshed.
                this.AssignmentInfo = (ICanComponentAssignmentInfo)e.NewValue;

                this.UpdateUI();
            }
        }

        private void AssignmentInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateUI();
        }

        #endregion

        #region Helper methods ...

        private void UpdateUI()
        {
            // For these seven data object types no room is shown: an assigned object clears the
            // label, and an unassigned one gets the gateway not-assigned message.
            if (AssignmentInfo.DataObjectType == DataObjectType.GAT || AssignmentInfo.DataObjectType == DataObjectType.MISC ||
                AssignmentInfo.DataObjectType == DataObjectType.FurnishingElement || AssignmentInfo.DataObjectType == DataObjectType.AssetModernClim ||
                AssignmentInfo.DataObjectType == DataObjectType.CanProduct || AssignmentInfo.DataObjectType == DataObjectType.MixedModule ||
                AssignmentInfo.DataObjectType == DataObjectType.CanGateway)
            {
                if (AssignmentInfo.IsAssigned)
                {
                    base.View.SetInfoText(string.Format(""));
                }
                else
                {
                    base.View.SetInfoText(ComponentModule.Properties.Resources.CanGatewayComponentNotAssigned);
                }
            }
            else
            {
                if (this.AssignmentInfo.IsAssigned)
                {
                    // Other types name their room: the resource format string receives the room
                    // name as argument 0 and the room group name as argument 1.
                    base.View.SetInfoText(string.Format(ComponentModule.Properties.Resources.CanComponentAssignedTo, this.AssignmentInfo.RoomName, this.AssignmentInfo.RoomGroupName));
                }
                else
                {
                    base.View.SetInfoText(ComponentModule.Properties.Resources.CanComponentNotAssigned);
                }
            }
        }
        #endregion

        #region Dispose ...
        protected override void Dispose(bool disposing)
        {
            if (this.AssignmentInfo != null)
            {
                // Setting null through the setter removes the PropertyChanged handler from the
                // current object.
                this.AssignmentInfo = null;
            }

            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }

            base.Dispose(disposing);

        }
        #endregion
    }
}

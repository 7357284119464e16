using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using System.ComponentModel;

namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// Presenter class for the <see cref="IObjectStatusInformationView"/>
    /// </summary>
    public class ObjectStatusInformationViewPresenter : BasePresenter<IObjectStatusInformationView>
    {
        #region Private Fields

        private ObjectInfo _objectInfo;

        private SystemState _systemState;

        [State("State://ObjectInfoItem")]
        public ObjectInfo ObjectInfo
        {
            get { return _objectInfo; }
            // Moves the PropertyChanged handler from the old instance to the new one, so only the
            // current object triggers a rebind. Null is allowed and leaves no subscription.
            set
            {
                if (_objectInfo != null)
                {
                    _objectInfo.PropertyChanged -= ObjectInfo_PropertyChanged;
                }

                _objectInfo = value;

                if (_objectInfo != null)
                {
                    _objectInfo.PropertyChanged += ObjectInfo_PropertyChanged;
                }
            }
        }


        /// <summary>
        /// Uses the same handler swap as ObjectInfo, so setting this to null in Dispose detaches
        /// the handler from SystemState.Instance.
        /// </summary>
        private SystemState SystemState
        {
            get { return _systemState; }
            set
            {
                if (_systemState != null)
                {
                    _systemState.PropertyChanged -= SystemState_PropertyChanged;
                }

                _systemState = value;

                if (_systemState != null)
                {
                    _systemState.PropertyChanged += SystemState_PropertyChanged;
                }
            }
        }

        #endregion

        #region Protected Overrides

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // The handler reacts only to the ObjectInfo key and ignores all other state changes.
            WorkItem.State.StateChanged += State_StateChanged;
            SystemState = SystemState.Instance;
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://ObjectInfoItem")
            {
                // The replaced instance loses its handler in the setter but is not disposed here.
                ObjectInfo = (ObjectInfo) e.NewValue;

                Bind();
            }
        }

        private void ObjectInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();
        }

        private void SystemState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other SystemState properties are ignored, because only these two values are passed
            // to the view.
            if (e.PropertyName == "CurrentOperationMode" || 
                e.PropertyName == "CurrentOperationModeFormatted")
            {
                Bind();
            }
        }

        private void Bind()
        {
            // Skips binding when there is no view yet or no ObjectInfo in state. The cooling flag
            // is true only when CurrentOperationMode equals OperationModes.Cooling.
            if (View != null && ObjectInfo != null)
            {
                View.Bind(ObjectInfo, SystemState.CurrentOperationMode == OperationModes.Cooling, SystemState.CurrentOperationModeFormatted);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (_objectInfo != null)
            {
                // Unsubscribes before disposing, so the presenter no longer reacts to this
                // instance.
                _objectInfo.PropertyChanged -= ObjectInfo_PropertyChanged;

                _objectInfo.Dispose();
                _objectInfo = null;
            }

            if (WorkItem != null)
            {
                // Detaches the handler that OnViewSet attached.
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            SystemState = null;

            base.Dispose(disposing);
        }

        #endregion


        [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
        public void OnSetContext(Object sender, Infrastructure.Interface.EventArgs<UIContext> eventArgs)
        {
            // Service items appear only in the Diagnosis context. The error flag is false when no
            // ObjectInfo is held.
            View.UpdateUI(eventArgs.Data == UIContext.Diagnosis, ObjectInfo != null ? ObjectInfo.ErrorTextAvailable : false);
        }
    }
}

/*
 * Keeps the briefing view's two buttons in line with the shared SystemState object and writes the
 * room assignment flag back to it. OnViewReady fetches the state object, which the property setter
 * subscribes to, and then pushes the current flag to the view. Later changes of that property
 * reach the view through the PropertyChanged handler. SetRoomAssignState sets and saves the flag
 * and reports failures instead of throwing. Disposal turns the flag off.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ServerModule.Properties;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.ServerModule
{
    public class AssignmentBriefingViewPresenter : BasePresenter<IAssignmentBriefingView>
    {
        private SystemState _systemStateItem = null;
        public SystemState SystemStateItem
        {
            get
            {
                return _systemStateItem;
            }
            set
            {
                // The old object is unhooked before it is replaced, so a replaced state object no
                // longer drives this view and setting the same object again does not add the
                // handler twice.
                if (_systemStateItem != null)
                {
                    _systemStateItem.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_systemStateItem_PropertyChanged);
                }

                _systemStateItem = value;

                if (_systemStateItem != null)
                {
                    _systemStateItem.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_systemStateItem_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Method for initializing after view creation and setting.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();

            SystemStateItem = SystemState.Get();

            EnableUI();
        }

        /// <summary>
        /// Closes the view which closes the WorkItem as well.
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        #region PropertyChangedHandlers

        void _systemStateItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only this exact property name refreshes the view; other property changes of the
            // state object are ignored.
            if (e.PropertyName == "RoomAssignMent")
                EnableUI();
        }

        #endregion PropertyChangedHandlers


        private void EnableUI()
        {
            // This needs a state object. It runs from OnViewReady after one is assigned, or from
            // the handler, which is only attached to a non-null object.
            View.EnableUI(_systemStateItem.RoomAssignMent);
        }

        internal void SetRoomAssignState(Boolean active)
        {
            // Without a state object, for example before OnViewReady has run, a button click does
            // nothing.
            if (_systemStateItem != null)
            {
                using (new WaitCursor())
                {

                    try
                    {
                        // The buttons are not changed here; they change only through the
                        // RoomAssignMent PropertyChanged handler. If Save throws, the new value
                        // stays on the in-memory object, and the error is logged and shown.
                        _systemStateItem.RoomAssignMent = active;
                        _systemStateItem.Save();
                    }
                    catch (Exception ex)
                    {
                        LogAndShowError(LoggingStrings.ServerModuleWIErrorWhileSaveSystemStateObject, ex);
                    }
                }
            }
        }

        #region Startup and Shutdown

        /// <summary>
        /// before component dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // This runs whatever the disposing flag is, and it saves the flag as false, so room
            // assignment stops when the presenter goes away.
            SetRoomAssignState(false);

            if (_systemStateItem != null)
                _systemStateItem = null;

            base.Dispose(disposing);
        }
#endregion Startup and Shutdown
    }
}

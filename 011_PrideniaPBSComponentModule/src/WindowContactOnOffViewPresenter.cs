using System;
using System.ComponentModel;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Csla.Core;

namespace Pridenia.PBS.ComponentModule
{
    public class WindowContactOnOffViewPresenter : BasePresenter<IWindowContactOnOffView>
    {
        /// <summary>
        /// Bind and UpdateView read these fields directly, while the properties wrap them to keep
        /// each PropertyChanged subscription in step.
        /// </summary>
        private WindowContact _windowContact;
        private Pump _pump;
        private RUI _rui;

        #region Properties & Fields...

        [State("State://WindowContactItem")]
        public WindowContact WindowContact
        {
            get
            {
                return _windowContact;
            }
            set
            {
                if (_windowContact != null)
                {
                    _windowContact.PropertyChanged -= WindowContact_PropertyChanged;
                }

                _windowContact = value;

                if (_windowContact != null)
                {
                    _windowContact.PropertyChanged += WindowContact_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Shares the contact's state key, but State_StateChanged assigns it explicitly from the
        /// loaded parent pump.
        /// </summary>
        [State("State://WindowContactItem")]
        public Pump Pump
        {
            get
            {
                return _pump;
            }
            set
            {
                if (_pump != null)
                {
                    // The pump reports to the same handler as the contact, so edits on the pump
                    // also refresh the buttons and the changed marker.
                    _pump.PropertyChanged -= WindowContact_PropertyChanged;
                }

                _pump = value;

                if (_pump != null)
                {
                    _pump.PropertyChanged += WindowContact_PropertyChanged;
                }
            }
        }

        [State("State://WindowContactItem")]
        public RUI RUI
        {
            get
            {
                return _rui;
            }
            set
            {
                if (_rui != null)
                {
                    _rui.PropertyChanged -= WindowContact_PropertyChanged;
                }

                _rui = value;

                if (_rui != null)
                {
                    _rui.PropertyChanged += WindowContact_PropertyChanged;
                }
            }
        }

        #endregion

        /// <summary>
        /// Published with global scope; the event args carry the key, its data object type and this
        /// smart part's identifier as the origin.
        /// </summary>
        [EventPublication("EventTopic://GoToLink", PublicationScope.Global)]
        public event EventHandler<GoToLinkEventArgs> GoToLink;
        internal void OnGoToLink(string key, DataObjectType dataObjectType)
        {
            if (GoToLink != null)
            {
                GoToLink(this, new GoToLinkEventArgs(key, dataObjectType, "SmartPart://WindowContactOnOffView"));
            }
        }

        #region Event Handlers...

        protected override void OnViewSet()
        {
            base.OnViewSet();
            base.WorkItem.State.StateChanged += this.State_StateChanged;
            // The view is locked according to the current offline mode at once, before any item is
            // bound.
            base.View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        #endregion

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://WindowContactItem")
            {
                // Set first because the type checks below read it; a null NewValue clears the
                // parent objects and skips them.
                WindowContact = (WindowContact)e.NewValue;

                if (WindowContact == null)
                {
                    Pump = null;
                    RUI = null;
                    return;
                }

                bool isDirty = false;

                // For example, a contact whose DataObjectType is WindowContactPump loads
                // Pump.Get(ParentKey) and clears RUI, and the dirty flag then comes from the pump
                // rather than from the contact.
                if (WindowContact.DataObjectType == DataObjectType.WindowContactPump)
                {
                    Pump = Pump.Get(WindowContact.ParentKey);
                    RUI = null;
                    isDirty = Pump.IsDirty;
                }
                else if (WindowContact.DataObjectType == DataObjectType.WindowContactRUI)
                {
                    Pump = null;
                    RUI = RUI.Get(WindowContact.ParentKey);
                    isDirty = RUI.IsDirty;
                }
                else
                {
                    Pump = null;
                    RUI = null;
                    isDirty = WindowContact.IsDirty;
                }

                // Binding first and then reporting the dirty flag keeps the changed marker in step
                // with the newly chosen object.
                Bind();
                base.View.SetChanged(isDirty);
            }
        }

        /// <summary>
        /// This handler is hooked to whichever of the three objects are set, so any property change
        /// on them lands here. The dirty flag is read from the object chosen by the contact's type,
        /// following the same rule as State_StateChanged.
        /// </summary>
        private void WindowContact_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool isDirty = false;

            if (WindowContact.DataObjectType == DataObjectType.WindowContactPump)
            {
                isDirty = Pump.IsDirty;
            }
            else if (WindowContact.DataObjectType == DataObjectType.WindowContactRUI)
            {
                isDirty = RUI.IsDirty;
            }
            else
            {
                isDirty = WindowContact.IsDirty;
            }

            UpdateView();
            base.View.SetChanged(isDirty);
        }

        /// <summary>
        /// For example, with a pump loaded, the check box edits the pump's VentDetectorActive even
        /// though the contact is also set. With nothing set, the view keeps its old binding.
        /// </summary>
        private void Bind()
        {
            if (View != null)
            {
                if (_pump != null)
                {
                    View.Bind(_pump);
                    UpdateView();
                }
                else if (_rui != null)
                {
                    View.Bind(_rui);
                    UpdateView();
                }
                else if (_windowContact != null)
                {
                    View.Bind(_windowContact);
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Uses the same precedence as Bind, so the buttons reflect the object the check box is
        /// bound to.
        /// </summary>
        private void UpdateView()
        {
            if (View != null)
            {
                if (_pump != null)
                {
                    View.EnableGui(_pump.IsSavable, _pump.IsDirty);
                }
                else if (_rui != null)
                {
                    View.EnableGui(_rui.IsSavable, _rui.IsDirty);
                }
                else if (_windowContact != null)
                {
                    View.EnableGui(_windowContact.IsSavable, _windowContact.IsDirty);
                }
            }
        }

        private void EnableDisableInput(bool enableInput)
        {
            // In offline mode the call is ignored, so the lock set in OnViewSet is not lifted
            // here.
            if (!CoreService.IsOfflineMode)
            {
                View.EnableDisableWholeInput(enableInput);
            }
        }

        #region Public Methods...

        public void ClickSave()
        {
            try
            {
                // Each set object is committed and saved in turn: pump, then RUI, then contact. If
                // one of them throws, the later ones are not saved, and the error is logged and
                // shown.
                if (_pump != null)
                {
                    _pump.ApplyEdit();
                    // Save returns the saved object, so the property is reassigned to move the
                    // PropertyChanged subscription onto the returned instance.
                    Pump = (Pump)_pump.Save();
                }

                if (_rui != null)
                {
                    _rui.ApplyEdit();
                    RUI = (RUI)_rui.Save();
                }

                if (_windowContact != null)
                {
                    _windowContact.ApplyEdit();
                    WindowContact = (WindowContact)_windowContact.Save();
                }

                // Rebinding points the check box and buttons at the instances returned by Save.
                Bind();
            }
            catch (Exception e)
            {
                LogAndShowError(Properties.LoggingStrings.WindowContactOnOffViewSaveVentDetectorActiveFailed, e);
            }
        }

        public void ClickCancel()
        {
            try
            {
                if (_pump != null)
                {
                    _pump.CancelEdit();
                }

                if (_rui != null)
                {
                    _rui.CancelEdit();
                }

                if (_windowContact != null)
                {
                    _windowContact.CancelEdit();
                }

                // After each set object has its pending edit cancelled, Bind refreshes the check
                // box and the button state.
                Bind();
            }
            catch (Exception e)
            {
                // Failures here are logged with the same message that save failures use.
                LogAndShowError(Properties.LoggingStrings.WindowContactOnOffViewSaveVentDetectorActiveFailed, e);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (base.WorkItem != null)
            {
                base.WorkItem.State.StateChanged -= this.State_StateChanged;
            }

            // Each held object is unhooked, disposed and cleared, so the presenter treats all
            // three as its own.
            if (Pump != null)
            {
                Pump.PropertyChanged -= WindowContact_PropertyChanged;
                Pump.Dispose();
                Pump = null;
            }

            if (RUI != null)
            {
                RUI.PropertyChanged -= WindowContact_PropertyChanged;
                RUI.Dispose();
                RUI = null;
            }

            if (WindowContact != null)
            {
                WindowContact.PropertyChanged -= WindowContact_PropertyChanged;
                WindowContact.Dispose();
                WindowContact = null;
            }

            base.Dispose(disposing);
        }
    }
}

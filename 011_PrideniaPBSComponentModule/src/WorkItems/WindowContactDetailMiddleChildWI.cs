/*
 * Shows a window contact's name view and commissioning status view in the detail flow workspace.
 * LoadData reads the key from state, loads the WindowContact and publishes it under two state
 * entries for the views. AddAllContextInformation ties both views to the contact being taught in
 * and to the commissioning and room-assignment UI contexts. The contact is owned here and disposed
 * when replaced or when the work item is disposed. An IsTeachedIn change reloads and so replaces
 * the very contact raising the event, so that contact's disposal is put off until the application
 * is idle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
    /// <summary>
    /// WindowContactDetailMiddleChildWI
    /// </summary>
    public sealed class WindowContactDetailMiddleChildWI : DetailBaseFlowWorkItem
    {
        #region Fields

        private DetailInfoNameView _detailInfoNameView;
        private WindowContactIbnStatusInfoView _ibnStatusInfoView;
        /// <summary>
        /// Backing field for WindowContactItem; assign it through the property so event hookup and
        /// disposal stay paired.
        /// </summary>
        private WindowContact _windowContactItem;
        /// <summary>
        /// True only while the IsTeachedIn handler runs its reload; tells the setter to postpone
        /// disposing the replaced contact.
        /// </summary>
        private bool _deferContactDispose;

        /// <summary>
        /// Gets or sets the WindowContact item
        /// </summary>
        public WindowContact WindowContactItem
        {
            get { return _windowContactItem; }
            set
            {
                if (_windowContactItem != null)
                {
                    _windowContactItem.PropertyChanged -= OnWindowContactItem_PropertyChanged;
                    // During a reload started by the contact's own event, that contact is still
                    // raising the event. DisposeWhenIdle hooks Application.Idle once, unhooks
                    // itself on the first call and then disposes it. Outside such a reload the old
                    // contact is disposed at once.
                    if (_deferContactDispose)
                        PumpNTCSensorDetailMiddleChildWI.DisposeWhenIdle(_windowContactItem);
                    else
                        _windowContactItem.Dispose();
                }
                // The new contact is hooked only after the old one is unhooked, so only one
                // contact ever reports to this work item.
                _windowContactItem = value;
                if (_windowContactItem != null)
                {
                    _windowContactItem.PropertyChanged += OnWindowContactItem_PropertyChanged;
                }
            }
        }

        #endregion Fields


        #region Methods

        /// <summary>
        /// Add all WorkItem's SmartParts to Workspace
        /// </summary>
        protected override void InitDetails()
        {
            //
            // DetailFlowLayoutWS
            //
            _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
            // Shown without smart part info, unlike the status view below, which gets a
            // user-control flow layout.
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);

            FlowSmartPartInfo flowSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.UserControl);
            _ibnStatusInfoView = SmartPartHelper<WindowContactIbnStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://WindowContactIbnStatusInfoView");
            Workspaces["Workspace://DetailFlowLayoutWS"].Show(_ibnStatusInfoView, flowSmartPartInfo);

        }

        /// <summary>
        /// Add all context information in the SmartParts.
        /// </summary>
        protected override void AddAllContextInformation()
        {
            // bind _detailInfoNameView MenueAUS im Learning-Modus nicht anzeigen
            AddContextInformation(_detailInfoNameView, IsTeachedIn,
                                  UIContext.ComponentCommissioning, UIContext.RoomAssignment);

            // Bindung des ibnStatusInfoViewes an den Betriebsmodus MAC oder SIM
            AddContextInformation(_ibnStatusInfoView, IsTeachedIn,
                                  UIContext.ComponentCommissioning, UIContext.RoomAssignment);
        }


        /// <summary>
        /// Retrieves the new object (BusinessObject)
        /// </summary>
        protected override void LoadData()
        {
            try
            {
                ObjectKey = State["StateName://ObjectKey"].ToString();
                // Assigning through the property releases the contact loaded for the previous key,
                // deferred or at once depending on the flag.
                WindowContactItem = WindowContact.Get(ObjectKey);
                //
                // DetailFlowLayoutWS
                //
                AssignObjectToState("State://WindowContactItem", WindowContactItem);
                // Both state entries receive the same reference, so the name view and status view
                // show one contact.
                AssignObjectToState("State://NameInfoItem", WindowContactItem);

            }
            catch (Exception exc)
            {
                // If the key lookup or Get throws, the error is logged with the key and the
                // previous contact stays loaded.
                Logging.LogError(string.Format(Properties.LoggingStrings.ComponentModuleWIErrorWhileGetWindowContact, ObjectKey), exc, GetType());
            }
        }

        private void OnWindowContactItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsTeachedIn")
            {
                // A teach-in change reloads the contact, which replaces the item that raised the
                // event and disposes it once the event has finished, and ShowItems then
                // re-evaluates the context bindings.
                _deferContactDispose = true;
                // The finally clears the flag even if the reload throws, so later replacements
                // dispose immediately again.
                try
                {
                    LoadData();
                }
                finally
                {
                    _deferContactDispose = false;
                }
                // Runs after the flag is cleared, against the contact just loaded.
                ShowItems();
            }
        }

        private bool IsTeachedIn()
        {
            // With no contact loaded this returns false, so both context-bound views count as not
            // taught in.
            return WindowContactItem != null && WindowContactItem.IsTeachedIn;
        }

        protected override void Dispose(bool disposing)
        {
            if (WindowContactItem != null)
            {
                // Clearing through the setter unhooks and disposes the contact at once, since the
                // flag is false outside the event reload.
                WindowContactItem = null;
            }
            base.Dispose(disposing);
        }

        #endregion Methods

    }
}

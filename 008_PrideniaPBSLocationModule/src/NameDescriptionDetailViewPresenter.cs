#region

using System;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.LocationModule.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using System.ComponentModel;
using Pridenia.PBS.Core.Contract;
using Csla;
using LoggingStrings = Pridenia.PBS.LocationModule.Properties.LoggingStrings;

#endregion

namespace Pridenia.PBS.LocationModule
{
    public class NameDescriptionDetailViewPresenter : BasePresenter<INameDescriptionDetailView>
    {
        #region Private Fields

        private NameDescription _nameDescription;
        #endregion

        #region Public Properties

        [State("State://NameDescriptionItem")]
        public NameDescription NameDescription
        {
            get { return _nameDescription; }
            // Moving the PropertyChanged subscription keeps only the current item driving the
            // view. This matters after a save, which replaces the item.
            set
            {
                if (_nameDescription != null)
                    _nameDescription.PropertyChanged -= NameDescription_PropertyChanged;
                _nameDescription = value;
                if (_nameDescription != null)
                    _nameDescription.PropertyChanged += NameDescription_PropertyChanged;
            }
        }

        #endregion

        #region Initial Presenter

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Trap for an indication to indicate the fact that a root item has been made available
            WorkItem.State.StateChanged += State_StateChanged;
            // In offline mode the view is locked as soon as it is set.
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        #endregion

        #region Dialogue

        public void OnCloseView()
        {
            base.CloseView();
        }

        #endregion

        #region State Changed

        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // After binding, the changed marker is set from the new item's IsDirty; this step is
            // skipped when the state value is null.
            if (e.Key == "State://NameDescriptionItem")
            {
                NameDescription = (NameDescription)e.NewValue;
                Bind();
                if (NameDescription != null)
                    View.SetChanged(NameDescription.IsDirty);
            }
        }

        #endregion

        #region Event Handling
        void NameDescription_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change re-evaluates both buttons and the changed marker, so edits
            // typed in the view enable Accept and Cancel at once.
            View.EnableUI(NameDescription.IsSavable, NameDescription.IsDirty);
            View.SetChanged(NameDescription.IsDirty);
        }
        #endregion

        #region Binding

        void Bind()
        {
            // A null item leaves the view untouched.
            if (NameDescription != null)
            {
                View.EnableUI(NameDescription.IsSavable, NameDescription.IsDirty);
                View.Bind(NameDescription);
            }
        }

        #endregion

        #region Save and Cancel Logic

        public void ClickSave()
        {
            try
            {
                // ApplyEdit commits the pending edit before saving. Save returns a new object, so
                // it is assigned back through the property, which moves the change subscription to
                // it. Bind then shows it with refreshed button states.
                NameDescription.ApplyEdit();
                NameDescription = NameDescription.Save();
                Bind();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.LocationModuleNameDescritionViewWriteObjectFailed, ex);
            }
        }

        public void ClickCancel()
        {
            try
            {
                // CancelEdit reverts the item's unsaved edits.
                NameDescription.CancelEdit();
            }
            catch(Exception ex)
            {
                LogAndShowError(LoggingStrings.LocationModuleNameDescriptionViewResetObjectFailed, ex);
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
                WorkItem.State.StateChanged -= State_StateChanged;
            // The item is disposed with the presenter. The explicit unsubscribe and the null
            // assignment through the setter both detach the handler.
            if (NameDescription != null)
            {
                NameDescription.PropertyChanged -= NameDescription_PropertyChanged;
                NameDescription.Dispose();
                NameDescription = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

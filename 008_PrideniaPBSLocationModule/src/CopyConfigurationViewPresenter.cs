/*
 * Keeps a copy-configuration view in step with a SettingsItem that the work item holds in its
 * state. The item arrives through the state attribute or a later state change. The property setter
 * moves the item's PropertyChanged handler to each new item, and every change to the item
 * refreshes the Save and Cancel buttons and the changed flag. Save and Cancel pass straight
 * through to the item. Dispose removes both event handlers and disposes the item.
 */
using System;
using System.ComponentModel;
using Csla.Core;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.LocationModule.Properties;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.LocationModule
{
    public class CopyConfigurationViewPresenter : BasePresenter<ICopyConfigurationView>
    {
        private SettingsItem _settingsItem;

        /// <summary>
        /// The same key is checked in State_StateChanged, so a later state update under this key
        /// replaces the item and rebinds the view.
        /// </summary>
        [State("State://ConfigurationCopy")]
        public SettingsItem SettingsItem
        {
            get { return _settingsItem; }
            // The handler is removed from the old item before the new one is stored. Only the
            // current item then drives view updates, and assigning the same item again leaves one
            // handler, not two.
            set
            {
                if (_settingsItem != null)
                {
                    _settingsItem.PropertyChanged -= SettingsItem_PropertyChanged;
                }
                _settingsItem = value;
                if (_settingsItem != null)
                {
                    _settingsItem.PropertyChanged += SettingsItem_PropertyChanged;
                }
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            // This handler stays attached until Dispose removes it.
            WorkItem.State.StateChanged += State_StateChanged;

            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
        }

        public override void OnViewReady()
        {
            Bind();
            base.OnViewReady();

            SetViewTexts();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://ConfigurationCopy")
            {
                // Assigning through the property moves the PropertyChanged handler before the new
                // item is pushed to the view.
                SettingsItem = (SettingsItem) e.NewValue;
                Bind();
            }
        }

        private void SettingsItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Nothing is updated until a copy source exists, because the target list is bound
            // using the source's Key.
            if (SettingsItem == null || SettingsItem.CopySource == null)
            {
                return;
            }

            // Only a replaced target list needs rebinding and a grid refresh. Every other property
            // change only updates the buttons and the changed flag.
            if (e.PropertyName == "CopyTargetsList")
            {
                View.Bind(SettingsItem.CopyTargetsList, SettingsItem.CopySource.Key);
                RefreshGrids();
            }

            UpdateViewData();
        }

        private void Bind()
        {
            // Any exception here, including one from a missing SettingsItem or CopySource, is
            // logged and not passed on to the caller.
            try
            {
                if (View != null)
                {
                    View.Bind(SettingsItem);
                    View.Bind(SettingsItem.CopyTargetsList, SettingsItem.CopySource.Key);
                    UpdateViewData();

                    RefreshGrids();
                }
            }
            catch (Exception err)
            {
                Logging.LogError(LoggingStrings.LocationModuleDatabindingFailed, err,
                                 typeof (CopyConfigurationViewPresenter));
            }
        }

        private void SetViewTexts()
        {
            // The header is shown only when the copy source is a location. With no item or no
            // source, it stays hidden.
            View.ShowHeaderText(SettingsItem != null && SettingsItem.CopySource != null && SettingsItem.CopySource.DataObjectType == DataObjectType.Location);
        }

        private void UpdateViewData()
        {
            UpdateViewSave();
            UpdateViewCancel();
            View.SetChanged(SettingsItem.IsDirty);
        }

        private void UpdateViewSave()
        {
            if (View != null && SettingsItem != null)
            {
                // Both conditions must hold. For example, savable targets with nothing selected
                // still leave Save disabled.
                View.EnableSave(SettingsItem.CopyTargets.IsSavable && _settingsItem.AnythingSelected ? true : false);
            }
        }

        private void UpdateViewCancel()
        {
            if (View != null)
            {
                // Cancel is offered only while the item has unsaved edits.
                View.EnableCancel(SettingsItem.IsDirty);
            }
        }

        private void RefreshGrids()
        {
            View.ForceGridRefresh();
        }

        public void Save()
        {
            if (SettingsItem != null)
            {
                using (new WaitCursor())
                {
                    try
                    {
                        // A failed save is logged and shown to the user. The using block restores
                        // the cursor in either case.
                        SettingsItem.Save();
                    }
                    catch (Exception err)
                    {
                        LogAndShowError(LoggingStrings.LocationModuleConfigurationAdaptViewSaveIConfigurationFailed, err);
                    }
                }
            }
        }


        public void Cancel()
        {
            if (SettingsItem != null)
            {
                SettingsItem.CancelEdit();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Both handlers are removed and the settings item is disposed here, so the item is
            // released together with the presenter.
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            if (_settingsItem != null)
            {
                _settingsItem.PropertyChanged -= SettingsItem_PropertyChanged;
                _settingsItem.Dispose();
                _settingsItem = null;
            }

            base.Dispose(disposing);
        }
    }
}

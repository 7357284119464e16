using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Presenter of a room unit's temperature compensation offset: binds the offset the room
    /// unit's work item puts in its state, saves an edit to the room unit or discards it.
    /// </summary>
    public class RUITempCompensationOffsetViewPresenter : BasePresenter<IRUITempCompensationOffsetView>
    {
        private TempCompensationOffset _offset;

        [State("State://TempCompensationOffsetItem")]
        public TempCompensationOffset TempCompensationOffset
        {
            get { return _offset; }
            set
            {
                if (_offset != null)
                    _offset.PropertyChanged -= Offset_PropertyChanged;

                _offset = value;

                if (_offset != null)
                    _offset.PropertyChanged += Offset_PropertyChanged;
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            WorkItem.State.StateChanged += State_StateChanged;
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
            View.Bind(_offset);
            UpdateView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://TempCompensationOffsetItem")
            {
                TempCompensationOffset = (TempCompensationOffset)e.NewValue;
                View.Bind(_offset);
                UpdateView();
            }
        }

        private void Offset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateView();
        }

        private void UpdateView()
        {
            if (View == null || _offset == null)
                return;
            View.EnableSave(_offset.IsDirty && _offset.IsSavable);
            View.EnableCancel(_offset.IsDirty);
            View.SetChanged(_offset.IsDirty);
        }

        public void ClickSave()
        {
            try
            {
                _offset.ApplyEdit();
                _offset.Save();
                UpdateView();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.ComponentModuleRUITempCompensationOffsetViewSaveFailed, ex);
            }
        }

        public void ClickCancel()
        {
            try
            {
                _offset.CancelEdit();
                UpdateView();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.ComponentModuleRUITempCompensationOffsetViewCancelFailed, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (_offset != null)
            {
                _offset.PropertyChanged -= Offset_PropertyChanged;
                _offset.Dispose();
                _offset = null;
            }
            base.Dispose(disposing);
        }
    }
}

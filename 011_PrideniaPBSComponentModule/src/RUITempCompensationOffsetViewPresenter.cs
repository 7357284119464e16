/*
 * Presents a room unit's temperature compensation offset taken from the work item's state. On
 * OnViewSet, and whenever the state entry gets a new object, it binds that object to the view and
 * refreshes the buttons. ClickSave applies and saves the edit, ClickCancel discards it, and both
 * refresh the view afterwards. Failures are logged and shown instead of thrown.
 */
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
    public class RUITempCompensationOffsetViewPresenter : StateItemPresenter<IRUITempCompensationOffsetView, TempCompensationOffset>
    {
        public RUITempCompensationOffsetViewPresenter()
            : base("State://TempCompensationOffsetItem")
        { }

        [State("State://TempCompensationOffsetItem")]
        public TempCompensationOffset TempCompensationOffset
        {
            get { return Item; }
            set { Item = value; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            View.LockViewForOfflineMode(CoreService.IsOfflineMode);
            OnItemReplaced();
        }

        protected override void OnItemReplaced()
        {
            // Rebinding is needed because the base class only swaps the watched object; without it
            // the editor would keep showing the old one.
            View.Bind(Item);
            UpdateView();
        }

        protected override void UpdateView()
        {
            TempCompensationOffset offset = Item;
            if (View == null || offset == null)
                return;
            // Save needs a change that is also savable, Discard needs only a change; an unedited
            // object leaves both buttons disabled.
            View.EnableSave(offset.IsDirty && offset.IsSavable);
            View.EnableCancel(offset.IsDirty);
            View.SetChanged(offset.IsDirty);
        }

        public void ClickSave()
        {
            try
            {
                // ApplyEdit comes before Save; if either throws, UpdateView is skipped and the
                // buttons keep their state.
                Item.ApplyEdit();
                Item.Save();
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
                Item.CancelEdit();
                UpdateView();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.ComponentModuleRUITempCompensationOffsetViewCancelFailed, ex);
            }
        }
    }
}

/*
 * Lists the window contacts in the shared list grid. After the view loads, the presenter fetches
 * the contacts, binds them and shows five named columns. The presenter owns the fetched
 * WindowContacts and disposes them with itself.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.ServerModule.Properties;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// The list of the window contacts, offered in the list combo.
    /// </summary>
    [SmartPart]
    public class WindowContactListView : BaseListView, IWindowContactListView
    {
        private WindowContactListViewPresenter _presenter;

        [CreateNew]
        public WindowContactListViewPresenter Presenter
        {
            set { _presenter = value; _presenter.View = this; }
        }

        protected override IBaseListViewPresenter ListViewPresenter => _presenter;
        protected override string SettingsName => "{0}.WindowContactListGridLayout";

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(WindowContacts windowContacts)
        {
            ugList.DataSource = windowContacts;
            ComponentListView.ShowColumns(ugList, "ParentName", Resources.WindowcontactList_ParentName, "RoomGroupName", Resources.WindowcontactList_RoomGroupName,
                "RoomName", Resources.WindowcontactList_RoomName, "SerialNumberHex", Resources.WindowcontactList_SerialNumberHex, "WindowOpen", Resources.WindowcontactList_WindowOpen);
        }
        /// <summary>
        /// These explicit interface members forward to the base class methods of the same name, so
        /// callers reach them through IBaseListView.
        /// </summary>
        void IBaseListView.InitGrid() { InitGrid(); }
        void IBaseListView.Select(string key, DataObjectType dataObjectType) { Select(key, dataObjectType); }
        void IBaseListView.AfterBindToList() { AfterBindToList(); }
    }

    public class WindowContactListViewPresenter : BaseListViewPresenter<IWindowContactListView>
    {
        private WindowContacts _windowContacts;

        public override void OnViewReady()
        {
            base.OnViewReady();
            // Fetched outside the try: a failing Get is not logged here and ends OnViewReady. Only
            // a failing bind is logged.
            _windowContacts = WindowContacts.Get();
            try
            {
                View.Bind(_windowContacts);
            }
            catch (Exception e)
            {
                Logging.LogError(LoggingStrings.ServerModuleDatabindingFailed, e, typeof(WindowContactListViewPresenter));
            }
            // Runs whether or not Bind succeeded.
            View.AfterBindToList();
        }

        /// <summary>
        /// Matches only WindowContactList, which is List | WindowContactRUI = 0x10000017.
        /// WindowContact_Base and WindowContactEModule have the same value, so they match too.
        /// </summary>
        protected override bool ShouldThisListBeSelected(DataObjectType type) => type == DataObjectType.WindowContactList;

        protected override void Dispose(bool disposing)
        {
            // The presenter disposes and clears the list it fetched before the base dispose. The
            // null check covers a presenter whose view never loaded.
            _windowContacts?.Dispose();
            _windowContacts = null;
            base.Dispose(disposing);
        }
    }
}

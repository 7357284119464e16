/*
 * Lists the server's components in a grid. The injected presenter is linked back to the view. On
 * load, the view hands control to the presenter, which fetches the components, calls Bind and then
 * AfterBindToList. Bind shows a fixed set of columns under localized captions and hides the rest.
 * The presenter keeps the fetched components and disposes them with itself.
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
    /// The list of the server's components, offered in the list combo.
    /// </summary>
    [SmartPart]
    public class ComponentListView : BaseListView, IComponentListView
    {
        private ComponentListViewPresenter _presenter;

        [CreateNew]
        public ComponentListViewPresenter Presenter
        {
            // Linking the presenter back here lets it call Bind later; OnLoad dereferences
            // _presenter, so this setter must run before the view loads.
            set { _presenter = value; _presenter.View = this; }
        }

        protected override IBaseListViewPresenter ListViewPresenter => _presenter;
        protected override string SettingsName => "{0}.ComponentListGridLayout";

        protected override void OnLoad(EventArgs e)
        {
            // The presenter binds the data before the base load runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(Components components)
        {
            ugList.DataSource = components;
            ShowColumns(ugList, "Name", Resources.ComponentList_Name, "RoomGroupName", Resources.ComponentList_RoomGroupName, "RoomName", Resources.ComponentList_RoomName,
                "SerialNumberHex", Resources.ComponentList_SerialNumberHex, "VersionNumberFormatted", Resources.ComponentList_VersionNumberFormatted,
                "HardwareVersionNumberFormatted", Resources.ComponentList_HardwareVersionNumberFormatted, "CANVersionNumberFormatted", Resources.ComponentList_CANVersionNumberFormatted,
                "OperatingHours", Resources.ComponentList_OperatingHours, "ErrorState", Resources.ComponentList_ErrorState);
        }

        /// <summary>Shows the columns named (key, caption, key, caption, ...) under their captions and hides the others.</summary>
        internal static void ShowColumns(Infragistics.Win.UltraWinGrid.UltraGrid grid, params string[] keysAndCaptions)
        {
            // With no band there is no Bands[0] to walk, so nothing is shown or hidden.
            if (grid.DisplayLayout.Bands.Count == 0)
                return;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
            {
                // Only an even position marks a key. Example: with ("Name", "Name", "RoomName",
                // "Room"), column RoomName is found at 2 and shown as "Room". A column whose key
                // is missing gets -1 and is hidden. A column whose key only matches a caption at
                // an odd position is also hidden.
                int i = Array.IndexOf(keysAndCaptions, column.Key);
                column.Hidden = i < 0 || i % 2 != 0;
                if (!column.Hidden)
                    column.Header.Caption = keysAndCaptions[i + 1];
            }
        }
        /// <summary>
        /// These explicit implementations route the IBaseListView calls to the inherited members of
        /// the same name.
        /// </summary>
        void IBaseListView.InitGrid() { InitGrid(); }
        void IBaseListView.Select(string key, DataObjectType dataObjectType) { Select(key, dataObjectType); }
        void IBaseListView.AfterBindToList() { AfterBindToList(); }
    }

    public class ComponentListViewPresenter : BaseListViewPresenter<IComponentListView>
    {
        private Components _components;

        public override void OnViewReady()
        {
            base.OnViewReady();
            // The list is kept in a field so Dispose can release it.
            _components = Components.Get();
            // A failed bind is only logged, and AfterBindToList still runs, so the view finishes
            // setting up with whatever was bound.
            try
            {
                View.Bind(_components);
            }
            catch (Exception e)
            {
                Logging.LogError(LoggingStrings.ServerModuleDatabindingFailed, e, typeof(ComponentListViewPresenter));
            }
            View.AfterBindToList();
        }

        /// <summary>
        /// Only Component objects make this list the one to select.
        /// </summary>
        protected override bool ShouldThisListBeSelected(DataObjectType type) => type == DataObjectType.Component;

        protected override void Dispose(bool disposing)
        {
            // The null check covers a presenter that is disposed before OnViewReady ever ran.
            _components?.Dispose();
            _components = null;
            base.Dispose(disposing);
        }
    }
}

/*
 * Lets the user tick which settings of the shown location to copy and which locations to copy them
 * to. Two grids show only their Name and Selected columns, and only Selected can be edited. The
 * injected presenter fills the grids through the two Bind overloads and controls the buttons, the
 * header and the tooltip through the other public methods. The accept and cancel buttons call the
 * presenter's Save and Cancel. The target grid hides the row whose Key equals the parent key given
 * to Bind.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule.Views
{
    /// <summary>
    /// Panel that copies the chosen settings of the shown location to the checked target
    /// locations: a grid of settings and a grid of targets, each with a check column, above the
    /// accept and cancel buttons.
    /// </summary>
    [SmartPart]
    public class CopyConfigurationView : FunctionBoxTypeU, ICopyConfigurationView
    {
        private CopyConfigurationViewPresenter _presenter;
        /// <summary>
        /// The header stays hidden until ShowHeaderText is called with true.
        /// </summary>
        private readonly UltraLabel ulHeader = new UltraLabel { Dock = DockStyle.Top, Height = 20, Visible = false };
        private readonly UltraGrid ugSettings = new UltraGrid { Dock = DockStyle.Top, Height = 120 };
        private readonly UltraGrid ugTargets = new UltraGrid { Dock = DockStyle.Fill };
        /// <summary>
        /// Key of the source location, which InitializeRow compares with each target row; it stays
        /// null until the second Bind overload sets it.
        /// </summary>
        private string _parentKey;

        public CopyConfigurationView()
        {
            Height = 330;
            ulHeader.Text = Resources.LocationModuleWICopyConfigurationHeader;
            // The order of adding matters for docking: the Fill grid goes in first, so the header
            // and the settings grid, added after it, take the top edge with the header above the
            // settings grid, and the targets grid fills the space left.
            pnlContent.ClientArea.Controls.Add(ugTargets);
            pnlContent.ClientArea.Controls.Add(ugSettings);
            pnlContent.ClientArea.Controls.Add(ulHeader);
            // Both grids get the same layout, so a column such as Key is hidden in each of them.
            ugSettings.InitializeLayout += (s, e) => ShowColumns(e.Layout, "Name", "Selected");
            ugTargets.InitializeLayout += (s, e) => ShowColumns(e.Layout, "Name", "Selected");
            // The source itself is no copy target.
            ugTargets.InitializeRow += (s, e) => e.Row.Hidden = ((Location)e.Row.ListObject).Key == _parentKey;
            ubAccept.Click += (s, e) => _presenter.Save();
            ubCancel.Click += (s, e) => _presenter.Cancel();
        }

        /// <summary>
        /// ObjectBuilder creates the presenter and sets this property, which also gives the
        /// presenter its back-reference to this view.
        /// </summary>
        [CreateNew]
        public CopyConfigurationViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load runs, so it relies on
            // the injected presenter already being set.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Works on every band, including child bands such as rooms under a group. A column stays
        /// visible only if its key is in keys, because Array.IndexOf returns -1 for any other key,
        /// and only the Selected column accepts edits.
        /// </summary>
        private static void ShowColumns(UltraGridLayout layout, params string[] keys)
        {
            layout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            foreach (UltraGridBand band in layout.Bands)
                foreach (UltraGridColumn c in band.Columns)
                {
                    c.Hidden = Array.IndexOf(keys, c.Key) < 0;
                    c.CellActivation = c.Key == "Selected" ? Activation.AllowEdit : Activation.NoEdit;
                }
        }

        public void Bind(SettingsItem settingsItem)
        {
            // A null item clears the settings grid instead of throwing.
            ugSettings.DataSource = settingsItem == null ? null : settingsItem.ChildItems;
        }

        public void Bind(BindingList<Location> locations, string parentKey)
        {
            // The key is stored before the DataSource is assigned, because binding raises
            // InitializeRow and its hiding check reads the key.
            _parentKey = parentKey;
            ugTargets.DataSource = locations;
            // A room group's rooms are shown below it, so single rooms can be chosen.
            ugTargets.Rows.ExpandAll(true);
        }

        public void EnableSave(bool state)
        {
            ubAccept.Enabled = state;
        }

        public void EnableCancel(bool state)
        {
            ubCancel.Enabled = state;
        }

        public void ShowHeaderText(bool isRoom)
        {
            ulHeader.Visible = isRoom;
        }

        /// <summary>
        /// Raises InitializeRow again for every row, so the target grid rechecks which row to hide
        /// after the data or the parent key has changed.
        /// </summary>
        public void ForceGridRefresh()
        {
            ugSettings.Rows.Refresh(RefreshRow.FireInitializeRow);
            ugTargets.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        public void SetToolTipText(DataObjectType dataObjectType)
        {
            // The Location type gets the room tooltip; every other type gets the general one.
            ToolTipText = dataObjectType == DataObjectType.Location ? Resources.LocationModuleWICopyConfigurationRoomToolTip : Resources.LocationModuleWICopyConfigurationToolTip;
        }

        protected override void Dispose(bool disposing)
        {
            // The view owns its presenter and disposes it with itself.
            if (disposing && _presenter != null)
                _presenter.Dispose();
            base.Dispose(disposing);
        }
    }
}

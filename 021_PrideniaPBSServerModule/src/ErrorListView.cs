/*
 * Shows the server's error infos in a grid and builds its grid and three buttons in code. The
 * injected presenter is linked back to the view, and on load control passes to it. It then calls
 * Bind and UpdateUI. Saving to the GSD and saving the error protocol go straight to the presenter.
 * Saving to disk first asks the presenter whether error files exist on the GSD, then asks for a
 * ZIP path and passes it to LoadFromGsd.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// The server's current error infos, with saving them to the SD card or from it to a file, and their error protocol.
    /// </summary>
    [SmartPart]
    public class ErrorListView : BaseView, IErrorListView
    {
        private ErrorListViewPresenter _presenter;
        private readonly UltraGrid _list = new UltraGrid { Name = "ugErrors", Dock = DockStyle.Fill };
        private readonly UltraButton _saveToGsd = new UltraButton { Name = "btnSaveToGsd", Dock = DockStyle.Left, Width = 160 };
        private readonly UltraButton _saveToDisk = new UltraButton { Name = "btnSaveToDisk", Dock = DockStyle.Left, Width = 160 };
        private readonly UltraButton _saveErrorProtocol = new UltraButton { Name = "btnSaveErrorProtocol", Dock = DockStyle.Left, Width = 160 };

        public ErrorListView()
        {
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            _saveToGsd.Text = Properties.Resources.ServerModuleErrorListSaveToGsd;
            _saveToDisk.Text = Properties.Resources.ServerModuleErrorListSaveToDisk;
            _saveErrorProtocol.Text = Properties.Resources.ServerModuleErrorListSaveErrorProtocol;
            // Docked controls added later sit closer to the edge, so the buttons read, from the
            // left: save to GSD, save to disk, save error protocol.
            buttons.Controls.Add(_saveErrorProtocol);
            buttons.Controls.Add(_saveToDisk);
            buttons.Controls.Add(_saveToGsd);
            // The grid is added before the bottom panel, so the panel docks first and the fill
            // grid takes the rest.
            Controls.Add(_list);
            Controls.Add(buttons);
            // The handlers read _presenter when clicked, so the Presenter setter must have run by
            // then.
            _saveToGsd.Click += (s, e) => _presenter.SaveToGsd();
            _saveToDisk.Click += (s, e) => SaveToDisk();
            _saveErrorProtocol.Click += (s, e) => _presenter.SaveCurrentErrorInfos();
        }

        [CreateNew]
        public ErrorListViewPresenter Presenter
        {
            set { _presenter = value; _presenter.View = this; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(ErrorInfos errorInfos)
        {
            _list.DataSource = errorInfos;
            // Only the columns that have an ErrorList_ caption are shown, under that caption.
            foreach (UltraGridColumn column in _list.DisplayLayout.Bands[0].Columns)
            {
                // GetString gives null when no such resource exists. For example, a column keyed
                // Code is shown only if ErrorList_Code exists.
                string caption = Properties.Resources.ResourceManager.GetString("ErrorList_" + column.Key, Properties.Resources.Culture);
                column.Hidden = caption == null;
                if (caption != null)
                    column.Header.Caption = caption;
            }
        }

        /// <summary>
        /// Saving to disk does not depend on enableSave; it is blocked only while the GSD is
        /// initializing.
        /// </summary>
        public void UpdateUI(bool enableSave, bool gsdInitializing)
        {
            _saveToGsd.Enabled = enableSave;
            _saveToDisk.Enabled = !gsdInitializing;
            _saveErrorProtocol.Enabled = enableSave;
        }

        private void SaveToDisk()
        {
            // Without error files on the GSD, no dialog opens and nothing happens.
            if (!_presenter.ErrorInfoFilesExistsOnGSD())
                return;
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "ZIP (*.zip)|*.zip", DefaultExt = "zip" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _presenter.LoadFromGsd(dialog.FileName);
            }
        }
    }
}

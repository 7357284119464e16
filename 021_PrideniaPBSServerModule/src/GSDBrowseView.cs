/*
 * Shows the server's SD card listing in a read-only grid and turns buttons and double clicks into
 * presenter calls. The injected presenter gets this view from the Presenter setter. OnLoad then
 * calls OnViewReady, so injection must come first. The presenter pushes state back through Bind,
 * which rebinds the path, the listing and the new-folder text box, and through EnableUI, which
 * sets which controls are usable for the card state.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// The server's SD card as a folder list: open a folder (double click), up- and download,
    /// delete, create a folder.
    /// </summary>
    [SmartPart]
    public class GSDBrowseView : FunctionBoxTypeN, IGSDBrowseView
    {
        private GSDBrowseViewPresenter _presenter;
        private readonly UltraLabel _path;
        private readonly UltraGrid _list = new UltraGrid { Name = "ugDirList", Dock = DockStyle.Fill };
        private readonly UltraTextEditor _newDir = new UltraTextEditor { Name = "uteNewDirectory", Dock = DockStyle.Bottom };
        private readonly UltraButton _upload, _download, _delete, _create;
        private GSDBrowse _gsdBrowse;

        public GSDBrowseView()
        {
            // A list to browse, not to edit: a double click opens the folder; directories show ">>".
            _list.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            // Prefixes directory rows with ">>" as the grid builds its cells.
            _list.CreationFilter = new AddDirectoryPrefix();
            Controls.Add(_list);
            Controls.Add(_newDir);
            _path = AddInfoText();
            _upload = AddButton("btnUpload", Properties.Resources.GsdBrowseUpload);
            _download = AddButton("btnDownload", Properties.Resources.GsdBrowseDownload);
            _delete = AddButton("btnDelete", Properties.Resources.GsdBrowseDelete);
            _create = AddButton("btnCreateDir", Properties.Resources.GsdBrowseCreateDirectory);
            // Cancelling the dialog makes no call; the presenter gets only the local file path.
            _upload.Click += (s, e) => { using (var d = new OpenFileDialog()) if (d.ShowDialog(this) == DialogResult.OK) _presenter.UploadFile(d.FileName); };
            // Acts only on a selected file, not a folder. The dialog is prefilled with the entry's
            // name, and the presenter gets the remote name and the chosen local path.
            _download.Click += (s, e) => { var entry = Selected; if (entry != null && !entry.IsDir) using (var d = new SaveFileDialog { FileName = entry.Name }) if (d.ShowDialog(this) == DialogResult.OK) _presenter.DownloadFile(entry.Name, d.FileName); };
            // Does nothing without a selected row; the entry's IsDir picks a folder or a file
            // delete.
            _delete.Click += (s, e) => { var entry = Selected; if (entry == null) return; if (entry.IsDir) _presenter.DeleteDirectory(entry.Name); else _presenter.DeleteFile(entry.Name); };
            // Passes no name: the presenter reads it from the bound GSDBrowse, which the text box
            // updates on every text change through the binding made in Bind.
            _create.Click += (s, e) => _presenter.CreateDirectory();
            _list.DoubleClickRow += (s, e) => { var entry = Selected; if (entry != null && entry.IsDir) _presenter.ChangeDirectory(entry.Name); };
            Height = 260;
        }

        [CreateNew]
        public GSDBrowseViewPresenter Presenter
        {
            // Setter only: ObjectBuilder injects a new presenter through [CreateNew], and the
            // setter links that presenter back to this view.
            set { _presenter = value; _presenter.View = this; }
        }

        /// <summary>
        /// Null when no row is active or the row's object is not a DirEntry, so every handler
        /// checks it.
        /// </summary>
        private DirEntry Selected => _list.ActiveRow?.ListObject as DirEntry;

        protected override void OnLoad(EventArgs e)
        {
            // Calls the presenter before base.OnLoad raises Load, so the first Bind comes before
            // any Load handlers.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(GSDBrowse GsdBrowseItem)
        {
            // Rebuilds the text box binding only for a different GSDBrowse object. Clearing first
            // matters because adding a second binding to Text would throw.
            if (_gsdBrowse != GsdBrowseItem)
            {
                _newDir.DataBindings.Clear();
                _newDir.DataBindings.Add("Text", GsdBrowseItem, "NewDirectoryName", false, DataSourceUpdateMode.OnPropertyChanged);
            }
            _gsdBrowse = GsdBrowseItem;
            _path.Text = GsdBrowseItem.CurrentPath;
            // Setting null first forces a rebind even when DirList is the same object as before.
            _list.DataSource = null;
            _list.DataSource = GsdBrowseItem.DirList;
        }

        public void EnableUI(bool SdCardExists, bool SdCardReadOnly, bool InvalidDirName, bool IsOfflineMode)
        {
            // Writing needs a card that is neither read-only nor offline, while browsing and
            // download need only a card. For a read-only card, the list and download stay on and
            // the rest go off.
            bool writable = SdCardExists && !SdCardReadOnly && !IsOfflineMode;
            _list.Enabled = SdCardExists;
            _download.Enabled = SdCardExists;
            _upload.Enabled = _delete.Enabled = _newDir.Enabled = writable;
            _create.Enabled = writable && !InvalidDirName;
            // EnableUI can run before the first Bind; it then changes only the enabled states.
            if (_gsdBrowse == null)
                return;
            _path.Text = _gsdBrowse.CurrentPath;
            // Each listing is a new list: the grid follows it.
            if (_list.DataSource != _gsdBrowse.DirList)
                _list.DataSource = _gsdBrowse.DirList;
        }
    }
}

/*
 * Shows a GPF package's name, version, description and file list in a function box. The open-file
 * button picks a file starting in StartDirectory and passes its path to the presenter. The
 * from-server button calls the presenter directly. The presenter answers through Bind, which fills
 * the info text and the grid. EnableAnalyzeFromServer switches the server button on or off.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Shows a firmware package's name, version and files, read from disk or from the server.
    /// </summary>
    [SmartPart]
    public class GPFAnalyzeView : FunctionBoxTypeN, IGPFAnalyzeView
    {
        private GPFAnalyzeViewPresenter _presenter;
        private readonly UltraLabel _info;
        private readonly UltraGrid _files = new UltraGrid { Name = "ugFiles", Dock = DockStyle.Fill };
        private readonly UltraButton _fromServer;

        public GPFAnalyzeView()
        {
            Controls.Add(_files);
            _info = AddInfoText();
            // The open-file button is not kept in a field, since nothing changes it later.
            AddButton("btnOpenFile", Properties.Resources.GpfAnalyzeOpenFile).Click += (s, e) => OpenFile();
            _fromServer = AddButton("btnFromServer", Properties.Resources.GpfAnalyzeFromServer);
            // The button is kept in a field so EnableAnalyzeFromServer can switch it.
            _fromServer.Click += (s, e) => _presenter.OpenGpfFromServer();
            // The list fills the room between the info text and the buttons, so its scroll bar shows.
            _files.BringToFront();
            Height = 220;
        }

        [CreateNew]
        public GPFAnalyzeViewPresenter Presenter
        {
            set { _presenter = value; _presenter.View = this; }
        }

        public string StartDirectory { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(GPF gpfItem)
        {
            // Name and version fill the first line, and the cleaned description the next.
            _info.Text = gpfItem.Name + " " + gpfItem.Version + Environment.NewLine + gpfItem.DescriptionCleaned;
            _files.DataSource = gpfItem.Files;
        }

        public void EnableAnalyzeFromServer(bool enable) { _fromServer.Enabled = enable; }

        private void OpenFile()
        {
            // The filter offers GPF files first and all files second.
            using (OpenFileDialog dialog = new OpenFileDialog { InitialDirectory = StartDirectory, Filter = "GPF (*.gpf)|*.gpf|*.*|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _presenter.OpenGpfFromDisk(dialog.FileName);
            }
        }
    }
}

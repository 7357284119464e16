/*
 * Shows a server log file as read-only text and lets the user reload or export it, while the
 * injected presenter does the loading and exporting. On load it asks the presenter to bind, then
 * hooks the parent form's resize events so layout is suspended while the form is being resized.
 * Those handlers are unhooked when the view leaves its form. Bind reads the whole file into the
 * text box, and the text-changed handler scrolls to the end so the newest lines are visible.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win.Misc;
using Infragistics.Win.AppStyling.Runtime;
using Pridenia.PBS.ServerModule.Properties;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public class ServerLogView : BaseView, IServerLogView
    {
        /// <summary>
        /// Kept so the resize handlers can be removed from the same form after ParentForm has
        /// already become null.
        /// </summary>
        private Form _parentFormForResizing;
        private ServerLogViewPresenter _presenter;

        private System.ComponentModel.IContainer components;
        private UltraButton btnLoad;
        private UltraButton ubExportServerLog;
        private SaveFileDialog saveFileDialog;
        private TextBox rtbServerLog;
        private InboxControlStyler inboxControlStyler1;

        /// <summary>
        /// The setter also sets the presenter's View to this, so the presenter can call back into
        /// the view before OnLoad runs.
        /// </summary>
        [CreateNew]
        public ServerLogViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public ServerLogView()
        {
            InitializeComponent();           
        }

        protected override void OnLoad(EventArgs e)
        {
            // Presenter must have been set by now; binding happens before the base load and before
            // the resize hooks are added.
            _presenter.OnViewReady();
            base.OnLoad(e);
            // ParentForm is dereferenced here, so the view must already be hosted in a form when
            // it loads.
            _parentFormForResizing = ParentForm;
            ParentForm.ResizeBegin += ParentForm_ResizeBegin;
            ParentForm.ResizeEnd += ParentForm_ResizeEnd;
        }

        private void ParentForm_ResizeBegin(object sender, EventArgs e)
        {
            SuspendLayout();
        }

        private void ParentForm_ResizeEnd(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // Runs only once the view is detached from every form, using the stored form because
            // ParentForm can no longer reach it.
            if (ParentForm == null && _parentFormForResizing != null)
            {
                _parentFormForResizing.ResizeBegin -= ParentForm_ResizeBegin;
                _parentFormForResizing.ResizeEnd -= ParentForm_ResizeEnd;
                _parentFormForResizing = null;
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            _presenter.LoadServerLog();
        }

        public void Bind(ServerLog serverLogData)
        {
            // When the file is missing, the text and its undo buffer are cleared and export is
            // disabled, because there is nothing to save.
            if (!File.Exists(serverLogData.FileName))
            {
                rtbServerLog.ClearUndo();
                rtbServerLog.Clear();
                ubExportServerLog.Enabled = false;
                return;
            }

            // Each bind reads the entire file and replaces the previous text, so a reload shows
            // the current file contents.
            var records = File.ReadAllText(serverLogData.FileName);            
            rtbServerLog.Text = records;
            ubExportServerLog.Enabled = true;
        }

        private void rtbServerLog_TextChanged(object sender, EventArgs e)
        {
            // Empty text, for example right after Clear, needs no scrolling.
            if (rtbServerLog.Text.Length == 0)
                return;
                        
            // Putting the caret at the end with an empty selection makes ScrollToCaret bring the
            // last line into view.
            rtbServerLog.SelectionStart = rtbServerLog.TextLength;
            rtbServerLog.SelectionLength = 0;
            rtbServerLog.ScrollToCaret();
        }

        /// <summary>
        /// Only the load button is switched here; the export button follows whether the file
        /// existed at the last Bind.
        /// </summary>
        public void EnableUI(bool enable)
        {
            btnLoad.Enabled = enable;
        }

        private void ubExportServerLog_Click(object sender, EventArgs e)
        {
            // The dialog defaults to ServerLog.csv with a csv extension; the export runs only when
            // the user confirms with OK.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                _presenter.ExportServerLog(saveFileDialog.FileName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns its presenter and disposes it together with the designer
                // components.
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerLogView));
            btnLoad = new UltraButton();
            ubExportServerLog = new UltraButton();
            saveFileDialog = new SaveFileDialog();
            rtbServerLog = new TextBox();
            components = new System.ComponentModel.Container();
            inboxControlStyler1 = new InboxControlStyler(components);
            ((System.ComponentModel.ISupportInitialize)inboxControlStyler1).BeginInit();
            SuspendLayout();
            // 
            // btnLoad
            // 
            resources.ApplyResources(btnLoad, "btnLoad");
            btnLoad.Name = "btnLoad";
            btnLoad.Click += btnLoad_Click;
            // 
            // ubExportServerLog
            // 
            resources.ApplyResources(ubExportServerLog, "ubExportServerLog");
            ubExportServerLog.Name = "ubExportServerLog";
            ubExportServerLog.Click += ubExportServerLog_Click;
            // 
            // saveFileDialog
            // 
            saveFileDialog.DefaultExt = "csv";
            saveFileDialog.FileName = "ServerLog.csv";
            resources.ApplyResources(saveFileDialog, "saveFileDialog");
            // 
            // rtbServerLog
            // 
            resources.ApplyResources(rtbServerLog, "rtbServerLog");
            rtbServerLog.BorderStyle = BorderStyle.FixedSingle;
            rtbServerLog.Multiline = true;
            rtbServerLog.ScrollBars = ScrollBars.Both;
            rtbServerLog.Name = "rtbServerLog";
            rtbServerLog.ReadOnly = true;
            rtbServerLog.TextChanged += rtbServerLog_TextChanged;
            inboxControlStyler1.SetStyleSettings(rtbServerLog,
                new InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            // 
            // ServerLogView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(rtbServerLog);
            Controls.Add(ubExportServerLog);
            Controls.Add(btnLoad);
            Name = "ServerLogView";
            inboxControlStyler1.SetStyleSettings(this,
                new InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)inboxControlStyler1).EndInit();
            ResumeLayout(false);
        }
    }
}

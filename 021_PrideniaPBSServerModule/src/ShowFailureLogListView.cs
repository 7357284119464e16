/*
 * Shows a read-only grid of error log rows and hands user actions to a presenter that the
 * CompositeUI container injects through the Presenter setter. When the view loads, it calls the
 * presenter's OnViewReady before the base load runs. The presenter then pushes data back through
 * Bind, asks for the no-errors message through ShowMsg and enables or disables the refresh button
 * through EnableUI. Grid layout is saved and restored per user under a key built from the caller's
 * setting key. A one-shot flag cancels the grid's first row activation so that no row starts out
 * highlighted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.Infrastructure.Interface.Services;

using Pridenia.PBS.Core.BusinessObjects.Log;
using ErrorLogDataSet = Pridenia.PBS.Core.BusinessObjects.Log.ErrorLogDataSet;
using Infragistics.Win.UltraWinGrid;
using Pridenia.PBS.CommonModule.Helpers;
using Infragistics.Win;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// This smartpart allows the user to view a list of log entries
    /// </summary>
    [SmartPart]
    public partial class ShowFailureLogListView : BaseView, IShowFailureLogListView
    {

        #region Member Variables

        /// <summary>
        /// Stays false until the grid's first row activation has been cancelled; while it is false,
        /// selection changes do not move the active row.
        /// </summary>
        private bool _loaded;

        /// <summary>
        /// Assigned only by the Presenter setter; OnLoad and the export handler call it without a
        /// null check, so injection must happen before the view loads.
        /// </summary>
        private ShowFailureLogListViewPresenter _presenter;
        #endregion

        public ShowFailureLogListView()
        {
            InitializeComponent();

            //So that the mouse hovering over a cell does not show the dotted line dialog
            ugFailureLog.DrawFilter = new NoFocusRect();

            GridHelperFunctions.EnableRowFilteringWithFilterRow(ugFailureLog);

            // DeviceId cells are shown through the value list built by GridHelperFunctions rather
            // than as the raw stored values.
            ugFailureLog.DisplayLayout.Bands[0].Columns["DeviceId"].ValueList = GridHelperFunctions.CreateComponentTypeValueList();

            SetCaptionTextToColumns();
        }

        private void SetCaptionTextToColumns()
        {
            SetCaptionTextToColumn(0, "Date", Properties.Resources.FailureLogList_Date);
            SetCaptionTextToColumn(0, "ErrorNumber", Properties.Resources.FailureLogList_ErrorNumber);
            SetCaptionTextToColumn(0, "DeviceId", Properties.Resources.FailureLogList_DeviceId);
            SetCaptionTextToColumn(0, "ComponentId", Properties.Resources.FailureLogList_ComponentId);
            SetCaptionTextToColumn(0, "Description", Properties.Resources.FailureLogList_Description);
            SetCaptionTextToColumn(0, "ErrorClass", Properties.Resources.FailureLogList_ErrorClass);

        }

        /// <summary>
        /// A bandIdx of 0 is the ErrorLogTable band that InitializeComponent sets up, which holds
        /// all six captioned columns.
        /// </summary>
        private void SetCaptionTextToColumn(int bandIdx, string columnName, string caption)
        {
            ugFailureLog.DisplayLayout.Bands[bandIdx].Columns[columnName].Header.Caption = caption;
        }

        #region Event Handlers

        /// <summary>
        /// The presenter runs before base.OnLoad raises Load, so any data it binds in OnViewReady
        /// is already in place when Load handlers run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        private void ShowFailureLogListView_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Bind

        /// <summary>
        /// A null table is ignored and the earlier data stays bound; a non-null table replaces the
        /// designer's type-only source, so the grid shows its rows.
        /// </summary>
        public void Bind(ErrorLogDataSet.ErrorLogTableDataTable set)
        {
            if (errorLogTableBindingSource != null && set != null)
            {
                errorLogTableBindingSource.DataSource = set;
            }
        }

        public void ShowMsg()
        {
            base.Show(Properties.Resources.ServerModuleShowFailurelLogListViewInfoNoErrors,
                Properties.Resources.ServerModuleInformation, MessageBoxButtonsEx.OK, MessageBoxIconEx.Information, MessageBoxDefaultButtonEx.Button1);
        }
        #endregion

        #region Control Handling

        private void ubUpdate_Click(object sender, EventArgs e)
        {
            // Clicks that arrive before the container has injected a presenter do nothing.
            if (null != _presenter)
            {
                _presenter.Update();
            }
        }

        public override void LoadSettings(string settingKey)
        {
            // For example, a settingKey of "Main" gives "Main.FailureLogListGridLayout";
            // StoreSettings builds the same key, so a stored layout is found again.
            string strTranslateKey = string.Format("{0}.FailureLogListGridLayout", settingKey);

            if (ConfigService != null && ugFailureLog != null && ugFailureLog.DisplayLayout != null)
            {
                LoadStoreUISetting.LoadGridSetting(ugFailureLog, 
                    ConfigService.Load<System.Xml.XmlDocument>(strTranslateKey, Pridenia.PBS.Infrastructure.Interface.Services.Context.UserLocal), 
                    LoadStoreUISetting.DefaultSavePropertyCategories);
                ugFailureLog.DisplayLayout.Override.FilterUIProvider = excelFilterProvider;
            }
        }

        public override void StoreSettings(string settingKey)
        {
            string strTranslateKey = string.Format("{0}.FailureLogListGridLayout", settingKey);

            if (ConfigService != null && ugFailureLog != null && ugFailureLog.DisplayLayout != null)
            { 
                ConfigService.Store(strTranslateKey, 
                    Pridenia.PBS.Infrastructure.Interface.Services.Context.UserLocal, 
                    LoadStoreUISetting.StoreGridSetting(ugFailureLog, LoadStoreUISetting.DefaultSavePropertyCategories));                        
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Null-conditional calls cover a view that is disposed without a presenter ever
                // having been injected.
                _presenter?.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Smartpart Extensions

        /// <summary>
        /// The CompositeUI builder creates a new presenter and assigns it here; the setter also
        /// sets the presenter's View back-reference, so the presenter's calls reach this instance.
        /// </summary>
        [CreateNew]
        public ShowFailureLogListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion


        private void ugFailureLog_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Once the first activation has been cancelled, selecting rows makes the first
            // selected row the active row.
            if (null != ugFailureLog && null != ugFailureLog.Selected && null != ugFailureLog.Selected.Rows
                && ugFailureLog.Selected.Rows.Count > 0 && _loaded)
            {
                ugFailureLog.Selected.Rows[0].Activate();
            }
        }

        private void ugFailureLog_AfterRowActivate(object sender, EventArgs e)
        {
            // The first activation the grid raises is undone so that the grid starts with no
            // active row; later activations are left unchanged.
            if (!_loaded)
            {
                ugFailureLog.ActiveRow = null;
                _loaded = true;
            }
        }

        public void EnableUI(bool enable)
        {
            ubUpdate.Enabled = enable;
        }

        private void ubExportServerLog_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog exports nothing; the dialog suggests a .csv file whose name
            // comes from resources.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                _presenter.ExportErrorLog(saveFileDialog.FileName);
            }
        }

        
    }
}

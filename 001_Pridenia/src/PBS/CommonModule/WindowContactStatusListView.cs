/*
 * Read-only grid view listing window contacts. The constructor configures the designer-built grid
 * by mapping WindowOpen values through a value list and setting captions on the two visible
 * columns. The presenter is injected through the Presenter property, which links it back to this
 * view. OnLoad then asks the presenter to fetch the data, and the presenter hands it back through
 * Bind. Activating a row clears the active row at once, so the grid never keeps a current row.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.CommonModule.Properties;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class WindowContactStatusListView : Pridenia.PBS.Infrastructure.Interface.BaseView, IWindowContactStatusListView
    {
        private WindowContactStatusListViewPresenter _presenter;

        public WindowContactStatusListView()
        {
            // Must run first, since the setup calls below look up columns that InitializeComponent
            // adds to band 0.
            InitializeComponent();

            GridHelperFunctions.SetupGridDefaultsForViewOnlyGrids(ugWindoContacts);

            SetValueListsToColumns();
            SetCaptionTextToColumns();
        }

        #region Ultragrid setups
        private void SetCaptionTextToColumns()
        {
            SetCaptionTextToColumn("ParentName", Resources.WindowcontactStatusList_ParentName);
            SetCaptionTextToColumn("WindowOpen", Resources.WindowcontactStatusList_WindowOpen);
        }

        private void SetCaptionTextToColumn(string columnName, string caption)
        {
            ugWindoContacts.DisplayLayout.Bands[0].Columns[columnName].Header.Caption = caption;
        }

        private void SetValueListsToColumns()
        {
            // The value list shows WindowOpen values through display entries instead of raw
            // values.
            ValueList valueList = GridHelperFunctions.CreateWindowContactValueList();
            SetValueListToColumn("WindowOpen", valueList);
        }

        private void SetValueListToColumn(string columnName, ValueList valueList  )
        {
            ugWindoContacts.DisplayLayout.Bands[0].Columns[columnName].ValueList = valueList;
        }
        #endregion

        #region Initialisation & de-Initialisation
        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be injected at this point. Its OnViewReady loads the
            // contacts and calls Bind before the base load runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }
        #endregion

        #region Data binding
        public void Bind(WindowContacts windowContacts)
        {
            // Replacing the binding source's data source refreshes the grid with the new list.
            windowContactsBindingSource.DataSource = windowContacts;

        }
        #endregion

        private void ugWindoContacts_AfterRowActivate(object sender, EventArgs e)
        {
            // Clearing the active row right after activation keeps the grid display-only, with no
            // current row.
            ugWindoContacts.ActiveRow = null;
        }

        /// <summary>
        /// CreateNew makes ObjectBuilder build a new presenter for each view and inject it here.
        /// The setter also sets the presenter's View.
        /// </summary>
        [CreateNew]
        public WindowContactStatusListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }


    }
}

/*
 * Shows the server I/O list in a view-only grid. The Presenter setter links the presenter and this
 * view in both directions. OnLoad then asks the presenter to load data, and the presenter calls
 * Bind to hand the list to the binding source. As the grid builds each row, InitializeRow picks
 * how that row's ListValue cell is displayed from the item's sensor, type and output flags.
 * Dispose also disposes the presenter.
 */
namespace Pridenia.PBS.CommonModule
{
	using System;
	using System.ComponentModel;

	using Microsoft.Practices.CompositeUI;
	using Microsoft.Practices.CompositeUI.SmartParts;
	using Microsoft.Practices.ObjectBuilder;
	using PBS.Infrastructure.Interface;
	using PBS.Core.BusinessObjects;
    using PBS.Core.Contract;
    using PBS.CommonModule.Helpers;
    using PBS.CommonModule.Properties;

	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinEditors;
	using System.Windows.Forms;

	/// <summary>
	/// This view shows a list of ServerIOs.
	/// </summary>
	[SmartPart]
    public partial class ServerIoStatusView : BaseView, IServerIoStatusView
	{
        #region Private Variables

        /// <summary>
        /// Display-only editor that formats ListValue as volts with one decimal. This one instance
        /// is shared by every float row.
        /// </summary>
        private EmbeddableEditorBase voltageDisplayEditor;
        private EmbeddableEditorBase temperatureDisplayEditor;
        private ServerIoStatusViewPresenter _presenter;

        #endregion

	    #region Constructors
	    public ServerIoStatusView()
		{
			InitializeComponent();

            // Must follow InitializeComponent, because the grid and its band only exist after it
            // has run.
            GridHelperFunctions.SetupGridDefaultsForViewOnlyGrids( ugServerIO );

		    SetValueListsToColumns();
            SetCaptionTextToColumns();

		    // Both editors are built once here and reused for every row, not created per row.
		    voltageDisplayEditor = CreateEditorWithFormat("0.0 V");
		    temperatureDisplayEditor = CreateEditorWithFormat("0.0 °C");
		}

	    #endregion

        #region Private Methods

        /// <summary>
        /// Only these four columns are visible in the designer layout, so only they get localized
        /// captions.
        /// </summary>
        private void SetCaptionTextToColumns()
        {
            SetCaptionTextToColumn("IoName", Resources.ServerIoStatusList_IoName);
            SetCaptionTextToColumn("Connection", Resources.ServerIoStatusList_Connection);
            SetCaptionTextToColumn("Projected", Resources.ServerIoStatusList_Projected);
            SetCaptionTextToColumn("ListValue", Resources.ServerIoStatusList_ListValue);
        }

        private void SetCaptionTextToColumn( string columnName, string caption )
        {
            ugServerIO.DisplayLayout.Bands[ 0 ].Columns[ columnName ].Header.Caption = caption;
        }

        private void SetValueListsToColumns()
        {
            // Makes the Projected column show yes/no text instead of the raw value.
            ValueList yesNoValueList = GridHelperFunctions.CreateYesNoValueList();

            SetValueListToColumn( "Projected", yesNoValueList );
        }

        private void SetValueListToColumn( string columnName, ValueList valueList )
        {
            ugServerIO.DisplayLayout.Bands[ 0 ].Columns[ columnName ].ValueList = valueList;
        }

        #endregion

        #region Protected Methods
	
        protected override void OnLoad( EventArgs e )
		{
			// Depends on the Presenter setter having run first, because _presenter is only
			// assigned there.
			_presenter.OnViewReady();

			base.OnLoad( e );
		}

        #endregion

        #region Public Methods

        public void Bind( ServerIOs serverIo )
        {
			// Replaces the design-time type source with the live list, so the grid builds one row
			// per item and raises InitializeRow for each.
			this.serverIOBindingSource.DataSource = serverIo;
        }

		#endregion

		
		#region Control Events
		/// <summary>
		/// Adjust editor depending on ServerIO.Type.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ugServerIO_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Don't do anything if the control initialized the row when reinitializing.
	        if ( e.ReInitialize )
	        {
	            // The editor or value list is assigned only on a row's first initialization.
	            // Re-initializing a row keeps the one it already has.
	            return;
	        }

            var serverIO = (ServerIO)e.Row.ListObject;
            // The order of checks decides the outcome. A temperature sensor whose Type is float
            // still gets the °C editor, because this branch wins before the float check.
            if (serverIO.IsTempSensor)
			{
			    e.Row.Cells["ListValue"].Editor = temperatureDisplayEditor;
			} 
			else if (serverIO.Type == typeof(float) )
			{
			    e.Row.Cells["ListValue"].Editor = voltageDisplayEditor;
			}
			else if (serverIO.IsOutput)
			{
			    // Each output row gets its own new value list.
			    e.Row.Cells["ListValue"].ValueList = GridHelperFunctions.CreateRelayContactOpenedClosedValueList();
			}
			else
			{
                // Read-only boolean display rather than checkbox.
                e.Row.Cells["ListValue"].ValueList = GridHelperFunctions.CreateActiveInactiveValueList();
			}
		}

        private static EmbeddableEditorBase CreateEditorWithFormat(string format)
        {
            // The format string is applied to the displayed text, so 12.34 with "0.0 V" shows as
            // "12.3 V".
            return new EditorWithText(new DefaultEditorOwner(new DefaultEditorOwnerSettings() { Format = format }));
        }

		/// <summary>
		/// Automatically deactivate row, since otherwise ex. NumberEditors might be in the UltraGrid.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ugServerIO_AfterRowActivate(object sender, EventArgs e)
		{
			// Clearing the active row right after activation means no row stays active.
			ugServerIO.ActiveRow = null;
		}
		#endregion

		#region Dispose
		
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// The presenter is null if it was never injected.
				if (_presenter != null)
                    _presenter.Dispose();

				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
		
		#region Presenter

		/// <summary>
        /// Gets or sets the presenter.
		/// </summary>
		[CreateNew]
        public ServerIoStatusViewPresenter Presenter
		{
            set
			{
				_presenter = value;
				// The back-link lets the presenter call View.Bind later.
				_presenter.View = this;
			}
		}

		#endregion
	}
    

}

/*
 * Shows ObjectInfo data in the designer-built ugList grid and hands its lifecycle to an
 * ObjectListViewPresenter. The presenter comes in through the [CreateNew] setter, which links it
 * back to this view. It must be set before OnLoad, which calls it without a null check. The
 * constructor builds the designer layout first, then SetupColumns applies captions, width types
 * and value lists. Bind swaps the binding source's data for one ObjectInfo, and the explicit
 * IBaseListView members let callers reach the base grid operations through the interface.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Helpers;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
	[SmartPart]
	public partial class ObjectListView : BaseListView, IObjectListView
	{
		private ObjectListViewPresenter _presenter;

		/// <summary> 
		/// Create the Presenter  
		/// </summary> 
		[CreateNew]
		public ObjectListViewPresenter Presenter
		{
			// Setting the presenter also sets its View to this instance, so each side holds the
			// other. There is no getter; the base class reads the presenter only through
			// ListViewPresenter.
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}


		public ObjectListView()
		{
			InitializeComponent();
			// Order matters: the column keys used in SetupColumns name columns that
			// InitializeComponent has just added to the grid band.
			SetupColumns();
		}


		/// <summary>
		/// HeatingMode is the only column listed. The array is static, so all instances share it.
		/// </summary>
		private static readonly string[] columnsWithCellValueOnlyFilterDropdown = new[] { "HeatingMode" };

		protected override string[] ColumnsWithCellValueOnlyFilterDropdown
		{
			get { return columnsWithCellValueOnlyFilterDropdown; }
		}

		#region Columns

		private void SetupColumns()
		{
			SetupColumn("Name", Resources.ObjectInfoList_Name, ColumnWidthType.MediumText, 130);

			SetupColumn("RoomGroupCount", Resources.ObjectInfoList_RoomGroupCount, ColumnWidthType.MediumText);
			SetupColumn("RoomCount", Resources.ObjectInfoList_RoomCount);
			SetupColumn("RoomsHeatingStates", Resources.RoomGroupList_RoomsHeatingStates);

			// HeatingMode and the two optimization status columns get value lists built by
			// GridHelperFunctions instead of plain captions only.
			SetupColumn("HeatingMode", Resources.ObjectInfoList_HeatingMode, ColumnWidthType.MediumText, GridHelperFunctions.CreateHeatingModeValueList());
			SetupColumn("RoomCountNotExcludedFromGlobal", Resources.ObjectInfoList_RoomCountNotExcludedFromGlobal, ColumnWidthType.MediumText);
			SetupColumn("RoomCountSchedule", Resources.ObjectInfoList_RoomCountSchedule);
			SetupColumn("RoomCountPresent", Resources.ObjectInfoList_RoomCountPresent);
			SetupColumn("RoomCountAbsent", Resources.ObjectInfoList_RoomCountAbsent);
			SetupColumn("RoomCountException", Resources.ObjectInfoList_RoomCountException);
			SetupColumn("ErrorText", Resources.ObjectInfoList_ErrorText, ColumnWidthType.Text);
			SetupColumn("OutdoorTemp", Resources.ObjectInfoList_OutdoorTemp, ColumnWidthType.MediumText);
			SetupColumn("WindowContactCount", Resources.ObjectInfoList_WindowContactCount, ColumnWidthType.MediumText);
			SetupColumn("PlannedPumps", Resources.ObjectInfoList_PlannedPumps, ColumnWidthType.MediumText);
			SetupColumn("HeatOptStatus", Resources.ObjectInfoList_HeatOptimizationName, GridHelperFunctions.CreateOnOffValueList());
			SetupColumn("HeatOffOptStatus", Resources.ObjectInfoList_HeatOffOptimizationName, GridHelperFunctions.CreateOnOffValueList());
			// Each temperature caption comes from one format string, shared by heating and
			// cooling. Resources.Heating or Resources.Cooling is inserted as its argument, as in
			// the cooling block below.
			SetupColumn("MaxTemp", String.Format(Resources.ObjectInfoList_MaxTempName, Resources.Heating));
			SetupColumn("ComfortTemp", String.Format(Resources.ObjectInfoList_ConfortTempName, Resources.Heating));
			SetupColumn("EcoTemp", String.Format(Resources.ObjectInfoList_EcoTempName, Resources.Heating));
			SetupColumn("MinTemp", String.Format(Resources.ObjectInfoList_MinTempName, Resources.Heating));
			SetupColumn("AntiFreezeTemp", Resources.ObjectInfoList_AntiFreezeTempName);

			SetupColumn("MaxTempCooling", String.Format(Resources.ObjectInfoList_MaxTempName, Resources.Cooling));
			SetupColumn("EcoTempCooling", String.Format(Resources.ObjectInfoList_EcoTempName, Resources.Cooling));
			SetupColumn("ComfortTempCooling", String.Format(Resources.ObjectInfoList_ConfortTempName, Resources.Cooling));
			SetupColumn("MinTempCooling", String.Format(Resources.ObjectInfoList_MinTempName, Resources.Cooling));

			SetupColumn("DayEndFormatted", Resources.ObjectInfoList_DayEndFormattedName);
			SetupColumn("NightEndFormatted", Resources.ObjectInfoList_NightEndFormattedName);
		}

		#endregion


		protected override string SettingsName
		{
			// Returned as a pattern whose {0} placeholder is left unfilled here.
			get { return "{0}.ObjectInfoListGridLayout"; }
		}


		protected override IBaseListViewPresenter ListViewPresenter
		{
			get { return _presenter; }
		}


		protected override void AfterLoadSettings()
		{
			base.AfterLoadSettings();

			// This runs after base.AfterLoadSettings, so the FormattedLinkEditor is set on the
			// layout as it stands once the saved settings are loaded.
			this.ugList.DisplayLayout.Bands[0].Columns["RoomsHeatingStates"].Editor = new Infragistics.Win.FormattedLinkLabel.FormattedLinkEditor(false);
		}

		#region Event handling

		protected override void OnLoad(EventArgs e)
		{
			// tell the presenter that the view is initialized
			_presenter.OnViewReady();
			// The presenter is told first, so its work comes before any Load event handlers that
			// base.OnLoad raises.
			base.OnLoad(e);
		}

		public void Bind(ObjectInfo objectInfo)
		{
			// Binds a single object, not a list. The designer gave the binding source a Type,
			// which supplies the grid's columns before any data arrives.
			this.objectInfoBindingSource.DataSource = objectInfo;
		}

		private void ugList_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			if (e.Row != null)
			{
				// This sets the column-wide CellAppearance, so every ErrorText cell gets the
				// color. It is set again on each row initialization.
				e.Row.Band.Columns["ErrorText"].CellAppearance.ForeColor = AppUtils.Colors.RotationErrorBackColor();
			}
		}

		#endregion


		#region IBaseListView Members

		void IBaseListView.InitGrid()
		{
			// These explicit implementations only forward to the base methods, so callers reach
			// them through IBaseListView.
			base.InitGrid();
		}

		void IBaseListView.Select(string key, DataObjectType dataObjectType)
		{
			base.Select(key, dataObjectType);
		}

		void IBaseListView.AfterBindToList()
		{
			base.AfterBindToList();
		}

		#endregion


		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(_presenter != null)
				{
					// The presenter is disposed before the designer components and before
					// base.Dispose.
					_presenter.Dispose();
				}

				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
	}
}

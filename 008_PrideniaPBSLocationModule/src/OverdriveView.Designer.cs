using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Controls;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
	[SmartPart]
	public class OverdriveView : FunctionBoxTypeA1, IOverdriveView
	{
		public OverdriveView()
		{
			InitializeComponent();
		}
		
		#region Presenter

		private OverdriveViewPresenter _presenter;
		/// <summary>
		///  Used by the smart part manager to inject the presenter of this view.
		/// </summary>
		[CreateNew]
		public OverdriveViewPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}
		#endregion

		/// <summary>
		/// Raises the Load event.
		/// </summary>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			_presenter.OnViewReady();
			base.OnLoad(e);
		}

		/// <summary>
		/// Aktiviert/deaktiviert die Buttons.
		/// </summary>
		/// <param name="isSaveAllowed">if set to <c>true</c> [is save allowed].</param>
		/// <param name="isModified">if set to <c>true</c> [is modified].</param>
		/// <param name="isActive">if set to <c>true</c> [is active].</param>
		public void EnableGui(bool isSaveAllowed, bool isModified, bool isActive)
		{
			ubCancel.Enabled = isModified;
			ubActivateChange.Enabled = (isSaveAllowed && ((!isActive) || (isModified && isActive)));
			ubStop.Enabled = isActive;
			FunctionActive = isActive;
			SetActive(isActive);
		}

		/// <summary>
		/// Updated die Anzeige.
		/// </summary>     
		/// <param name="coolingModeActive">if set to true [cooling mode on].</param>
		/// <param name="quickHeatingUpPossible">if set to <c>true</c> [quick heating up possible].</param>
		public void UpdateUI(bool coolingModeActive, bool quickHeatingUpPossible, bool isRelative)
		{
			upbIcon.Image = coolingModeActive ? Resources.CoolingInput_16 : Resources.HeatingInput_16;
			lblRefCooling.Visible = coolingModeActive && !isRelative;
			lblRefHeating.Visible = !coolingModeActive && !isRelative;
			chkSpeed.Visible = quickHeatingUpPossible && !coolingModeActive;
			lblAround.Visible = isRelative;
		}

		/// <summary>
		/// Bind the controls to the given business object properties.
		/// </summary>
		/// <param name="overdriveItem">The overdrive item.</param>
		public void Bind(Overdrive overdriveItem)
		{
			bsrcOverdrive.DataSource = overdriveItem;

			ulInfoText.Text = overdriveItem.QuickHeatingUpPossible
			                  	? Resources.LocationModuleOverdriveName
			                  	: Resources.LocationModuleCentralOverdriveName;
		}

		/// <summary>
		/// Starts the activation process.
		/// </summary>     
		private void btnActivate_Click(object sender, EventArgs e)
		{
			_presenter.ClickActivate();
		}

		/// <summary>
		///  Starts the deactivation process.
		/// </summary>     
		private void btnStop_Click(object sender, EventArgs e)
		{
			_presenter.ClickDeactivate();
		}

		/// <summary>
		/// Restore the edited property to the start values.
		/// </summary>     
		private void btnCancel_Click(object sender, EventArgs e)
		{
			_presenter.ClickCancel();
		}

		/// <summary>
		/// Set the object specific tooltip text.
		/// </summary>  
		public void SetToolTipText(DataObjectType dataObjectType)
		{
			ToolTipText = dataObjectType == DataObjectType.Room
							   ? Resources.OverdriveInfoboxText
							   : Resources.CentralOverdriveInfoboxText;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_presenter != null) _presenter.Dispose();
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverdriveView));
			this.lblDegree = new Infragistics.Win.Misc.UltraLabel();
			this.uneTemp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.bsrcOverdrive = new System.Windows.Forms.BindingSource(this.components);
			this.lblEndClock = new Infragistics.Win.Misc.UltraLabel();
			this.dtEndTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblTemp = new Infragistics.Win.Misc.UltraLabel();
			this.lblRefHeating = new Infragistics.Win.Misc.UltraLabel();
			this.chkSpeed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblAround = new Infragistics.Win.Misc.UltraLabel();
			this.lblTo = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
			this.upbIcon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.lblRefCooling = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTemp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsrcOverdrive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSpeed)).BeginInit();
			this.SuspendLayout();
			// 
			// ubActivateChange
			// 
			this.ubActivateChange.Click += new System.EventHandler(this.btnActivate_Click);
			// 
			// ubStop
			// 
			this.ubStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// ubCancel
			// 
			this.ubCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// ulInfoText
			// 
			resources.ApplyResources(this.ulInfoText, "ulInfoText");
			// 
			// pnlButtons
			// 
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			// 
			// lblDegree
			// 
			resources.ApplyResources(this.lblDegree, "lblDegree");
			this.lblDegree.Name = "lblDegree";
			// 
			// uneTemp
			// 
			this.uneTemp.DataBindings.Add(new System.Windows.Forms.Binding("MaxValue", this.bsrcOverdrive, "MaxTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
			this.uneTemp.DataBindings.Add(new System.Windows.Forms.Binding("MinValue", this.bsrcOverdrive, "MinTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
			this.uneTemp.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcOverdrive, "OverdriveTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.uneTemp, "uneTemp");
			this.uneTemp.MaskInput = "-nnn.n";
			this.uneTemp.MaxValue = 100;
			this.uneTemp.MinValue = -100;
			this.uneTemp.Name = "uneTemp";
			this.uneTemp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uneTemp.PromptChar = ' ';
			this.uneTemp.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.uneTemp.SpinIncrement = 0.5D;
			// 
			// bsrcOverdrive
			// 
			this.bsrcOverdrive.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.Overdrive);
			// 
			// lblEndClock
			// 
			resources.ApplyResources(this.lblEndClock, "lblEndClock");
			this.lblEndClock.Name = "lblEndClock";
			// 
			// dtEndTime
			// 
			this.dtEndTime.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Reject;
			this.dtEndTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcOverdrive, "OverdriveEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dtEndTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			resources.ApplyResources(this.dtEndTime, "dtEndTime");
			this.dtEndTime.MaskInput = "{LOC}hh:mm";
			this.dtEndTime.Name = "dtEndTime";
			this.dtEndTime.PromptChar = ' ';
			this.dtEndTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.dtEndTime.SpinWrap = true;
			this.dtEndTime.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.EndToNext;
			// 
			// lblTemp
			// 
			resources.ApplyResources(this.lblTemp, "lblTemp");
			this.lblTemp.Name = "lblTemp";
			// 
			// lblRefHeating
			// 
			resources.ApplyResources(this.lblRefHeating, "lblRefHeating");
			this.lblRefHeating.Name = "lblRefHeating";
			// 
			// chkSpeed
			// 
			this.chkSpeed.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.bsrcOverdrive, "OverdriveWithQuickHeatingUp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.chkSpeed, "chkSpeed");
			this.chkSpeed.Name = "chkSpeed";
			// 
			// lblAround
			// 
			resources.ApplyResources(this.lblAround, "lblAround");
			this.lblAround.Name = "lblAround";
			// 
			// lblTo
			// 
			this.lblTo.DataBindings.Add(new System.Windows.Forms.Binding("ValueText", this.bsrcOverdrive, "OverdriveEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "ddd"));
			resources.ApplyResources(this.lblTo, "lblTo");
			this.lblTo.Name = "lblTo";
			// 
			// upbIcon
			// 
			this.upbIcon.BorderShadowColor = System.Drawing.Color.Empty;
			this.upbIcon.DefaultImage = global::Pridenia.PBS.LocationModule.Properties.Resources.HeatingInput_16;
			resources.ApplyResources(this.upbIcon, "upbIcon");
			this.upbIcon.Name = "upbIcon";
			// 
			// lblRefCooling
			// 
			resources.ApplyResources(this.lblRefCooling, "lblRefCooling");
			this.lblRefCooling.Name = "lblRefCooling";
			// 
			// $this
			// 
			this.inboxControlStyler1.SetStyleSettings(
			this,new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblRefCooling);
			this.Controls.Add(this.upbIcon);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.lblAround);
			this.Controls.Add(this.chkSpeed);
			this.Controls.Add(this.lblRefHeating);
			this.Controls.Add(this.lblTemp);
			this.Controls.Add(this.lblDegree);
			this.Controls.Add(this.uneTemp);
			this.Controls.Add(this.lblEndClock);
			this.Controls.Add(this.dtEndTime);
			this.Name = "OverdriveView";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.dtEndTime, 0);
			this.Controls.SetChildIndex(this.lblEndClock, 0);
			this.Controls.SetChildIndex(this.uneTemp, 0);
			this.Controls.SetChildIndex(this.lblDegree, 0);
			this.Controls.SetChildIndex(this.lblTemp, 0);
			this.Controls.SetChildIndex(this.lblRefHeating, 0);
			this.Controls.SetChildIndex(this.chkSpeed, 0);
			this.Controls.SetChildIndex(this.lblAround, 0);
			this.Controls.SetChildIndex(this.lblTo, 0);
			this.Controls.SetChildIndex(this.upbIcon, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ulInfoText, 0);
			this.Controls.SetChildIndex(this.lblRefCooling, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ClientArea.PerformLayout();
			this.pnlButtons.ResumeLayout(false);
			this.pnlButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uneTemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsrcOverdrive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSpeed)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private UltraLabel lblDegree;
		private UltraNumericEditor uneTemp;
		private UltraLabel lblEndClock;
		private UltraDateTimeEditor dtEndTime;
		private UltraLabel lblTemp;
		private UltraLabel lblRefHeating;
		private UltraCheckEditor chkSpeed;
		private BindingSource bsrcOverdrive;
		private UltraLabel lblAround;
		private InfoValueLabel lblTo;
		private UltraPictureBox upbIcon;
		private UltraLabel lblRefCooling;
	}
}

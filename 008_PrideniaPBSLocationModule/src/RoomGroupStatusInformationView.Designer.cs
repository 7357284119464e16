using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Controls;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Controls;
using Pridenia.PBS.LocationModule.Helpers;
using Pridenia.PBS.LocationModule.Properties;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.LocationModule
{
	[SmartPart]
	public class RoomGroupStatusInformationView : StatusInfoBase, IRoomGroupStatusInformationView
	{
		private bool showServiceItems;
		private RoomGroupStatusInformationViewPresenter _presenter;
		private IContainer components;
		private BindingSource bindingSourceRoomGroup;
		private DescriptionInfo descriptionInfo1;
		private ZentralStates zentralStates1;
		private RoomStats roomStats1;
		private ErrorTextPanel errorTextPanel1;
		private TeachInformation teachInformation1;
		private UltraPanel uplOperationMode;
		private InfoValueLabel lblCurrentOperationMode;

		public RoomGroupStatusInformationView()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			_presenter.OnViewReady();

			base.OnLoad(e);
		}

		public void Bind(RoomGroup roomGroup, bool inCoolingMode, string currentOperationMode)
		{
			bindingSourceRoomGroup.DataSource = roomGroup;

			lblCurrentOperationMode.ValueText = currentOperationMode;

			if (roomGroup.HeatingMode != HeatingModes.HIT_RELEASE && roomGroup.IsSetTemperatureValid)
			{
				if (inCoolingMode)
				{
					zentralStates1.SetTemperature = Functions.GetCoolingSetTemperatureText(roomGroup);
				}
				else
				{
					zentralStates1.SetTemperature = string.Format(Resources.SetTemperatureToFormat, roomGroup.SetTemperature, roomGroup.NextScheduleTimeFormatted);
				}
			}
			else
			{
				zentralStates1.SetTemperature = string.Empty;
			}

			zentralStates1.UpdateHeatingMode(roomGroup.HeatingMode);
			teachInformation1.UpdateTeachInformation(roomGroup);

			errorTextPanel1.Visible = showServiceItems && roomGroup.ErrorTextAvailable;
		}

		public void UpdateUI(bool showServiceItems, bool hasError)
		{
			this.showServiceItems = showServiceItems;
			errorTextPanel1.Visible = showServiceItems && hasError;
			teachInformation1.Visible = showServiceItems;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_presenter != null)
				{
					_presenter.Dispose();
				}

				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomGroupStatusInformationView));
      this.components = new System.ComponentModel.Container();
      this.bindingSourceRoomGroup = new System.Windows.Forms.BindingSource(this.components);
      this.zentralStates1 = new Pridenia.PBS.LocationModule.Controls.ZentralStates();
      this.roomStats1 = new Pridenia.PBS.LocationModule.Controls.RoomStats();
      this.descriptionInfo1 = new Pridenia.PBS.LocationModule.Controls.DescriptionInfo();
      this.teachInformation1 = new Pridenia.PBS.LocationModule.Controls.TeachInformation();
      this.errorTextPanel1 = new Pridenia.PBS.CommonModule.Controls.ErrorTextPanel();
      this.uplOperationMode = new Infragistics.Win.Misc.UltraPanel();
      this.lblCurrentOperationMode = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
      this.pnlFlow.ClientArea.SuspendLayout();
      this.pnlFlow.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRoomGroup)).BeginInit();
      this.uplOperationMode.ClientArea.SuspendLayout();
      this.uplOperationMode.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlFlow.ClientArea
      // 
      this.pnlFlow.ClientArea.Controls.Add(this.zentralStates1);
      this.pnlFlow.ClientArea.Controls.Add(this.roomStats1);
      this.pnlFlow.ClientArea.Controls.Add(this.uplOperationMode);
      this.pnlFlow.ClientArea.Controls.Add(this.errorTextPanel1);
      this.pnlFlow.ClientArea.Controls.Add(this.teachInformation1);
      this.pnlFlow.ClientArea.Controls.Add(this.descriptionInfo1);
      resources.ApplyResources(this.pnlFlow, "pnlFlow");
      // 
      // bindingSourceRoomGroup
      // 
      this.bindingSourceRoomGroup.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.RoomGroup);
      // 
      // zentralStates1
      // 
      this.zentralStates1.DataBindings.Add(new System.Windows.Forms.Binding("RoomCount", this.bindingSourceRoomGroup, "RoomCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.zentralStates1.DataBindings.Add(new System.Windows.Forms.Binding("RoomNotExcludedFromGlobalCount", this.bindingSourceRoomGroup, "RoomCountNotExcludedFromGlobal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.zentralStates1.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperatureCoolingValue", this.bindingSourceRoomGroup, "SetTemperatureCooling", true));
      this.zentralStates1.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperatureValue", this.bindingSourceRoomGroup, "SetTemperatureHeating", true));
      resources.ApplyResources(this.zentralStates1, "zentralStates1");
      this.zentralStates1.Name = "zentralStates1";
      this.zentralStates1.RoomCount = 0;
      this.zentralStates1.RoomNotExcludedFromGlobalCount = 0;
      this.zentralStates1.SetTemperature = "Soll:";
      this.zentralStates1.SetTemperatureCoolingValue = 0F;
      this.zentralStates1.SetTemperatureValue = 0F;
      // 
      // roomStats1
      // 
      this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("AbsentCount", this.bindingSourceRoomGroup, "RoomCountAbsent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("CoolingCount", this.bindingSourceRoomGroup, "RoomCoolingCount", true));
      this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("HeatingCount", this.bindingSourceRoomGroup, "RoomHeatingCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("OverdriveCount", this.bindingSourceRoomGroup, "RoomCountException", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("PresentCount", this.bindingSourceRoomGroup, "RoomCountPresent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("QuickHeatingCount", this.bindingSourceRoomGroup, "RoomQuickHeatingCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("RoomCount", this.bindingSourceRoomGroup, "RoomCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("WeekprofileCount", this.bindingSourceRoomGroup, "RoomCountSchedule", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.roomStats1, "roomStats1");
      this.roomStats1.Name = "roomStats1";
      // 
      // descriptionInfo1
      // 
      resources.ApplyResources(this.descriptionInfo1, "descriptionInfo1");
      this.descriptionInfo1.DataBindings.Add(new System.Windows.Forms.Binding("Description", this.bindingSourceRoomGroup, "DescriptionCleaned", true));
      this.descriptionInfo1.Name = "descriptionInfo1";
      // 
      // teachInformation1
      // 
      resources.ApplyResources(this.teachInformation1, "teachInformation1");
      this.teachInformation1.Name = "teachInformation1";
      // 
      // errorTextPanel1
      // 
      resources.ApplyResources(this.errorTextPanel1, "errorTextPanel1");
      this.errorTextPanel1.Name = "errorTextPanel1";
      // 
      // uplOperationMode
      // 
      this.uplOperationMode.ClientArea.Controls.Add(this.lblCurrentOperationMode);
      resources.ApplyResources(this.uplOperationMode, "uplOperationMode");
      this.uplOperationMode.Name = "uplOperationMode";
      // 
      // lblCurrentOperationMode
      // 
      resources.ApplyResources(this.lblCurrentOperationMode, "lblCurrentOperationMode");
      this.lblCurrentOperationMode.Name = "lblCurrentOperationMode";
      this.lblCurrentOperationMode.TabStop = true;
      // 
      // RoomGroupStatusInformationView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "RoomGroupStatusInformationView";
      this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
      this.pnlFlow.ClientArea.ResumeLayout(false);
      this.pnlFlow.ClientArea.PerformLayout();
      this.pnlFlow.ResumeLayout(false);
      this.pnlFlow.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRoomGroup)).EndInit();
      this.uplOperationMode.ClientArea.ResumeLayout(false);
      this.uplOperationMode.ClientArea.PerformLayout();
      this.uplOperationMode.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

		}

		[CreateNew]
		public RoomGroupStatusInformationViewPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}
	}

}

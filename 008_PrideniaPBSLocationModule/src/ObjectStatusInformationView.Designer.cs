namespace Pridenia.PBS.LocationModule
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Pridenia.PBS.CommonModule;
    using Pridenia.PBS.CommonModule.Controls;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.LocationModule.Controls;
    using Pridenia.PBS.LocationModule.Properties;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTabControl;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder;

    [SmartPart]
    public class ObjectStatusInformationView : StatusInfoBase, IObjectStatusInformationView
    {

        #region Private Fields

        private bool showServiceItems;

        #endregion

        #region Public Properties

        [CreateNew]
        public ObjectStatusInformationViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public bool AlwaysHideErrors { get; set; }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectStatusInformationView"/> class.
        /// </summary>
        public ObjectStatusInformationView()
        {
            InitializeComponent();
        }


        protected override void OnLoad(System.EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        public void Bind(ObjectInfo objectInfo, bool inCoolingMode, string currentOperationMode)
        {
            this.bindingSourceObjectInfo.DataSource = objectInfo;

            this.lblCurrentOperationMode.ValueText = currentOperationMode;

            if (objectInfo.HeatingMode != HeatingModes.KaltLuft && objectInfo.IsSetTemperatureValid)
            {
                if (inCoolingMode)
                {
                    this.zentralStates1.SetTemperature = Helpers.Functions.GetCoolingSetTemperatureText(objectInfo);
                }
                else
                {
                    this.zentralStates1.SetTemperature = String.Format(Resources.SetTemperatureToFormat, objectInfo.SetTemperature,
                                                        objectInfo.NextScheduleTimeFormatted );
                }
            }
            else
            {
                this.zentralStates1.SetTemperature = string.Empty;
            }

            this.zentralStates1.UpdateHeatingMode(objectInfo.HeatingMode);

            this.teachInformation1.UpdateTeachInformation(objectInfo);

            this.errorTextPanel1.Visible = showServiceItems && objectInfo.ErrorTextAvailable && !AlwaysHideErrors;
        }

        public void UpdateUI(bool showServiceItems, bool hasError)
        {
            this.showServiceItems = showServiceItems;

            this.errorTextPanel1.Visible = showServiceItems && hasError && !AlwaysHideErrors;

            this.teachInformation1.Visible = showServiceItems;
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceObjectInfo;
        private DescriptionInfo descriptionInfo1;
        private UltraPanel uplRoomGroupCount;
        private InfoValueLabel lblRoomGroupCount;
        private UltraPanel uplOutdoorTemp;
        private InfoValueLabel lblOutdoorTemp;
        private ErrorTextPanel errorTextPanel1;
        private TeachInformation teachInformation1;
        private RoomStats roomStats1;
        private ZentralStates zentralStates1;
        private ObjectStatusInformationViewPresenter _presenter;
        private InfoValueLabel lblCurrentOperationMode;




        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectStatusInformationView));
            this.errorTextPanel1 = new Pridenia.PBS.CommonModule.Controls.ErrorTextPanel();
            this.uplRoomGroupCount = new Infragistics.Win.Misc.UltraPanel();
            this.lblCurrentOperationMode = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
            this.lblRoomGroupCount = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
            this.uplOutdoorTemp = new Infragistics.Win.Misc.UltraPanel();
            this.lblOutdoorTemp = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
            this.zentralStates1 = new Pridenia.PBS.LocationModule.Controls.ZentralStates();
            this.roomStats1 = new Pridenia.PBS.LocationModule.Controls.RoomStats();
            this.teachInformation1 = new Pridenia.PBS.LocationModule.Controls.TeachInformation();
            this.descriptionInfo1 = new Pridenia.PBS.LocationModule.Controls.DescriptionInfo();
            this.bindingSourceObjectInfo = new System.Windows.Forms.BindingSource(this.components);
            this.pnlFlow.ClientArea.SuspendLayout();
            this.pnlFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.uplRoomGroupCount.ClientArea.SuspendLayout();
            this.uplRoomGroupCount.SuspendLayout();
            this.uplOutdoorTemp.ClientArea.SuspendLayout();
            this.uplOutdoorTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceObjectInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFlow
            // 
            // 
            // pnlFlow.ClientArea
            // 
            this.pnlFlow.ClientArea.Controls.Add(this.zentralStates1);
            this.pnlFlow.ClientArea.Controls.Add(this.roomStats1);
            this.pnlFlow.ClientArea.Controls.Add(this.uplRoomGroupCount);
            this.pnlFlow.ClientArea.Controls.Add(this.errorTextPanel1);
            this.pnlFlow.ClientArea.Controls.Add(this.teachInformation1);
            this.pnlFlow.ClientArea.Controls.Add(this.uplOutdoorTemp);
            this.pnlFlow.ClientArea.Controls.Add(this.descriptionInfo1);
            resources.ApplyResources(this.pnlFlow, "pnlFlow");

            // 
            // errorTextPanel1
            // 
            this.errorTextPanel1.DataBindings.Add(new System.Windows.Forms.Binding("ErrorText", this.bindingSourceObjectInfo, "ErrorText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.errorTextPanel1, "errorTextPanel1");
            this.errorTextPanel1.Name = "errorTextPanel1";

            // 
            // uplRoomGroupCount
            // 
            this.uplRoomGroupCount.ClientArea.Controls.Add(this.lblCurrentOperationMode);
            this.uplRoomGroupCount.ClientArea.Controls.Add(this.lblRoomGroupCount);
            resources.ApplyResources(this.uplRoomGroupCount, "uplRoomGroupCount");
            this.uplRoomGroupCount.Name = "uplRoomGroupCount";
            // 
            // lblCurrentOperationMode
            // 
            resources.ApplyResources(this.lblCurrentOperationMode, "lblCurrentOperationMode");
            this.lblCurrentOperationMode.Name = "lblCurrentOperationMode";
            this.lblCurrentOperationMode.TabStop = true;
            // 
            // lblRoomGroupCount
            // 
            this.lblRoomGroupCount.DataBindings.Add(new System.Windows.Forms.Binding("ValueText", this.bindingSourceObjectInfo, "RoomGroupCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lblRoomGroupCount, "lblRoomGroupCount");
            this.lblRoomGroupCount.Name = "lblRoomGroupCount";
            this.lblRoomGroupCount.TabStop = true;
            // 
            // uplOutdoorTemp
            // 
            this.uplOutdoorTemp.ClientArea.Controls.Add(this.lblOutdoorTemp);
            resources.ApplyResources(this.uplOutdoorTemp, "uplOutdoorTemp");
            this.uplOutdoorTemp.Name = "uplOutdoorTemp";
            // 
            // lblOutdoorTemp
            // 
            this.lblOutdoorTemp.DataBindings.Add(new System.Windows.Forms.Binding("ValueText", this.bindingSourceObjectInfo, "OutdoorTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "-", "0.0 °C"));
            resources.ApplyResources(this.lblOutdoorTemp, "lblOutdoorTemp");
            this.lblOutdoorTemp.Name = "lblOutdoorTemp";
            this.lblOutdoorTemp.TabStop = true;
            // 
            // zentralStates1
            // 
            this.zentralStates1.DataBindings.Add(new System.Windows.Forms.Binding("RoomCount", this.bindingSourceObjectInfo, "RoomCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zentralStates1.DataBindings.Add(new System.Windows.Forms.Binding("RoomNotExcludedFromGlobalCount", this.bindingSourceObjectInfo, "RoomCountNotExcludedFromGlobal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zentralStates1.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperatureCoolingValue", this.bindingSourceObjectInfo, "SetTemperatureCooling", true));
            this.zentralStates1.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperatureValue", this.bindingSourceObjectInfo, "SetTemperatureHeating", true));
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
            this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("AbsentCount", this.bindingSourceObjectInfo, "RoomCountAbsent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("CoolingCount", this.bindingSourceObjectInfo, "RoomCoolingCount", true));
            this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("HeatingCount", this.bindingSourceObjectInfo, "RoomHeatingCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("OverdriveCount", this.bindingSourceObjectInfo, "RoomCountException", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("PresentCount", this.bindingSourceObjectInfo, "RoomCountPresent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("QuickHeatingCount", this.bindingSourceObjectInfo, "RoomQuickHeatingUpCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("RoomCount", this.bindingSourceObjectInfo, "RoomCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("WeekprofileCount", this.bindingSourceObjectInfo, "RoomCountSchedule", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.roomStats1, "roomStats1");
            this.roomStats1.Name = "roomStats1";
            // 
            // teachInformation1
            // 
            resources.ApplyResources(this.teachInformation1, "teachInformation1");
            this.teachInformation1.Name = "teachInformation1";
            // 
            // descriptionInfo1
            // 
            resources.ApplyResources(this.descriptionInfo1, "descriptionInfo1");
            this.descriptionInfo1.DataBindings.Add(new System.Windows.Forms.Binding("Description", this.bindingSourceObjectInfo, "DescriptionCleaned", true));
            this.descriptionInfo1.Name = "descriptionInfo1";
            // 
            // bindingSourceObjectInfo
            // 
            this.bindingSourceObjectInfo.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ObjectInfo);
            // 
            // ObjectStatusInformationView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ObjectStatusInformationView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.pnlFlow.ClientArea.ResumeLayout(false);
            this.pnlFlow.ClientArea.PerformLayout();
            this.pnlFlow.ResumeLayout(false);
            this.pnlFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.uplRoomGroupCount.ClientArea.ResumeLayout(false);
            this.uplRoomGroupCount.ClientArea.PerformLayout();
            this.uplRoomGroupCount.ResumeLayout(false);
            this.uplOutdoorTemp.ClientArea.ResumeLayout(false);
            this.uplOutdoorTemp.ClientArea.PerformLayout();
            this.uplOutdoorTemp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceObjectInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

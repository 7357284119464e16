namespace Pridenia.PBS.LocationModule
{
  using System.Windows.Forms;
  using Pridenia.PBS.CommonModule;
  using Pridenia.PBS.CommonModule.Controls;
  using Pridenia.PBS.LocationModule.Controls;

  partial class ObjectStatusInformationView
  {
    private System.ComponentModel.IContainer components = null;

    #region Designer generated code
    
    /// <summary>
    ///  Required method for Designer support. Do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectStatusInformationView));
      this.bindingSourceObjectInfo = new System.Windows.Forms.BindingSource(this.components);
      this.errorTextPanel1 = new Pridenia.PBS.CommonModule.Controls.ErrorTextPanel();
      this.uplRoomGroupCount = new Infragistics.Win.Misc.UltraPanel();
      this.lblRoomGroupCount = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
      this.uplOutdoorTemp = new Infragistics.Win.Misc.UltraPanel();
      this.lblOutdoorTemp = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
      this.zentralStates1 = new Pridenia.PBS.LocationModule.Controls.ZentralStates();
      this.roomStats1 = new Pridenia.PBS.LocationModule.Controls.RoomStats();
      this.teachInformation1 = new Pridenia.PBS.LocationModule.Controls.TeachInformation();
      this.descriptionInfo1 = new Pridenia.PBS.LocationModule.Controls.DescriptionInfo();
      this.pnlFlow.ClientArea.SuspendLayout();
      this.pnlFlow.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceObjectInfo)).BeginInit();
      this.uplRoomGroupCount.ClientArea.SuspendLayout();
      this.uplRoomGroupCount.SuspendLayout();
      this.uplOutdoorTemp.ClientArea.SuspendLayout();
      this.uplOutdoorTemp.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlFlow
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
      // bindingSourceObjectInfo
      // 
      this.bindingSourceObjectInfo.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ObjectInfo);
      // 
      // errorTextPanel1
      // 
      this.errorTextPanel1.DataBindings.Add(new System.Windows.Forms.Binding("ErrorText", this.bindingSourceObjectInfo, "ErrorText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.errorTextPanel1, "errorTextPanel1");
      this.errorTextPanel1.Name = "errorTextPanel1";
      // 
      // uplRoomGroupCount
      // 
      this.uplRoomGroupCount.ClientArea.Controls.Add(this.lblRoomGroupCount);
      resources.ApplyResources(this.uplRoomGroupCount, "uplRoomGroupCount");
      this.uplRoomGroupCount.Name = "uplRoomGroupCount";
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
      resources.ApplyResources(this.zentralStates1, "zentralStates1");
      this.zentralStates1.Name = "zentralStates1";
      this.zentralStates1.RoomCount = 0;
      this.zentralStates1.RoomNotExcludedFromGlobalCount = 0;
      this.zentralStates1.SetTemperature = "Soll:";
      // 
      // roomStats1
      // 
      this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("AbsentCount", this.bindingSourceObjectInfo, "RoomCountAbsent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
      this.descriptionInfo1.DataBindings.Add(new System.Windows.Forms.Binding("Description", this.bindingSourceObjectInfo, "Description", true));
      resources.ApplyResources(this.descriptionInfo1, "descriptionInfo1");
      this.descriptionInfo1.Name = "descriptionInfo1";
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "ObjectStatusInformationView";
      this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      this.pnlFlow.ClientArea.ResumeLayout(false);
      this.pnlFlow.ClientArea.PerformLayout();
      this.pnlFlow.ResumeLayout(false);
      this.pnlFlow.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceObjectInfo)).EndInit();
      this.uplRoomGroupCount.ClientArea.ResumeLayout(false);
      this.uplRoomGroupCount.ClientArea.PerformLayout();
      this.uplRoomGroupCount.ResumeLayout(false);
      this.uplOutdoorTemp.ClientArea.ResumeLayout(false);
      this.uplOutdoorTemp.ClientArea.PerformLayout();
      this.uplOutdoorTemp.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.BindingSource bindingSourceObjectInfo;
    private Infragistics.Win.Misc.UltraPanel uplRoomGroupCount;
    private InfoValueLabel lblRoomGroupCount;
    private Infragistics.Win.Misc.UltraPanel uplOutdoorTemp;
    private InfoValueLabel lblOutdoorTemp;
    private ErrorTextPanel errorTextPanel1;
    private TeachInformation teachInformation1;
    private ZentralStates zentralStates1;
    private RoomStats roomStats1;
    private DescriptionInfo descriptionInfo1;
  }
}

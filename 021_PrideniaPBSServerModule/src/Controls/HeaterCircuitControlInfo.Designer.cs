namespace Pridenia.PBS.ServerModule.Controls
{
  partial class HeaterCircuitControlInfo
  {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaterCircuitControlInfo));
      this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
      this.uplPrimaryFlowTemp = new Infragistics.Win.Misc.UltraPanel();
      this.ulPrimaryFlowTemperature = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
      this.uplValveStroke = new Infragistics.Win.Misc.UltraPanel();
      this.ulValveStroke = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
      this.uplOutputVoltage = new Infragistics.Win.Misc.UltraPanel();
      this.ulOutputVoltage = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
      this.uplType = new Infragistics.Win.Misc.UltraPanel();
      this.ulType = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
      ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
      this.uplPrimaryFlowTemp.ClientArea.SuspendLayout();
      this.uplPrimaryFlowTemp.SuspendLayout();
      this.uplValveStroke.ClientArea.SuspendLayout();
      this.uplValveStroke.SuspendLayout();
      this.uplOutputVoltage.ClientArea.SuspendLayout();
      this.uplOutputVoltage.SuspendLayout();
      this.uplType.ClientArea.SuspendLayout();
      this.uplType.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraFlowLayoutManager1
      // 
      this.ultraFlowLayoutManager1.ContainerControl = this;
      this.ultraFlowLayoutManager1.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
      this.ultraFlowLayoutManager1.VerticalGap = 0;
      // 
      // uplPrimaryFlowTemp
      // 
      resources.ApplyResources(this.uplPrimaryFlowTemp, "uplPrimaryFlowTemp");
      this.uplPrimaryFlowTemp.ClientArea.Controls.Add(this.ulPrimaryFlowTemperature);
      this.uplPrimaryFlowTemp.Name = "uplPrimaryFlowTemp";
      // 
      // ulPrimaryFlowTemperature
      // 
      resources.ApplyResources(this.ulPrimaryFlowTemperature, "ulPrimaryFlowTemperature");
      this.ulPrimaryFlowTemperature.Name = "ulPrimaryFlowTemperature";
      // 
      // uplValveStroke
      // 
      resources.ApplyResources(this.uplValveStroke, "uplValveStroke");
      this.uplValveStroke.ClientArea.Controls.Add(this.ulValveStroke);
      this.uplValveStroke.Name = "uplValveStroke";
      this.uplValveStroke.LocationChanged += new System.EventHandler(this.uplValveStroke_LocationChanged);
      // 
      // ulValveStroke
      // 
      resources.ApplyResources(this.ulValveStroke, "ulValveStroke");
      this.ulValveStroke.Name = "ulValveStroke";
      // 
      // uplOutputVoltage
      // 
      resources.ApplyResources(this.uplOutputVoltage, "uplOutputVoltage");
      this.uplOutputVoltage.ClientArea.Controls.Add(this.ulOutputVoltage);
      this.uplOutputVoltage.Name = "uplOutputVoltage";
      // 
      // ulOutputVoltage
      // 
      resources.ApplyResources(this.ulOutputVoltage, "ulOutputVoltage");
      this.ulOutputVoltage.Name = "ulOutputVoltage";
      // 
      // uplType
      // 
      resources.ApplyResources(this.uplType, "uplType");
      this.uplType.ClientArea.Controls.Add(this.ulType);
      this.uplType.Name = "uplType";
      // 
      // ulType
      // 
      resources.ApplyResources(this.ulType, "ulType");
      this.ulType.Name = "ulType";
      // 
      // HeaterCircuitControlInfo
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.uplType);
      this.Controls.Add(this.uplPrimaryFlowTemp);
      this.Controls.Add(this.uplOutputVoltage);
      this.Controls.Add(this.uplValveStroke);
      this.Name = "HeaterCircuitControlInfo";
      ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
      this.uplPrimaryFlowTemp.ClientArea.ResumeLayout(false);
      this.uplPrimaryFlowTemp.ClientArea.PerformLayout();
      this.uplPrimaryFlowTemp.ResumeLayout(false);
      this.uplValveStroke.ClientArea.ResumeLayout(false);
      this.uplValveStroke.ClientArea.PerformLayout();
      this.uplValveStroke.ResumeLayout(false);
      this.uplOutputVoltage.ClientArea.ResumeLayout(false);
      this.uplOutputVoltage.ClientArea.PerformLayout();
      this.uplOutputVoltage.ResumeLayout(false);
      this.uplType.ClientArea.ResumeLayout(false);
      this.uplType.ClientArea.PerformLayout();
      this.uplType.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
    private Infragistics.Win.Misc.UltraPanel uplPrimaryFlowTemp;
    private Infragistics.Win.Misc.UltraPanel uplOutputVoltage;
    private Infragistics.Win.Misc.UltraPanel uplValveStroke;
    private Pridenia.PBS.CommonModule.Controls.InfoValueLabel ulPrimaryFlowTemperature;
    private Pridenia.PBS.CommonModule.Controls.InfoValueLabel ulValveStroke;
    private Pridenia.PBS.CommonModule.Controls.InfoValueLabel ulOutputVoltage;
    private Infragistics.Win.Misc.UltraPanel uplType;
    private Pridenia.PBS.CommonModule.Controls.InfoValueLabel ulType;
  }
}

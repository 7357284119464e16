namespace Pridenia.PBS.ServerModule
{
  partial class CommissioningWizPumpsDeaerationView
  {
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraLabel ulHeader;
    private Infragistics.Win.Misc.UltraButton ubStartDeaeration;
    private Infragistics.Win.Misc.UltraButton ubCancelDeaeration;
    private Infragistics.Win.UltraWinProgressBar.UltraProgressBar upbProgress;
    private System.Windows.Forms.BindingSource allPumpDeaerationBindingSource;
    private Pridenia.PBS.CommonModule.Controls.InfoValueLabel infoValueLabel1;
    private Pridenia.PBS.CommonModule.Controls.InfoControl ulDeaerationSuccessfull;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizPumpsDeaerationView));
      this.ulHeader = new Infragistics.Win.Misc.UltraLabel();
      this.ubStartDeaeration = new Infragistics.Win.Misc.UltraButton();
      this.ubCancelDeaeration = new Infragistics.Win.Misc.UltraButton();
      this.upbProgress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
      this.allPumpDeaerationBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.ulDeaerationSuccessfull = new Pridenia.PBS.CommonModule.Controls.InfoControl();
      this.infoValueLabel1 = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.allPumpDeaerationBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // ulHeader
      // 
      resources.ApplyResources(this.ulHeader, "ulHeader");
      this.ulHeader.Name = "ulHeader";
      this.ulHeader.StyleSetName = "ContentItemArea";
      // 
      // ubStartDeaeration
      // 
      resources.ApplyResources(this.ubStartDeaeration, "ubStartDeaeration");
      this.ubStartDeaeration.Name = "ubStartDeaeration";
      this.ubStartDeaeration.Click += new System.EventHandler(this.ubStartDeaeration_Click);
      // 
      // ubCancelDeaeration
      // 
      resources.ApplyResources(this.ubCancelDeaeration, "ubCancelDeaeration");
      this.ubCancelDeaeration.Name = "ubCancelDeaeration";
      this.ubCancelDeaeration.Click += new System.EventHandler(this.ubCancelDeaeration_Click);
      // 
      // upbProgress
      // 
      this.upbProgress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.allPumpDeaerationBindingSource, "Progress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.upbProgress, "upbProgress");
      this.upbProgress.Name = "upbProgress";
      this.upbProgress.TextVisible = false;
      // 
      // allPumpDeaerationBindingSource
      // 
      this.allPumpDeaerationBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.AllPumpDeaeration);
      // 
      // ulDeaerationSuccessfull
      // 
      resources.ApplyResources(this.ulDeaerationSuccessfull, "ulDeaerationSuccessfull");
      this.ulDeaerationSuccessfull.Name = "ulDeaerationSuccessfull";
      // 
      // infoValueLabel1
      // 
      resources.ApplyResources(this.infoValueLabel1, "infoValueLabel1");
      this.infoValueLabel1.Name = "infoValueLabel1";
      this.infoValueLabel1.TabStop = true;
      // 
      // CommissioningWizPumpsDeaerationView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ulDeaerationSuccessfull);
      this.Controls.Add(this.infoValueLabel1);
      this.Controls.Add(this.upbProgress);
      this.Controls.Add(this.ubCancelDeaeration);
      this.Controls.Add(this.ubStartDeaeration);
      this.Controls.Add(this.ulHeader);
      this.Name = "CommissioningWizPumpsDeaerationView";
      this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.allPumpDeaerationBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}

namespace Pridenia.PBS.ServerModule
{
  partial class CommissioningWizInfoView
  {
    private System.ComponentModel.IContainer components;
    private Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon commissioningWizInfo1;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizInfoView));
      this.commissioningWizInfo1 = new Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon();
      this.SuspendLayout();
      // 
      // commissioningWizInfo1
      // 
      resources.ApplyResources(this.commissioningWizInfo1, "commissioningWizInfo1");
      this.commissioningWizInfo1.Name = "commissioningWizInfo1";
      this.commissioningWizInfo1.Height += 10;
      // 
      // CommissioningWizInfoView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.commissioningWizInfo1);
      this.Name = "CommissioningWizInfoView";
      this.ResumeLayout(false);
    }
  }
}

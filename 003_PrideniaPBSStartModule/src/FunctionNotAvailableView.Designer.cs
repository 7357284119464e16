namespace Pridenia.PBS.StartModule
{
    partial class FunctionNotAvailableView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionNotAvailableView));
            this.ulNotUseableInfoText = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulNotUseableInfoText
            // 
            resources.ApplyResources(this.ulNotUseableInfoText, "ulNotUseableInfoText");
            this.ulNotUseableInfoText.Name = "ulNotUseableInfoText";
            // 
            // FunctionNotAvailableView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulNotUseableInfoText);
            this.Name = "ChangePasswordNotUseableView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulNotUseableInfoText;
    }
}

namespace Pridenia.PBS.ServerModule.Controls
{
    partial class CommissioningWizCheckPrerequisite
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizCheckPrerequisite));
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo1 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            this.ulPrerequisiteText = new Infragistics.Win.Misc.UltraLabel();
            this.commissioningPrerequisiteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.specialHelpProvider1 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialHelpProvider();
            this.uceYes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceNo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.linkLabel1 = new Pridenia.PBS.CommonModule.Controls.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.commissioningPrerequisiteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNo)).BeginInit();
            this.SuspendLayout();
            // 
            // appearance1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulPrerequisiteText.Appearance = appearance1;
            resources.ApplyResources(this.ulPrerequisiteText, "ulPrerequisiteText");
            this.ulPrerequisiteText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commissioningPrerequisiteBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ulPrerequisiteText.MaximumSize = new System.Drawing.Size(200, 0);
            this.ulPrerequisiteText.MinimumSize = new System.Drawing.Size(200, 30);
            this.ulPrerequisiteText.Name = "ulPrerequisiteText";
            // 
            // commissioningPrerequisiteBindingSource
            // 
            this.commissioningPrerequisiteBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.CommissioningPrerequisite);
            // 
            // specialHelpProvider1
            // 
            resources.ApplyResources(this.specialHelpProvider1, "specialHelpProvider1");
            this.specialHelpProvider1.Name = "specialHelpProvider1";
            this.specialHelpProvider1.SpecialToolTip = specialToolTipInfo1;
            // 
            // uceYes
            // 
            resources.ApplyResources(this.uceYes, "uceYes");
            this.uceYes.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.commissioningPrerequisiteBindingSource, "Verified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uceYes.Name = "uceYes";
            // 
            // uceNo
            // 
            resources.ApplyResources(this.uceNo, "uceNo");
            this.uceNo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.commissioningPrerequisiteBindingSource, "Unverified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uceNo.Name = "uceNo";
            // 
            // linkLabel1
            // 
            this.linkLabel1.DataBindings.Add(new System.Windows.Forms.Binding("DisplayText", this.commissioningPrerequisiteBindingSource, "LinkDisplayText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.linkLabel1.DataBindings.Add(new System.Windows.Forms.Binding("LinkText", this.commissioningPrerequisiteBindingSource, "DocumentToOpen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.MaximumSize = new System.Drawing.Size(100, 0);
            this.linkLabel1.MinimumSize = new System.Drawing.Size(0, 30);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            // 
            // CommissioningWizCheckPrerequisite
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.uceNo);
            this.Controls.Add(this.uceYes);
            this.Controls.Add(this.specialHelpProvider1);
            this.Controls.Add(this.ulPrerequisiteText);
            this.MaximumSize = new System.Drawing.Size(430, 0);
            this.MinimumSize = new System.Drawing.Size(430, 35);
            this.Name = "CommissioningWizCheckPrerequisite";
            ((System.ComponentModel.ISupportInitialize)(this.commissioningPrerequisiteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulPrerequisiteText;
        private Infrastructure.Interface.SpecialControls.SpecialHelpProvider specialHelpProvider1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceYes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNo;
        private CommonModule.Controls.LinkLabel linkLabel1;
        private System.Windows.Forms.BindingSource commissioningPrerequisiteBindingSource;
    }
}

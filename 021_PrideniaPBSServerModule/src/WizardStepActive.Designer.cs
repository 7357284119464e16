namespace Pridenia.PBS.ServerModule
{
    partial class WizardStepActive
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardStepActive));
        Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
        this.pnlStep = new Infragistics.Win.Misc.UltraPanel();
        this.header = new Pridenia.PBS.ServerModule.WizardStepHeader();
        this.lblStepDescription = new Infragistics.Win.Misc.UltraLabel();
        this.btnNext = new Infragistics.Win.Misc.UltraButton();
        this.btnBack = new Infragistics.Win.Misc.UltraButton();
        this.pnlStep.ClientArea.SuspendLayout();
        this.pnlStep.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlStep
        // 
        appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(233)))), ((int)(((byte)(219)))));
        resources.ApplyResources(appearance37.FontData, "appearance1.FontData");
        resources.ApplyResources(appearance37, "appearance1");
        appearance37.ForceApplyResources = "FontData|";
        this.pnlStep.Appearance = appearance37;
        this.pnlStep.ClientArea.Controls.Add(this.header);
        this.pnlStep.ClientArea.Controls.Add(this.lblStepDescription);
        this.pnlStep.ClientArea.Controls.Add(this.btnNext);
        this.pnlStep.ClientArea.Controls.Add(this.btnBack);
        resources.ApplyResources(this.pnlStep, "pnlStep");
        this.pnlStep.Name = "pnlStep";
        // 
        // header
        // 
        this.header.HeaderText = "Titel";
        resources.ApplyResources(this.header, "header");
        this.header.Name = "header";
        // 
        // lblStepDescription
        // 
        resources.ApplyResources(this.lblStepDescription, "lblStepDescription");
        this.lblStepDescription.MaximumSize = new System.Drawing.Size(210, 0);
        this.lblStepDescription.MinimumSize = new System.Drawing.Size(210, 18);
        this.lblStepDescription.Name = "lblStepDescription";
        // 
        // btnNext
        // 
        resources.ApplyResources(this.btnNext, "btnNext");
        this.btnNext.Name = "btnNext";
        this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
        // 
        // btnBack
        // 
        resources.ApplyResources(this.btnBack, "btnBack");
        this.btnBack.Name = "btnBack";
        this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
        // 
        // WizardStepActive
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.pnlStep);
        this.Name = "WizardStepActive";
        this.pnlStep.ClientArea.ResumeLayout(false);
        this.pnlStep.ClientArea.PerformLayout();
        this.pnlStep.ResumeLayout(false);
        this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlStep;
        private Infragistics.Win.Misc.UltraButton btnNext;
        private Infragistics.Win.Misc.UltraButton btnBack;
        private Infragistics.Win.Misc.UltraLabel lblStepDescription;
        private WizardStepHeader header;
    }
}

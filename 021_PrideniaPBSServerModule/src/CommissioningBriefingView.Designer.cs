namespace Pridenia.PBS.ServerModule
{
    partial class CommissioningBriefingView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningBriefingView));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlWizardActivate = new Infragistics.Win.Misc.UltraPanel();
            this.lblWizard = new Infragistics.Win.Misc.UltraLabel();
            this.btnStop = new Infragistics.Win.Misc.UltraButton();
            this.btnStart = new Infragistics.Win.Misc.UltraButton();
            this.pnlWizardSteps = new Infragistics.Win.Misc.UltraPanel();
            this.flmWizardSteps = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.pnlWizardActivate.ClientArea.SuspendLayout();
            this.pnlWizardActivate.SuspendLayout();
            this.pnlWizardSteps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flmWizardSteps)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlWizardActivate
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(194)))), ((int)(((byte)(183)))));
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.pnlWizardActivate.Appearance = appearance2;
            this.pnlWizardActivate.ClientArea.Controls.Add(this.lblWizard);
            this.pnlWizardActivate.ClientArea.Controls.Add(this.btnStop);
            this.pnlWizardActivate.ClientArea.Controls.Add(this.btnStart);
            resources.ApplyResources(this.pnlWizardActivate, "pnlWizardActivate");
            this.pnlWizardActivate.Name = "pnlWizardActivate";
            // 
            // lblWizard
            // 
            resources.ApplyResources(this.lblWizard, "lblWizard");
            this.lblWizard.Name = "lblWizard";
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // pnlWizardSteps
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(209)))), ((int)(((byte)(196)))));
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.pnlWizardSteps.Appearance = appearance3;
            this.pnlWizardSteps.AutoScroll = true;
            resources.ApplyResources(this.pnlWizardSteps, "pnlWizardSteps");
            this.pnlWizardSteps.Name = "pnlWizardSteps";
            // 
            // flmWizardSteps
            // 
            this.flmWizardSteps.ContainerControl = this.pnlWizardSteps.ClientArea;
            // 
            // CommissioningBriefingView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlWizardSteps);
            this.Controls.Add(this.pnlWizardActivate);
            this.Name = "CommissioningBriefingView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.pnlWizardActivate.ClientArea.ResumeLayout(false);
            this.pnlWizardActivate.ClientArea.PerformLayout();
            this.pnlWizardActivate.ResumeLayout(false);
            this.pnlWizardSteps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flmWizardSteps)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlWizardActivate;
        private Infragistics.Win.Misc.UltraButton btnStop;
        private Infragistics.Win.Misc.UltraButton btnStart;
        private Infragistics.Win.Misc.UltraPanel pnlWizardSteps;
        private Infragistics.Win.Misc.UltraFlowLayoutManager flmWizardSteps;
        private Infragistics.Win.Misc.UltraLabel lblWizard;
    }
}

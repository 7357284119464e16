namespace Pridenia.PBS.ServerModule.Controls
{
    partial class CommissioningWizTestsHeader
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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizTestsHeader));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ulCheckedNo = new Infragistics.Win.Misc.UltraLabel();
            this.ulPrerequisiteText = new Infragistics.Win.Misc.UltraLabel();
            this.ulCheckedYes = new Infragistics.Win.Misc.UltraLabel();
            this.ulCheckedQuestion = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // appearance5
            // 
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "FontData|";
            this.ultraLabel1.Appearance = appearance5;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.MaximumSize = new System.Drawing.Size(100, 0);
            this.ultraLabel1.MinimumSize = new System.Drawing.Size(100, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // appearance9
            // 
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ultraLabel5.Appearance = appearance9;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.MaximumSize = new System.Drawing.Size(100, 0);
            this.ultraLabel5.MinimumSize = new System.Drawing.Size(100, 30);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Text = string.Format(Pridenia.PBS.ServerModule.Properties.Resources.CommissioningWizTestInfo.Replace(':', ' '),""); 
            this.ultraLabel5.Location = new System.Drawing.Point(378, 2); 
            // 
            // appearance3
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulCheckedNo.Appearance = appearance3;
            resources.ApplyResources(this.ulCheckedNo, "ulCheckedNo");
            this.ulCheckedNo.MaximumSize = new System.Drawing.Size(0, 14);
            this.ulCheckedNo.Name = "ulCheckedNo";
            // 
            // appearance4
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ulPrerequisiteText.Appearance = appearance4;
            resources.ApplyResources(this.ulPrerequisiteText, "ulPrerequisiteText");
            this.ulPrerequisiteText.MaximumSize = new System.Drawing.Size(120, 0);
            this.ulPrerequisiteText.MinimumSize = new System.Drawing.Size(120, 30);
            this.ulPrerequisiteText.Name = "ulPrerequisiteText";
            // 
            // appearance7
            // 
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "FontData|";
            this.ulCheckedYes.Appearance = appearance7;
            resources.ApplyResources(this.ulCheckedYes, "ulCheckedYes");
            this.ulCheckedYes.MaximumSize = new System.Drawing.Size(0, 14);
            this.ulCheckedYes.Name = "ulCheckedYes";
            // 
            // appearance8
            // 
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "FontData|";
            this.ulCheckedQuestion.Appearance = appearance8;
            resources.ApplyResources(this.ulCheckedQuestion, "ulCheckedQuestion");
            this.ulCheckedQuestion.MaximumSize = new System.Drawing.Size(0, 14);
            this.ulCheckedQuestion.Name = "ulCheckedQuestion";
            // 
            // CommissioningWizTestsHeader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ulCheckedNo);
            this.Controls.Add(this.ulPrerequisiteText);
            this.Controls.Add(this.ulCheckedYes);
            this.Controls.Add(this.ulCheckedQuestion);
            this.Name = "CommissioningWizTestsHeader";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ulCheckedNo;
        private Infragistics.Win.Misc.UltraLabel ulPrerequisiteText;
        private Infragistics.Win.Misc.UltraLabel ulCheckedYes;
        private Infragistics.Win.Misc.UltraLabel ulCheckedQuestion;
    }
}

namespace Pridenia.PBS.ServerModule
{
    partial class AssignmentBriefingView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignmentBriefingView));
            this.ubDeActivate = new Infragistics.Win.Misc.UltraButton();
            this.ubActivate = new Infragistics.Win.Misc.UltraButton();
            this.infoControl1 = new Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ubDeActivate
            // 
            resources.ApplyResources(this.ubDeActivate, "ubDeActivate");
            this.ubDeActivate.Name = "ubDeActivate";
            this.ubDeActivate.Click += new System.EventHandler(this.ubDeActivate_Click);
            // 
            // ubActivate
            // 
            resources.ApplyResources(this.ubActivate, "ubActivate");
            this.ubActivate.Name = "ubActivate";
            this.ubActivate.Click += new System.EventHandler(this.ubActivate_Click);
            // 
            // infoControl1
            // 
            resources.ApplyResources(this.infoControl1, "infoControl1");
            this.infoControl1.Name = "infoControl1";
            // 
            // AssignmentBriefingView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infoControl1);
            this.Controls.Add(this.ubDeActivate);
            this.Controls.Add(this.ubActivate);
            this.Name = "AssignmentBriefingView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton ubDeActivate;
        private Infragistics.Win.Misc.UltraButton ubActivate;
        private CommonModule.Controls.InfoControlWithIcon infoControl1;

    }
}

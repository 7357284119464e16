namespace Pridenia.PBS.CommonModule
{
    partial class ShowDiagramView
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowDiagramView));
            this.ulDiagram = new Infragistics.Win.Misc.UltraLabel();
            this.ulWarning = new Infragistics.Win.Misc.UltraLabel();
            this.ubShow = new Infragistics.Win.Misc.UltraButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            //
            // pnlButtons.ClientArea
            //
            this.pnlButtons.ClientArea.Controls.Add(this.ubShow);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // ulDiagram
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulDiagram.Appearance = appearance1;
            resources.ApplyResources(this.ulDiagram, "ulDiagram");
            this.ulDiagram.Name = "ulDiagram";
            this.ulDiagram.Padding = new System.Drawing.Size(20, 0);
            // 
            // ulWarning
            // 
            resources.ApplyResources(this.ulWarning, "ulWarning");
            this.ulWarning.Name = "ulWarning";
            // 
            // ubShow
            // 
            resources.ApplyResources(this.ubShow, "ubShow");
            this.ubShow.Name = "ubShow";
            this.ubShow.Click += new System.EventHandler(this.ubShow_Click);
            // 
            // ShowDiagramView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulDiagram);
            this.Controls.Add(this.ulWarning);
            this.Name = "ShowDiagramView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulDiagram, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulWarning;
        private Infragistics.Win.Misc.UltraLabel ulDiagram;
        private Infragistics.Win.Misc.UltraButton ubShow;




    }

}

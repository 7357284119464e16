namespace Pridenia.PBS.HomeModule
{
    partial class FeedbackContentWorkspaceView
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedbackContentWorkspaceView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.feedbackAreaLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.feedbackRight = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.feedbackMiddle = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.feedbackLeft = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.feedbackAreaLayoutPanel.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // feedbackAreaLayoutPanel
            // 
            this.feedbackAreaLayoutPanel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.feedbackAreaLayoutPanel, "feedbackAreaLayoutPanel");
            this.feedbackAreaLayoutPanel.Controls.Add(this.ultraPanel2, 3, 0);
            this.feedbackAreaLayoutPanel.Controls.Add(this.feedbackRight, 4, 0);
            this.feedbackAreaLayoutPanel.Controls.Add(this.feedbackMiddle, 2, 0);
            this.feedbackAreaLayoutPanel.Controls.Add(this.feedbackLeft, 0, 0);
            this.feedbackAreaLayoutPanel.Controls.Add(this.ultraPanel1, 1, 0);
            this.feedbackAreaLayoutPanel.Name = "feedbackAreaLayoutPanel";
            // 
            // ultraPanel2
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ultraPanel2.Appearance = appearance1;
            resources.ApplyResources(this.ultraPanel2, "ultraPanel2");
            this.ultraPanel2.Name = "ultraPanel2";
            // 
            // feedbackRight
            // 
            resources.ApplyResources(this.feedbackRight, "feedbackRight");
            this.feedbackRight.Name = "feedbackRight";
            this.feedbackRight.TabStop = false;
            // 
            // feedbackMiddle
            // 
            resources.ApplyResources(this.feedbackMiddle, "feedbackMiddle");
            this.feedbackMiddle.Name = "feedbackMiddle";
            this.feedbackMiddle.TabStop = false;
            // 
            // feedbackLeft
            // 
            resources.ApplyResources(this.feedbackLeft, "feedbackLeft");
            this.feedbackLeft.Name = "feedbackLeft";
            this.feedbackLeft.TabStop = false;
            // 
            // ultraPanel1
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.ultraPanel1.Appearance = appearance2;
            resources.ApplyResources(this.ultraPanel1, "ultraPanel1");
            this.ultraPanel1.Name = "ultraPanel1";
            // 
            // FeedbackContentWorkspaceView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.feedbackAreaLayoutPanel);
            this.Name = "FeedbackContentWorkspaceView";
            this.feedbackAreaLayoutPanel.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel feedbackAreaLayoutPanel;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace feedbackRight;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace feedbackMiddle;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace feedbackLeft;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    }
}

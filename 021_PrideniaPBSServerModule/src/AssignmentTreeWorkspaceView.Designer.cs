namespace Pridenia.PBS.ServerModule
{
    partial class AssignmentTreeWorkspaceView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignmentTreeWorkspaceView));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.dwProjectedTree = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.lblProjectedTree = new Infragistics.Win.Misc.UltraLabel();
            this.dwNotTeachedTree = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.lblNotTeachedTree = new Infragistics.Win.Misc.UltraLabel();
            this.pnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.pnlBottom = new Infragistics.Win.Misc.UltraPanel();
            this.splitter = new Infragistics.Win.Misc.UltraSplitter();
            this.pnlTop.ClientArea.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.ClientArea.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dwProjectedTree
            // 
            resources.ApplyResources(this.dwProjectedTree, "dwProjectedTree");
            this.dwProjectedTree.Name = "dwProjectedTree";
            this.dwProjectedTree.TabStop = false;
            // 
            // lblProjectedTree
            // 
            resources.ApplyResources(this.lblProjectedTree, "lblProjectedTree");
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.lblProjectedTree.Appearance = appearance2;
            this.lblProjectedTree.Name = "lblProjectedTree";
            this.lblProjectedTree.StyleSetName = "ContentItemArea";
            this.lblProjectedTree.WrapText = false;
            // 
            // dwNotTeachedTree
            // 
            resources.ApplyResources(this.dwNotTeachedTree, "dwNotTeachedTree");
            this.dwNotTeachedTree.Name = "dwNotTeachedTree";
            this.dwNotTeachedTree.TabStop = false;
            // 
            // lblNotTeachedTree
            // 
            resources.ApplyResources(this.lblNotTeachedTree, "lblNotTeachedTree");
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.lblNotTeachedTree.Appearance = appearance1;
            this.lblNotTeachedTree.Name = "lblNotTeachedTree";
            this.lblNotTeachedTree.StyleSetName = "ContentItemArea";
            this.lblNotTeachedTree.WrapText = false;
            // 
            // pnlTop
            // 
            this.pnlTop.ClientArea.Controls.Add(this.dwProjectedTree);
            this.pnlTop.ClientArea.Controls.Add(this.lblProjectedTree);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // pnlBottom
            // 
            this.pnlBottom.ClientArea.Controls.Add(this.dwNotTeachedTree);
            this.pnlBottom.ClientArea.Controls.Add(this.lblNotTeachedTree);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // splitter
            // 
            this.splitter.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.splitter, "splitter");
            this.splitter.MinExtra = 35;
            this.splitter.Name = "splitter";
            this.splitter.RestoreExtent = 150;
            // 
            // AssignmentTreeWorkspaceView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.pnlBottom);
            this.Name = "AssignmentTreeWorkspaceView";
            this.pnlTop.ClientArea.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ClientArea.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblProjectedTree;
        private Infragistics.Win.Misc.UltraLabel lblNotTeachedTree;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace dwProjectedTree;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace dwNotTeachedTree;
        private Infragistics.Win.Misc.UltraPanel pnlTop;
        private Infragistics.Win.Misc.UltraPanel pnlBottom;
        private Infragistics.Win.Misc.UltraSplitter splitter;
    }
}

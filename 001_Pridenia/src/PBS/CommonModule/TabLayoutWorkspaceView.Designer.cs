namespace Pridenia.PBS.CommonModule
{
    partial class TabLayoutWorkspaceView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabLayoutWorkspaceView));
            this.utwFunctionTabArea = new Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace();
            this.tabPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.utwFunctionTabArea)).BeginInit();
            this.utwFunctionTabArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // utwFunctionTabArea
            // 
            this.utwFunctionTabArea.Controls.Add(this.tabPage);
            resources.ApplyResources(this.utwFunctionTabArea, "utwFunctionTabArea");
            this.utwFunctionTabArea.Name = "utwFunctionTabArea";
            this.utwFunctionTabArea.SharedControlsPage = this.tabPage;
            this.utwFunctionTabArea.ShowToolTips = false;
            this.utwFunctionTabArea.SpaceBeforeTabs = new Infragistics.Win.DefaultableInteger(10);
            this.utwFunctionTabArea.TabPadding = new System.Drawing.Size(8, 1);
            this.utwFunctionTabArea.TabSize = new System.Drawing.Size(0, 22);
            this.utwFunctionTabArea.TabStop = false;
            this.utwFunctionTabArea.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.utwFunctionTabArea_ActiveTabChanged);
            // 
            // tabPage
            // 
            resources.ApplyResources(this.tabPage, "tabPage");
            this.tabPage.Name = "tabPage";
            // 
            // TabLayoutWorkspaceView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.utwFunctionTabArea);
            this.Name = "TabLayoutWorkspaceView";
            ((System.ComponentModel.ISupportInitialize)(this.utwFunctionTabArea)).EndInit();
            this.utwFunctionTabArea.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace utwFunctionTabArea;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabPage;
    }
}

namespace Pridenia.PBS.HomeModule
{
    partial class BreadcrumbsNavigationView
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ufmBreadcrumbs;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BreadcrumbsNavigationView));
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ufmBreadcrumbs = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ufmBreadcrumbs)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            resources.ApplyResources(this.ultraPanel1, "ultraPanel1");
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.StyleSetName = "BreadcrumbStyle";
            // 
            // ufmBreadcrumbs
            // 
            this.ufmBreadcrumbs.ContainerControl = this.ultraPanel1.ClientArea;
            this.ufmBreadcrumbs.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ufmBreadcrumbs.Margins.Left = 20;
            this.ufmBreadcrumbs.WrapItems = false;
            // 
            // BreadcrumbsNavigationView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "BreadcrumbsNavigationView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ufmBreadcrumbs)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

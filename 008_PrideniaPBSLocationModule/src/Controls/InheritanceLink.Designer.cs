namespace Pridenia.PBS.LocationModule.Controls
{
    partial class InheritanceLink
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(InheritanceLink));
            var specialToolTipInfo = new Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            this.pnlBackground = new Infragistics.Win.Misc.UltraPanel();
            this.specialHelpProvider1 = new Infrastructure.Interface.SpecialControls.SpecialHelpProvider();
            this.chInherit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlBackground.ClientArea.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chInherit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBackground
            // 
            this.pnlBackground.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // pnlBackground.ClientArea
            // 
            this.pnlBackground.ClientArea.Controls.Add(this.specialHelpProvider1);
            this.pnlBackground.ClientArea.Controls.Add(this.chInherit);
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.StyleSetName = "InheritLinkStyle";
            this.pnlBackground.ClickClient += new System.EventHandler(this.control_Click);
            this.pnlBackground.Click += new System.EventHandler(this.control_Click);
            // 
            // specialHelpProvider1
            // 
            resources.ApplyResources(this.specialHelpProvider1, "specialHelpProvider1");
            this.specialHelpProvider1.Name = "specialHelpProvider1";
            // 
            // specialToolTipInfo1
            // 
            resources.ApplyResources(specialToolTipInfo, "specialToolTipInfo1");
            this.specialHelpProvider1.SpecialToolTip = specialToolTipInfo;
            // 
            // chInherit
            // 
            resources.ApplyResources(this.chInherit, "chInherit");
            this.chInherit.Name = "chInherit";
            this.chInherit.StyleSetName = "InheritLinkStyle";
            this.chInherit.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.chInherit_BeforeCheckStateChanged);
            this.chInherit.CheckedChanged += new System.EventHandler(this.chInherit_CheckedChanged);
            // 
            // InheritanceLink
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBackground);
            this.Name = "InheritanceLink";
            this.Click += new System.EventHandler(this.control_Click);
            this.pnlBackground.ClientArea.ResumeLayout(false);
            this.pnlBackground.ClientArea.PerformLayout();
            this.pnlBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chInherit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBackground;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chInherit;
        private Infrastructure.Interface.SpecialControls.SpecialHelpProvider specialHelpProvider1;
    }
}

namespace Pridenia.PBS.ComponentModule
{

    partial class CanComponentAssignmentInfoView
    {
        /// <summary>
        /// The container for all used components.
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
                if (this._presenter != null)
                    this._presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode zur Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentModule.CanComponentAssignmentInfoView));
         this.ulAssignmentInfo = new Infragistics.Win.Misc.UltraLabel();
         ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
         this.SuspendLayout();
         //
         // ulAssignmentInfo
         //
         resources.ApplyResources(this.ulAssignmentInfo, "ulAssignmentInfo");
         this.ulAssignmentInfo.MaximumSize = new System.Drawing.Size(245, 0);
         this.ulAssignmentInfo.MinimumSize = new System.Drawing.Size(245, 15);
         this.ulAssignmentInfo.Name = "ulAssignmentInfo";
         //
         // CanComponentAssignmentInfoView
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.ulAssignmentInfo);
         this.Name = "CanComponentAssignmentInfoView";
         this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
         ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
        #endregion

        Infragistics.Win.Misc.UltraLabel ulAssignmentInfo;
    }
}

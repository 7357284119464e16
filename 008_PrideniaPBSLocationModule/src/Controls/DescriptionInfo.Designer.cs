namespace Pridenia.PBS.LocationModule.Controls
{
    /// <summary>
    /// Auskunft Objektebene
    /// </summary>
    public partial class DescriptionInfo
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DescriptionInfo));
            this.ulDescription = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // ulDescription
            // 
            resources.ApplyResources(this.ulDescription, "ulDescription");
            this.ulDescription.MaximumSize = new System.Drawing.Size(250, 0);
            this.ulDescription.Name = "ulDescription";
            this.ulDescription.Padding = new System.Drawing.Size(3, 0);
            // 
            // DescriptionInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulDescription);
            this.MinimumSize = new System.Drawing.Size(250, 30);
            this.Name = "DescriptionInfo";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.Misc.UltraLabel ulDescription;
    }
}

namespace Pridenia.PBS.LocationModule.Controls
{
    partial class TowelWarmerInformation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TowelWarmerInformation));
            this.ulTowelWarmerActiveTill = new Infragistics.Win.Misc.UltraLabel();
            this.ulTowelWarmerText = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // ulTowelWarmerActiveTill
            // 
            resources.ApplyResources(this.ulTowelWarmerActiveTill, "ulTowelWarmerActiveTill");
            this.ulTowelWarmerActiveTill.Name = "ulTowelWarmerActiveTill";
            this.ulTowelWarmerActiveTill.TabStop = true;
            // 
            // ulTowelWarmerText
            // 
            resources.ApplyResources(this.ulTowelWarmerText, "ulTowelWarmerText");
            this.ulTowelWarmerText.Name = "ulTowelWarmerText";
            this.ulTowelWarmerText.TabStop = true;
            // 
            // TeachInformation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulTowelWarmerActiveTill);
            this.Controls.Add(this.ulTowelWarmerText);
            this.Name = "TeachInformation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulTowelWarmerActiveTill;
        private Infragistics.Win.Misc.UltraLabel ulTowelWarmerText;
    }
}

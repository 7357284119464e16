namespace Pridenia.PBS.LocationModule.Controls
{
    /// <summary>
    /// Statistik über Räume in einer Ebene
    /// </summary>
    public partial class RoomStats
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomStats));
            this.lblHeaderHeatingMode = new Infragistics.Win.Misc.UltraLabel();
            this.pbWeekprofile = new System.Windows.Forms.PictureBox();
            this.lblWeekprofile = new Infragistics.Win.Misc.UltraLabel();
            this.lblOverdrive = new Infragistics.Win.Misc.UltraLabel();
            this.pbOverdrive = new System.Windows.Forms.PictureBox();
            this.lblPresent = new Infragistics.Win.Misc.UltraLabel();
            this.pbPresent = new System.Windows.Forms.PictureBox();
            this.lblAbsent = new Infragistics.Win.Misc.UltraLabel();
            this.pbAbsent = new System.Windows.Forms.PictureBox();
            this.lblHeaderHeatingState = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeating = new Infragistics.Win.Misc.UltraLabel();
            this.pbHeating = new System.Windows.Forms.PictureBox();
            this.lblQuickHeating = new Infragistics.Win.Misc.UltraLabel();
            this.pbQuickHeating = new System.Windows.Forms.PictureBox();
            this.lblCooling = new Infragistics.Win.Misc.UltraLabel();
            this.pbCooling = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbWeekprofile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOverdrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPresent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbsent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuickHeating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCooling)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeaderHeatingMode
            // 
            resources.ApplyResources(this.lblHeaderHeatingMode, "lblHeaderHeatingMode");
            this.lblHeaderHeatingMode.Name = "lblHeaderHeatingMode";
            // 
            // pbWeekprofile
            // 
            this.pbWeekprofile.Image = global::Pridenia.PBS.LocationModule.Properties.Resources.I006_Wochenprofil_PBS_16;
            resources.ApplyResources(this.pbWeekprofile, "pbWeekprofile");
            this.pbWeekprofile.Name = "pbWeekprofile";
            this.pbWeekprofile.TabStop = false;
            // 
            // lblWeekprofile
            // 
            resources.ApplyResources(this.lblWeekprofile, "lblWeekprofile");
            this.lblWeekprofile.Name = "lblWeekprofile";
            // 
            // lblOverdrive
            // 
            resources.ApplyResources(this.lblOverdrive, "lblOverdrive");
            this.lblOverdrive.Name = "lblOverdrive";
            // 
            // pbOverdrive
            // 
            this.pbOverdrive.Image = global::Pridenia.PBS.LocationModule.Properties.Resources._091005_Handbetrieb_16t;
            resources.ApplyResources(this.pbOverdrive, "pbOverdrive");
            this.pbOverdrive.Name = "pbOverdrive";
            this.pbOverdrive.TabStop = false;
            // 
            // lblPresent
            // 
            resources.ApplyResources(this.lblPresent, "lblPresent");
            this.lblPresent.Name = "lblPresent";
            // 
            // pbPresent
            // 
            this.pbPresent.Image = global::Pridenia.PBS.LocationModule.Properties.Resources._091112_Anwesenheit_16t;
            resources.ApplyResources(this.pbPresent, "pbPresent");
            this.pbPresent.Name = "pbPresent";
            this.pbPresent.TabStop = false;
            // 
            // lblAbsent
            // 
            resources.ApplyResources(this.lblAbsent, "lblAbsent");
            this.lblAbsent.Name = "lblAbsent";
            // 
            // pbAbsent
            // 
            this.pbAbsent.Image = global::Pridenia.PBS.LocationModule.Properties.Resources._091112_Abwesenheit_16t;
            resources.ApplyResources(this.pbAbsent, "pbAbsent");
            this.pbAbsent.Name = "pbAbsent";
            this.pbAbsent.TabStop = false;
            // 
            // lblHeaderHeatingState
            // 
            resources.ApplyResources(this.lblHeaderHeatingState, "lblHeaderHeatingState");
            this.lblHeaderHeatingState.Name = "lblHeaderHeatingState";
            // 
            // lblHeating
            // 
            resources.ApplyResources(this.lblHeating, "lblHeating");
            this.lblHeating.Name = "lblHeating";
            // 
            // pbHeating
            // 
            this.pbHeating.Image = global::Pridenia.PBS.LocationModule.Properties.Resources._091005_Heizen_16t;
            resources.ApplyResources(this.pbHeating, "pbHeating");
            this.pbHeating.Name = "pbHeating";
            this.pbHeating.TabStop = false;
            // 
            // lblQuickHeating
            // 
            resources.ApplyResources(this.lblQuickHeating, "lblQuickHeating");
            this.lblQuickHeating.Name = "lblQuickHeating";
            // 
            // pbQuickHeating
            // 
            this.pbQuickHeating.Image = global::Pridenia.PBS.LocationModule.Properties.Resources._091112_Schnellaufheizen_16t;
            resources.ApplyResources(this.pbQuickHeating, "pbQuickHeating");
            this.pbQuickHeating.Name = "pbQuickHeating";
            this.pbQuickHeating.TabStop = false;
            // 
            // lblCooling
            // 
            resources.ApplyResources(this.lblCooling, "lblCooling");
            this.lblCooling.Name = "lblCooling";
            // 
            // pbCooling
            // 
            this.pbCooling.Image = global::Pridenia.PBS.LocationModule.Properties.Resources._091112_Kuehlung_16t;
            resources.ApplyResources(this.pbCooling, "pbCooling");
            this.pbCooling.Name = "pbCooling";
            this.pbCooling.TabStop = false;
            // 
            // RoomStats
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCooling);
            this.Controls.Add(this.pbCooling);
            this.Controls.Add(this.lblQuickHeating);
            this.Controls.Add(this.pbQuickHeating);
            this.Controls.Add(this.lblHeating);
            this.Controls.Add(this.pbHeating);
            this.Controls.Add(this.lblHeaderHeatingState);
            this.Controls.Add(this.lblAbsent);
            this.Controls.Add(this.pbAbsent);
            this.Controls.Add(this.lblPresent);
            this.Controls.Add(this.pbPresent);
            this.Controls.Add(this.lblOverdrive);
            this.Controls.Add(this.pbOverdrive);
            this.Controls.Add(this.lblWeekprofile);
            this.Controls.Add(this.pbWeekprofile);
            this.Controls.Add(this.lblHeaderHeatingMode);
            this.Name = "RoomStats";
            ((System.ComponentModel.ISupportInitialize)(this.pbWeekprofile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOverdrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPresent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbsent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuickHeating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCooling)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblHeaderHeatingMode;
        private System.Windows.Forms.PictureBox pbWeekprofile;
        private Infragistics.Win.Misc.UltraLabel lblWeekprofile;
        private Infragistics.Win.Misc.UltraLabel lblOverdrive;
        private System.Windows.Forms.PictureBox pbOverdrive;
        private Infragistics.Win.Misc.UltraLabel lblPresent;
        private System.Windows.Forms.PictureBox pbPresent;
        private Infragistics.Win.Misc.UltraLabel lblAbsent;
        private System.Windows.Forms.PictureBox pbAbsent;
        private Infragistics.Win.Misc.UltraLabel lblHeaderHeatingState;
        private Infragistics.Win.Misc.UltraLabel lblHeating;
        private System.Windows.Forms.PictureBox pbHeating;
        private Infragistics.Win.Misc.UltraLabel lblQuickHeating;
        private System.Windows.Forms.PictureBox pbQuickHeating;
        private Infragistics.Win.Misc.UltraLabel lblCooling;
        private System.Windows.Forms.PictureBox pbCooling;
    }
}

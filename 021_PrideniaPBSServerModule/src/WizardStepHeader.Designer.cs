using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win.Misc;
using Infragistics.Win.Layout;
using Infragistics.Win;
using Infragistics.Win.UltraWinProgressBar;

namespace Pridenia.PBS.ServerModule
{
    partial class WizardStepHeader
    {
        /// <summary> 
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Properties

        [DefaultValue(0), Bindable(true)]
        public int StepNumber {
            get { return _stepNumber; }
            set {
                _stepNumber = value;
                lblStep.Text = String.Format(Resources.CommissioningWizardStepHeaderStepLabel, _stepNumber + 1);
                UpdateHeaderTextMaximumSize();
            }
        }

        [DefaultValue(""), Bindable(true)]
        public string HeaderText {
            get { return lblHeaderText.Text; }
            set {
                lblHeaderText.Text = value;
                ultraPanel1.Height = lblHeaderText.Height + 10;
            }
        }

        [DefaultValue(null), Browsable(false), Bindable(false)]
        public Pridenia.PBS.ServerModule.Interfaces.ICommissioningWizStep Step { get; private set; }
        #endregion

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardStepHeader));
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblStep = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeaderText = new Infragistics.Win.Misc.UltraLabel();
            this.pbStateOK = new System.Windows.Forms.PictureBox();
            this.pbStateFailed = new System.Windows.Forms.PictureBox();
            this.ufmHeader = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStateOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStateFailed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufmHeader)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            resources.ApplyResources(this.ultraPanel1, "ultraPanel1");
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblStep);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblHeaderText);
            this.ultraPanel1.ClientArea.Controls.Add(this.pbStateOK);
            this.ultraPanel1.ClientArea.Controls.Add(this.pbStateFailed);
            this.ultraPanel1.Name = "ultraPanel1";
            // 
            // lblStep
            // 
            resources.ApplyResources(this.lblStep, "lblStep");
            this.lblStep.Name = "lblStep";
            // 
            // lblHeaderText
            // 
            resources.ApplyResources(this.lblHeaderText, "lblHeaderText");
            this.lblHeaderText.Name = "lblHeaderText";
            // 
            // pbStateOK
            // 
            this.pbStateOK.Image = global::Pridenia.PBS.ServerModule.Properties.Resources._001_pos_Zustand_15px;
            resources.ApplyResources(this.pbStateOK, "pbStateOK");
            this.pbStateOK.Name = "pbStateOK";
            this.pbStateOK.TabStop = false;
            // 
            // pbStateFailed
            // 
            this.pbStateFailed.Image = global::Pridenia.PBS.ServerModule.Properties.Resources._002_neg_Zustand_15px;
            resources.ApplyResources(this.pbStateFailed, "pbStateFailed");
            this.pbStateFailed.Name = "pbStateFailed";
            this.pbStateFailed.TabStop = false;
            // 
            // ufmHeader
            // 
            this.ufmHeader.ContainerControl = this.ultraPanel1.ClientArea;
            this.ufmHeader.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ufmHeader.HorizontalGap = 3;
            this.ufmHeader.Margins.Bottom = 50;
            this.ufmHeader.Margins.Left = 7;
            this.ufmHeader.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ufmHeader.WrapItems = false;
            // 
            // ultraPanel2
            // 
            resources.ApplyResources(this.ultraPanel2, "ultraPanel2");
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel2.Name = "ultraPanel2";
            // 
            // ultraProgressBar1
            // 
            resources.ApplyResources(this.ultraProgressBar1, "ultraProgressBar1");
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.pbStateOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbStateFailed.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // WizardStepHeader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "WizardStepHeader";
            this.lblHeaderText.SizeChanged += new System.EventHandler(this.lblHeaderText_SizeChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStateOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStateFailed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufmHeader)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private int _stepNumber;

        private UltraPanel ultraPanel1;
        private UltraLabel lblStep;
        private UltraLabel lblHeaderText;
        private PictureBox pbStateOK;
        private UltraFlowLayoutManager ufmHeader;
        private PictureBox pbStateFailed;
        private UltraPanel ultraPanel2;
        private UltraProgressBar ultraProgressBar1;
    }
}

using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.AppStyling;

namespace Pridenia.PBS.ServerModule
{
    partial class CommissioningPumpPowerTestView
    {
        /// <summary> 
        /// Designer variable used to keep track of non-visual components.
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
                    _presenter.Dispose();

                if (components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningPumpPowerTestView));
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo1 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo2 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo3 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo4 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo5 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo6 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo7 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo8 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            this.upbProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.showWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.btnStartTest = new Infragistics.Win.Misc.UltraButton();
            this.ulTestResult = new Infragistics.Win.Misc.UltraLabel();
            this.uceNo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceYes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.specialHelpProvider1 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialHelpProvider();
            this.ulTestForName = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
            this.btnStopTest = new Infragistics.Win.Misc.UltraButton();
            this.specialToolTip1 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceYes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnStartTest
            // 
            resources.ApplyResources(this.btnStartTest, "btnStartTest");
            this.btnStartTest.Name = "btnStartTest";
            this.btnStartTest.Width += 20;
            this.btnStartTest.Left--;
            this.specialToolTip1.SetSpecialToolTip(this.btnStartTest, specialToolTipInfo1);
            this.btnStartTest.Click += new System.EventHandler(this.btnStartTest_Click);
            // 
            // ulTestResult
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulTestResult.Appearance = appearance1;
            resources.ApplyResources(this.ulTestResult, "ulTestResult");
            this.ulTestResult.Name = "ulTestResult";
            this.specialToolTip1.SetSpecialToolTip(this.ulTestResult, specialToolTipInfo2);
            this.ulTestResult.UseAppStyling = false;
            // 
            // uceNo
            // 
            resources.ApplyResources(this.uceNo, "uceNo");
            this.uceNo.Name = "uceNo";
            this.specialToolTip1.SetSpecialToolTip(this.uceNo, specialToolTipInfo3);
            // 
            // uceYes
            // 
            resources.ApplyResources(this.uceYes, "uceYes");
            this.uceYes.Name = "uceYes";
            this.specialToolTip1.SetSpecialToolTip(this.uceYes, specialToolTipInfo4);
            // 
            // specialHelpProvider1
            // 
            resources.ApplyResources(this.specialHelpProvider1, "specialHelpProvider1");
            this.specialHelpProvider1.Name = "specialHelpProvider1";
            resources.ApplyResources(specialToolTipInfo5, "specialToolTipInfo5");
            this.specialHelpProvider1.SpecialToolTip = specialToolTipInfo5;
            this.inboxControlStyler1.SetStyleSettings(this.specialHelpProvider1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            // 
            // ulTestForName
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ulTestForName.Appearance = appearance4;
            resources.ApplyResources(this.ulTestForName, "ulTestForName");
            this.ulTestForName.MaximumSize = new System.Drawing.Size(120, 0);
            this.ulTestForName.MinimumSize = new System.Drawing.Size(120, 30);
            this.ulTestForName.Name = "ulTestForName";
            this.specialToolTip1.SetSpecialToolTip(this.ulTestForName, specialToolTipInfo6);
            // 
            // btnStopTest
            // 
            resources.ApplyResources(this.btnStopTest, "btnStopTest");
            this.btnStopTest.Name = "btnStopTest";
            this.specialToolTip1.SetSpecialToolTip(this.btnStopTest, specialToolTipInfo7);
            this.btnStopTest.Width += 20;
            this.btnStopTest.Left--;
            this.btnStopTest.Click += new System.EventHandler(this.btnStopTest_Click);
            // 
            // showWaitTimer
            // 
            this.showWaitTimer.Interval = 80;
            this.showWaitTimer.Tick += new System.EventHandler(this.showWaitTimer_Tick);
            // 
            // upbProgressBar
            // 
            this.upbProgressBar.Name = "upbProgressBar";
            this.upbProgressBar.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Default;
            this.upbProgressBar.StyleSetName = "FeedbackStyle";
            upbProgressBar.TextVisible = false;
            upbProgressBar.Size = new System.Drawing.Size(145, 15);
            upbProgressBar.Location = new System.Drawing.Point(340, 10);
            upbProgressBar.Parent = this;
            // 
            // CommissioningPumpPowerTestView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnStopTest);
            this.Controls.Add(this.ulTestResult);
            this.Controls.Add(this.uceNo);
            this.Controls.Add(this.uceYes);
            this.Controls.Add(this.specialHelpProvider1);
            this.Controls.Add(this.ulTestForName);
            this.Controls.Add(this.btnStartTest);
            this.Controls.Add(this.upbProgressBar);
            this.Name = "CommissioningPumpPowerTestView";
            this.specialToolTip1.SetSpecialToolTip(this, specialToolTipInfo8);
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceYes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        #endregion

        protected UltraLabel ulTestResult;
        protected Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNo;
        protected Infragistics.Win.UltraWinEditors.UltraCheckEditor uceYes;
        protected SpecialHelpProvider specialHelpProvider1;
        protected Pridenia.PBS.CommonModule.Controls.InfoValueLabel ulTestForName;
        private Infragistics.Win.Misc.UltraButton btnStartTest;
        private Infragistics.Win.Misc.UltraButton btnStopTest;
        private System.Windows.Forms.Timer showWaitTimer;
        private SpecialToolTip specialToolTip1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar upbProgressBar;
    }
}

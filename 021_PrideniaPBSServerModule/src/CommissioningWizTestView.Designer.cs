namespace Pridenia.PBS.ServerModule
{
    using Microsoft.Practices.ObjectBuilder;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.CommonModule.Controls;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Interface.SpecialControls;

    partial class CommissioningWizTestView
    {
        #region Properties
        [CreateNew]
        public CommissioningWizTestViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizTestView));
            SpecialToolTipInfo specialToolTipInfo1 = new SpecialToolTipInfo();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.upbProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.showWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.ulTestResult = new Infragistics.Win.Misc.UltraLabel();
            this.iCommissioningWizTestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uceNo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceYes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.specialHelpProvider1 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialHelpProvider();
            this.uceTestValues = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnStartTest = new Infragistics.Win.Misc.UltraButton();
            this.btnStopTest = new Infragistics.Win.Misc.UltraButton();
            this.ulTestForName = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCommissioningWizTestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTestValues)).BeginInit();
            this.SuspendLayout();
            // 
            // ulTestResult
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "|FontData";
            this.ulTestResult.Appearance = appearance1;
            resources.ApplyResources(this.ulTestResult, "ulTestResult");
            this.ulTestResult.Name = "ulTestResult";
            this.ulTestResult.UseAppStyling = false;
            // 
            // iCommissioningWizTestBindingSource
            // 
            this.iCommissioningWizTestBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ICommissioningWizTest);
            // 
            // uceNo
            // 
            resources.ApplyResources(this.uceNo, "uceNo");
            this.uceNo.Name = "uceNo";
            this.uceNo.CheckedChanged += new System.EventHandler(this.uceNo_CheckedChanged);
            this.uceNo.Enabled = false;
            // 
            // uceYes
            // 
            resources.ApplyResources(this.uceYes, "uceYes");
            this.uceYes.Name = "uceYes";
            this.uceYes.CheckedChanged += new System.EventHandler(this.uceYes_CheckedChanged);
            this.uceYes.Enabled = false;
            // 
            // specialHelpProvider1
            // 
            resources.ApplyResources(this.specialHelpProvider1, "specialHelpProvider1");
            this.specialHelpProvider1.Name = "specialHelpProvider1";
            this.specialHelpProvider1.SpecialToolTip = specialToolTipInfo1;
            this.inboxControlStyler1.SetStyleSettings(this.specialHelpProvider1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            // 
            // uceTestValues
            // 
            this.uceTestValues.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = 0;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 10;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = 20;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = 30;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = 40;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = 50;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            valueListItem7.DataValue = 60;
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueListItem8.DataValue = 70;
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "";
            valueListItem9.DataValue = 80;
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem9.ForceApplyResources = "";
            valueListItem10.DataValue = 90;
            resources.ApplyResources(valueListItem10, "valueListItem10");
            valueListItem10.ForceApplyResources = "";
            valueListItem11.DataValue = 100;
            resources.ApplyResources(valueListItem11, "valueListItem11");
            valueListItem11.ForceApplyResources = "";
            this.uceTestValues.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11});
            resources.ApplyResources(this.uceTestValues, "uceTestValues");
            this.uceTestValues.Name = "uceTestValues";
            this.uceTestValues.SelectionChangeCommitted += new System.EventHandler(this.uceTestValues_SelectionChangeCommitted);
            // 
            // btnStartTest
            // 
            resources.ApplyResources(this.btnStartTest, "btnStartTest");
            this.btnStartTest.Name = "btnStartTest";
            this.btnStartTest.Click += new System.EventHandler(this.btnStartTest_Click);
            // 
            // btnStopTest
            // 
            resources.ApplyResources(this.btnStopTest, "btnStopTest");
            this.btnStopTest.Name = "btnStopTest";
            this.btnStopTest.Click += new System.EventHandler(this.btnStopTest_Click);
            // 
            // ulTestForName
            // 
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "|FontData";
            this.ulTestForName.Appearance = appearance2;
            resources.ApplyResources(this.ulTestForName, "ulTestForName");
            this.ulTestForName.MaximumSize = new System.Drawing.Size(120, 0);
            this.ulTestForName.MinimumSize = new System.Drawing.Size(120, 30);
            this.ulTestForName.Name = "ulTestForName";
            // 
            // showWaitTimer
            // 
            this.showWaitTimer.Interval = 80;
            this.showWaitTimer.Tick += new System.EventHandler(this.showWaitTimer_Tick);
            // 
            // upbProgressBar
            // 
            resources.ApplyResources(this.upbProgressBar, "upbProgressBar");
            this.upbProgressBar.Name = "upbProgressBar";
            this.upbProgressBar.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.upbProgressBar.StyleSetName = "FeedbackStyle";
            this.upbProgressBar.TextVisible = false;
            this.upbProgressBar.Size = new System.Drawing.Size(200, 15);
            this.upbProgressBar.Location = new System.Drawing.Point(129, 9);
            this.upbProgressBar.Size = new System.Drawing.Size(90, 15);
            this.upbProgressBar.Location = new System.Drawing.Point(396, 9);
            this.upbProgressBar.Parent = this;
            this.upbProgressBar.Visible = false;
            // 
            // CommissioningWizTestView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uceTestValues);
            this.Controls.Add(this.btnStartTest);
            this.Controls.Add(this.btnStopTest);
            this.Controls.Add(this.ulTestResult);
            this.Controls.Add(this.uceNo);
            this.Controls.Add(this.uceYes);
            this.Controls.Add(this.specialHelpProvider1);
            this.Controls.Add(this.ulTestForName);
            this.Controls.Add(this.upbProgressBar);
            this.Name = "CommissioningWizTestView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCommissioningWizTestBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTestValues)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTestValues;
        private Infragistics.Win.Misc.UltraButton btnStartTest;
        private Infragistics.Win.Misc.UltraButton btnStopTest;
        private System.Windows.Forms.BindingSource iCommissioningWizTestBindingSource;
        private Infragistics.Win.Misc.UltraLabel ulTestResult;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceYes;
        private SpecialHelpProvider specialHelpProvider1;
        private InfoValueLabel ulTestForName;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar upbProgressBar;
        private System.Windows.Forms.Timer showWaitTimer;
    }
}

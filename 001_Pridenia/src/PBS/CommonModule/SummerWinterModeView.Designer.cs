namespace Pridenia.PBS.CommonModule
{
    partial class SummerWinterModeView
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
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummerWinterModeView));
            this.ceBasedOn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.bsrcSummerWinterMode = new System.Windows.Forms.BindingSource(this.components);
            this.ceMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblBasedOn = new Infragistics.Win.Misc.UltraLabel();
            this.lblMode = new Infragistics.Win.Misc.UltraLabel();
            this.ulWinterSummerText = new Infragistics.Win.Misc.UltraLabel();
            this.ulSummerWinterText = new Infragistics.Win.Misc.UltraLabel();
            this.udteWinterSummerDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udteSummerWinterDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uneTempthreshold = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulTempThresholdUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulTempThreshold = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBasedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcSummerWinterMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteWinterSummerDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteSummerWinterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTempthreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            resources.ApplyResources(this.ubCancel, "ubCancel");
            this.ubCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ubAccept
            // 
            resources.ApplyResources(this.ubAccept, "ubAccept");
            this.ubAccept.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // ceBasedOn
            // 
            this.ceBasedOn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcSummerWinterMode, "SummerWinterMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceBasedOn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.ceBasedOn, "ceBasedOn");
            this.ceBasedOn.Name = "ceBasedOn";
            // 
            // bsrcSummerWinterMode
            // 
            this.bsrcSummerWinterMode.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.SummerWinterDetection);
            // 
            // ceMode
            // 
            this.ceMode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcSummerWinterMode, "SummerWinterSwitch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.ceMode, "ceMode");
            this.ceMode.Name = "ceMode";
            // 
            // lblBasedOn
            // 
            resources.ApplyResources(this.lblBasedOn, "lblBasedOn");
            this.lblBasedOn.Name = "lblBasedOn";
            // 
            // lblMode
            // 
            resources.ApplyResources(this.lblMode, "lblMode");
            this.lblMode.Name = "lblMode";
            // 
            // ulWinterSummerText
            // 
            resources.ApplyResources(this.ulWinterSummerText, "ulWinterSummerText");
            this.ulWinterSummerText.Name = "ulWinterSummerText";
            // 
            // ulSummerWinterText
            // 
            resources.ApplyResources(this.ulSummerWinterText, "ulSummerWinterText");
            this.ulSummerWinterText.Name = "ulSummerWinterText";
            // 
            // udteWinterSummerDate
            // 
            this.udteWinterSummerDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcSummerWinterMode, "WinterSummerDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.udteWinterSummerDate, "udteWinterSummerDate");
            this.udteWinterSummerDate.MaskInput = "{LOC}dd/mm";
            this.udteWinterSummerDate.Name = "udteWinterSummerDate";
            this.udteWinterSummerDate.PromptChar = ' ';
            this.udteWinterSummerDate.SpinWrap = true;
            this.udteWinterSummerDate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // udteSummerWinterDate
            // 
            this.udteSummerWinterDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcSummerWinterMode, "SummerWinterDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.udteSummerWinterDate, "udteSummerWinterDate");
            this.udteSummerWinterDate.MaskInput = "{LOC}dd/mm";
            this.udteSummerWinterDate.Name = "udteSummerWinterDate";
            this.udteSummerWinterDate.PromptChar = ' ';
            this.udteSummerWinterDate.SpinWrap = true;
            this.udteSummerWinterDate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // uneTempthreshold
            // 
            this.uneTempthreshold.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcSummerWinterMode, "SummerWinterTempThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uneTempthreshold, "uneTempthreshold");
            this.uneTempthreshold.MaskInput = "{LOC}nn.n";
            this.uneTempthreshold.MaxValue = 30D;
            this.uneTempthreshold.MinValue = 10D;
            this.uneTempthreshold.Name = "uneTempthreshold";
            this.uneTempthreshold.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneTempthreshold.PromptChar = ' ';
            this.uneTempthreshold.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneTempthreshold.SpinIncrement = 0.5D;
            // 
            // ulTempThresholdUnit
            // 
            resources.ApplyResources(this.ulTempThresholdUnit, "ulTempThresholdUnit");
            this.ulTempThresholdUnit.Name = "ulTempThresholdUnit";
            // 
            // ulTempThreshold
            // 
            resources.ApplyResources(this.ulTempThreshold, "ulTempThreshold");
            this.ulTempThreshold.Name = "ulTempThreshold";
            // 
            // SummerWinterModeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulTempThreshold);
            this.Controls.Add(this.ulTempThresholdUnit);
            this.Controls.Add(this.uneTempthreshold);
            this.Controls.Add(this.udteSummerWinterDate);
            this.Controls.Add(this.udteWinterSummerDate);
            this.Controls.Add(this.ulSummerWinterText);
            this.Controls.Add(this.ulWinterSummerText);
            this.Controls.Add(this.ceBasedOn);
            this.Controls.Add(this.ceMode);
            this.Controls.Add(this.lblBasedOn);
            this.Controls.Add(this.lblMode);
            this.Name = "SummerWinterModeView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblMode, 0);
            this.Controls.SetChildIndex(this.lblBasedOn, 0);
            this.Controls.SetChildIndex(this.ceMode, 0);
            this.Controls.SetChildIndex(this.ceBasedOn, 0);
            this.Controls.SetChildIndex(this.ulWinterSummerText, 0);
            this.Controls.SetChildIndex(this.ulSummerWinterText, 0);
            this.Controls.SetChildIndex(this.udteWinterSummerDate, 0);
            this.Controls.SetChildIndex(this.udteSummerWinterDate, 0);
            this.Controls.SetChildIndex(this.uneTempthreshold, 0);
            this.Controls.SetChildIndex(this.ulTempThresholdUnit, 0);
            this.Controls.SetChildIndex(this.ulTempThreshold, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBasedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcSummerWinterMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteWinterSummerDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteSummerWinterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTempthreshold)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bsrcSummerWinterMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ceBasedOn;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ceMode;
        private Infragistics.Win.Misc.UltraLabel lblBasedOn;
        private Infragistics.Win.Misc.UltraLabel lblMode;
        private Infragistics.Win.Misc.UltraLabel ulWinterSummerText;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteWinterSummerDate;
        private Infragistics.Win.Misc.UltraLabel ulSummerWinterText;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTempthreshold;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteSummerWinterDate;
        private Infragistics.Win.Misc.UltraLabel ulTempThresholdUnit;
        private Infragistics.Win.Misc.UltraLabel ulTempThreshold;
    }
}

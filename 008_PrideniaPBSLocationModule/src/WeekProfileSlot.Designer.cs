namespace Pridenia.PBS.LocationModule
{
    partial class WeekProfileSlot
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeekProfileSlot));
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo1 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo2 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo3 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo4 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo5 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo6 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo7 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo8 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo9 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo10 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo12 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo13 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo11 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo14 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo15 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo16 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo17 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            this.udtStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.bsTimeSlot = new System.Windows.Forms.BindingSource(this.components);
            this.ulTill = new Infragistics.Win.Misc.UltraLabel();
            this.udtEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulDegree = new Infragistics.Win.Misc.UltraLabel();
            this.uneTemp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlBackground = new Infragistics.Win.Misc.UltraPanel();
            this.pbDelete = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.uneCoolingTemp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uceCoolinActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.upbCoolingIcon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.upbHeatingIcon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.uflTimeSlotAction = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ulCoolingDegree = new Infragistics.Win.Misc.UltraLabel();
            this.ulSlotInfo = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.specialToolTip = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.udtStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTimeSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTemp)).BeginInit();
            this.pnlBackground.ClientArea.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoolingTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCoolinActive)).BeginInit();
            this.SuspendLayout();
            // 
            // udtStart
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.udtStart.Appearance = appearance1;
            this.udtStart.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.bsTimeSlot, "MaskInputStart", true));
            this.udtStart.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTimeSlot, "Start", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.udtStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.udtStart.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            resources.ApplyResources(this.udtStart, "udtStart");
            this.udtStart.MaskInput = "{time}";
            this.udtStart.Name = "udtStart";
            this.udtStart.Nullable = true;
            this.udtStart.PromptChar = ' ';
            this.specialToolTip.SetSpecialToolTip(this.udtStart, specialToolTipInfo1);
            this.udtStart.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.udtStart.SpinWrap = true;
            this.udtStart.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.udtStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeEditor_KeyPress);
            this.udtStart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.timeEditor_MouseClick);
            // 
            // bsTimeSlot
            // 
            this.bsTimeSlot.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.GuiTimeSlot);
            // 
            // ulTill
            // 
            resources.ApplyResources(this.ulTill, "ulTill");
            this.ulTill.Name = "ulTill";
            this.specialToolTip.SetSpecialToolTip(this.ulTill, specialToolTipInfo2);
            this.ulTill.Click += new System.EventHandler(this.control_Click);
            // 
            // udtEnd
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.udtEnd.Appearance = appearance2;
            this.udtEnd.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.bsTimeSlot, "MaskInputEnd", true));
            this.udtEnd.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTimeSlot, "End", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.udtEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.udtEnd.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            resources.ApplyResources(this.udtEnd, "udtEnd");
            this.udtEnd.MaskInput = "{time}";
            this.udtEnd.Name = "udtEnd";
            this.udtEnd.Nullable = true;
            this.udtEnd.PromptChar = ' ';
            this.specialToolTip.SetSpecialToolTip(this.udtEnd, specialToolTipInfo3);
            this.udtEnd.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.udtEnd.SpinWrap = true;
            this.udtEnd.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.udtEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeEditor_KeyPress);
            this.udtEnd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.timeEditor_MouseClick);
            // 
            // ulDegree
            // 
            resources.ApplyResources(this.ulDegree, "ulDegree");
            this.ulDegree.Name = "ulDegree";
            this.specialToolTip.SetSpecialToolTip(this.ulDegree, specialToolTipInfo4);
            this.ulDegree.Click += new System.EventHandler(this.control_Click);
            // 
            // uneTemp
            // 
            resources.ApplyResources(this.uneTemp, "uneTemp");
            this.uneTemp.MaskInput = "nn.n";
            this.uneTemp.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.uneTemp.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.uneTemp.DataBindings.Add(new System.Windows.Forms.Binding("MinValue", this.bsTimeSlot, "TempHeatingMin", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.uneTemp.DataBindings.Add(new System.Windows.Forms.Binding("MaxValue", this.bsTimeSlot, "TempHeatingMax", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.uneTemp.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTimeSlot, "Temp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uneTemp.Name = "uneTemp";
            this.uneTemp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneTemp.PromptChar = ' ';
            this.specialToolTip.SetSpecialToolTip(this.uneTemp, specialToolTipInfo5);
            this.uneTemp.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneTemp.SpinIncrement = new decimal(new int[] { 5, 0, 0, 65536 });
            this.uneTemp.Click += new System.EventHandler(this.control_Click);
            // 
            // pnlBackground
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBackground.Appearance = appearance3;
            this.pnlBackground.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // pnlBackground.ClientArea
            // 
            this.pnlBackground.ClientArea.Controls.Add(this.pbDelete);
            this.pnlBackground.ClientArea.Controls.Add(this.uneTemp);
            this.pnlBackground.ClientArea.Controls.Add(this.uneCoolingTemp);
            this.pnlBackground.ClientArea.Controls.Add(this.uceCoolinActive);
            this.pnlBackground.ClientArea.Controls.Add(this.upbCoolingIcon);
            this.pnlBackground.ClientArea.Controls.Add(this.upbHeatingIcon);
            this.pnlBackground.ClientArea.Controls.Add(this.uflTimeSlotAction);
            this.pnlBackground.ClientArea.Controls.Add(this.udtStart);
            this.pnlBackground.ClientArea.Controls.Add(this.udtEnd);
            this.pnlBackground.ClientArea.Controls.Add(this.ulTill);
            this.pnlBackground.ClientArea.Controls.Add(this.ulDegree);
            this.pnlBackground.ClientArea.Controls.Add(this.ulCoolingDegree);
            this.pnlBackground.ClientArea.Controls.Add(this.ulSlotInfo);
            this.specialToolTip.SetSpecialToolTip(this.pnlBackground.ClientArea, specialToolTipInfo6);
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            this.pnlBackground.Name = "pnlBackground";
            this.specialToolTip.SetSpecialToolTip(this.pnlBackground, specialToolTipInfo7);
            this.pnlBackground.UseAppStyling = false;
            this.pnlBackground.ClickClient += new System.EventHandler(this.control_Click);
            this.pnlBackground.Click += new System.EventHandler(this.control_Click);
            // 
            // pbDelete
            // 
            resources.ApplyResources(this.pbDelete, "pbDelete");
            this.pbDelete.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDelete.DefaultImage = Pridenia.PBS.LocationModule.Properties.Resources.delete;
            this.pbDelete.Name = "pbDelete";
            this.specialToolTip.SetSpecialToolTip(this.pbDelete, specialToolTipInfo8);
            this.pbDelete.Click += new System.EventHandler(this.pbDelete_Click);
            // 
            // uneCoolingTemp
            // 
            resources.ApplyResources(this.uneCoolingTemp, "uneCoolingTemp");
            this.uneCoolingTemp.MaskInput = "nn.n";
            this.uneCoolingTemp.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.uneCoolingTemp.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.uneCoolingTemp.DataBindings.Add(new System.Windows.Forms.Binding("MinValue", this.bsTimeSlot, "TempCoolingMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uneCoolingTemp.DataBindings.Add(new System.Windows.Forms.Binding("MaxValue", this.bsTimeSlot, "TempCoolingMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            System.Windows.Forms.Binding coolingTempBinding = new System.Windows.Forms.Binding("Value", this.bsTimeSlot, "TempCoolingNullable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The editor holds a decimal; Mono's binding cannot convert it to float? by itself.
            coolingTempBinding.Parse += (sender, e) => { if (e.Value is decimal) e.Value = (float?)System.Convert.ToSingle(e.Value); };
            this.uneCoolingTemp.DataBindings.Add(coolingTempBinding);
            this.uneCoolingTemp.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsTimeSlot, "CoolingActivated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uneCoolingTemp.Name = "uneCoolingTemp";
            this.uneCoolingTemp.Nullable = true;
            this.uneCoolingTemp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneCoolingTemp.PromptChar = ' ';
            this.specialToolTip.SetSpecialToolTip(this.uneCoolingTemp, specialToolTipInfo9);
            this.uneCoolingTemp.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneCoolingTemp.SpinIncrement = new decimal(new int[] { 5, 0, 0, 65536 });
            this.uneCoolingTemp.Click += new System.EventHandler(this.control_Click);
            this.uneCoolingTemp.LostFocus += new System.EventHandler(this.uneCoolingTemp_LostFocus);
            // 
            // uceCoolinActive
            // 
            resources.ApplyResources(this.uceCoolinActive, "uceCoolinActive");
            this.uceCoolinActive.Name = "uceCoolinActive";
            this.specialToolTip.SetSpecialToolTip(this.uceCoolinActive, specialToolTipInfo10);
            this.uceCoolinActive.Click += new System.EventHandler(this.control_Click);
            this.uceCoolinActive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsTimeSlot, "CoolingActivated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // upbCoolingIcon
            // 
            this.upbCoolingIcon.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbCoolingIcon.DefaultImage = Pridenia.PBS.LocationModule.Properties.Resources.CoolingInput_16;
            resources.ApplyResources(this.upbCoolingIcon, "upbCoolingIcon");
            this.upbCoolingIcon.Name = "upbCoolingIcon";
            this.specialToolTip.SetSpecialToolTip(this.upbCoolingIcon, specialToolTipInfo12);
            this.upbCoolingIcon.Click += new System.EventHandler(this.control_Click);
            // 
            // upbHeatingIcon
            // 
            this.upbHeatingIcon.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbHeatingIcon.DefaultImage = Pridenia.PBS.LocationModule.Properties.Resources.HeatingInput_16;
            resources.ApplyResources(this.upbHeatingIcon, "upbHeatingIcon");
            this.upbHeatingIcon.Name = "upbHeatingIcon";
            this.specialToolTip.SetSpecialToolTip(this.upbHeatingIcon, specialToolTipInfo13);
            this.upbHeatingIcon.Click += new System.EventHandler(this.control_Click);
            // 
            // uflTimeSlotAction
            // 
            resources.ApplyResources(this.uflTimeSlotAction, "uflTimeSlotAction");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "";
            this.uflTimeSlotAction.Appearance = appearance4;
            this.uflTimeSlotAction.Name = "uflTimeSlotAction";
            resources.ApplyResources(specialToolTipInfo11, "specialToolTipInfo11");
            this.specialToolTip.SetSpecialToolTip(this.uflTimeSlotAction, specialToolTipInfo11);
            this.uflTimeSlotAction.TabStop = true;
            this.uflTimeSlotAction.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.FormattedText;
            this.uflTimeSlotAction.UnderlineLinks = Infragistics.Win.FormattedLinkLabel.UnderlineLink.WhenHovered;
            this.uflTimeSlotAction.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.uflTimeSlotAction_LinkClicked);
            this.uflTimeSlotAction.Click += new System.EventHandler(this.uflCopy_Click);
            // 
            // ulCoolingDegree
            // 
            resources.ApplyResources(this.ulCoolingDegree, "ulCoolingDegree");
            this.ulCoolingDegree.Name = "ulCoolingDegree";
            this.specialToolTip.SetSpecialToolTip(this.ulCoolingDegree, specialToolTipInfo15);
            this.ulCoolingDegree.Click += new System.EventHandler(this.control_Click);
            this.uneCoolingTemp.Visible = false;
            this.uceCoolinActive.Visible = false;
            this.ulCoolingDegree.Visible = false;
            this.upbCoolingIcon.Visible = false;
            // 
            // ulSlotInfo
            // 
            resources.ApplyResources(this.ulSlotInfo, "ulSlotInfo");
            this.ulSlotInfo.Name = "ulSlotInfo";
            this.specialToolTip.SetSpecialToolTip(this.ulSlotInfo, specialToolTipInfo16);
            this.ulSlotInfo.TabStop = true;
            this.ulSlotInfo.Click += new System.EventHandler(this.control_Click);
            // 
            // WeekProfileSlot
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBackground);
            this.Name = "WeekProfileSlot";
            this.specialToolTip.SetSpecialToolTip(this, specialToolTipInfo17);
            this.Click += new System.EventHandler(this.control_Click);
            ((System.ComponentModel.ISupportInitialize)(this.udtStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTimeSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTemp)).EndInit();
            this.pnlBackground.ClientArea.ResumeLayout(false);
            this.pnlBackground.ClientArea.PerformLayout();
            this.pnlBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uneCoolingTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCoolinActive)).EndInit();
            // Laid out here, so a slot added while the list is shown fills its size with its background.
            this.ResumeLayout(true);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtStart;
        private Infragistics.Win.Misc.UltraLabel ulTill;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtEnd;
        private Infragistics.Win.Misc.UltraLabel ulDegree;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTemp;
        private Infragistics.Win.Misc.UltraPanel pnlBackground;
        private System.Windows.Forms.BindingSource bsTimeSlot;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pbDelete;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel uflTimeSlotAction;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ulSlotInfo;
        private Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTip specialToolTip;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbHeatingIcon;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbCoolingIcon;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCoolinActive;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCoolingTemp;
        private Infragistics.Win.Misc.UltraLabel ulCoolingDegree;
    }
}

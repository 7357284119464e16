namespace Pridenia.PBS.CommonModule
{
    partial class EditDateTimeView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditDateTimeView));
            this.udtTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDate)).BeginInit();
            this.SuspendLayout();

            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            this.ubAccept.Click += new System.EventHandler(this.ubSave_Click);

            resources.ApplyResources(this.pnlButtons, "pnlButtons");

            this.udtTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            resources.ApplyResources(this.udtTime, "udtTime");
            this.udtTime.MaskInput = "{LOC}hh:mm";
            this.udtTime.Name = "udtTime";
            this.udtTime.Nullable = false;
            this.udtTime.PromptChar = ' ';
            this.udtTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.udtTime.SpinWrap = true;
            this.udtTime.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.udtTime.ValueChanged += new System.EventHandler(this.UserDateTimeChanged);

            resources.ApplyResources(this.udtDate, "udtDate");
            this.udtDate.MaskInput = "{LOC}dd/mm/yyyy";
            this.udtDate.MaxDate = new System.DateTime(2163, 6, 6, 23, 59, 0, 0);
            this.udtDate.MinDate = new System.DateTime(1984, 1, 1, 0, 0, 0, 0);
            this.udtDate.Name = "udtDate";
            this.udtDate.PromptChar = ' ';
            this.udtDate.SpinWrap = true;
            this.udtDate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.udtDate.ValueChanged += new System.EventHandler(this.UserDateTimeChanged);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.udtDate);
            this.Controls.Add(this.udtTime);
            this.Name = "EditDateTimeView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.udtTime, 0);
            this.Controls.SetChildIndex(this.udtDate, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDate;
    }
}

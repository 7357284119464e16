using Pridenia.PBS.CommonModule;
namespace Pridenia.PBS.ComponentModule
{
    partial class PumpOffView
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpOffView));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.uloAutomatikOffSetting = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uloAutomatikOffSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            resources.ApplyResources(this.ubCancel, "ubCancel");
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
           // 
            // ubAccept
            // 
            resources.ApplyResources(this.ubAccept, "ubAccept");
            this.ubAccept.Click += new System.EventHandler(this.ubAccept_Click);
           // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // uloAutomatikOffSetting
            // 
            this.uloAutomatikOffSetting.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            valueListItem1.DataValue = 0;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 1;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = 2;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem3.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.uloAutomatikOffSetting.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            resources.ApplyResources(this.uloAutomatikOffSetting, "uloAutomatikOffSetting");
            this.uloAutomatikOffSetting.Name = "uloAutomatikOffSetting";
            this.uloAutomatikOffSetting.ValueChanged += new System.EventHandler(this.uloAutomatikOffSetting_ValueChanged);
            this.uloAutomatikOffSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uloAutomatikOffSetting_MouseDown);
            this.uloAutomatikOffSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uloAutomatikOffSetting_MouseUp);
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uloAutomatikOffSetting);
            this.Name = "PumpOffView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.uloAutomatikOffSetting, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uloAutomatikOffSetting)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uloAutomatikOffSetting;
    }
}

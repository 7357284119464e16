namespace Pridenia.PBS.ServerModule
{
    partial class RoomAssignView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomAssignView));
            this.ubCancel = new Infragistics.Win.Misc.UltraButton();
            this.ulInfo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            resources.ApplyResources(this.ubCancel, "ubCancel");
            this.ubCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ulInfo
            // 
            resources.ApplyResources(this.ulInfo, "ulInfo");
            this.ulInfo.Name = "ulInfo";
            // 
            // RoomAssignView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulInfo);
            this.Controls.Add(this.ubCancel);
            this.MaximumSize = new System.Drawing.Size(183, 95);
            this.MinimumSize = new System.Drawing.Size(183, 95);
            this.Name = "RoomAssignView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings((string)(""), Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraButton ubCancel;
        private Infragistics.Win.Misc.UltraLabel ulInfo;
    }
}

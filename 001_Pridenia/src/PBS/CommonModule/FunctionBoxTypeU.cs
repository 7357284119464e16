namespace Pridenia.PBS.CommonModule
{
    public class FunctionBoxTypeU : FunctionBoxTypeBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected Infragistics.Win.Misc.UltraButton ubCancel;
        protected Infragistics.Win.Misc.UltraButton ubAccept;
        protected Infragistics.Win.Misc.UltraPanel pnlContent;

        public FunctionBoxTypeU()
        {
            InitializeComponent();
            // The designer code anchors the button strip at a fixed top; docked at the bottom it
            // stays under the content of taller boxes.
            pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            // The content panel joins the box (above the button strip) once a derived box puts
            // content into it; boxes that place their controls on the box itself keep them visible.
            pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlContent.ClientArea.ControlAdded += (s, e) =>
            {
                if (pnlContent.Parent == null)
                {
                    Controls.Add(pnlContent);
                    pnlContent.BringToFront();
                }
            };
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionBoxTypeU));
            this.ubCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubAccept = new Infragistics.Win.Misc.UltraButton();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.ubCancel);
            this.pnlButtons.ClientArea.Controls.Add(this.ubAccept);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // ubCancel
            // 
            resources.ApplyResources(this.ubCancel, "ubCancel");
            this.ubCancel.Name = "ubCancel";
            // 
            // ubAccept
            // 
            resources.ApplyResources(this.ubAccept, "ubAccept");
            this.ubAccept.Name = "ubAccept";
            // 
            // FunctionBoxTypeU
            // 
            resources.ApplyResources(this, "$this");
            this.ubCancel.Location = new System.Drawing.Point(98, 4);
            this.ubCancel.Size = new System.Drawing.Size(140, 23);
            this.ubCancel.TabIndex = 16;
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Parent = this.pnlButtons.ClientArea;
            this.ubAccept.Location = new System.Drawing.Point(3, 4);
            this.ubAccept.Size = new System.Drawing.Size(89, 23);
            this.ubAccept.TabIndex = 15;
            this.ubAccept.Name = "ubAccept";
            this.ubAccept.Parent = this.pnlButtons.ClientArea;
            this.pnlButtons.ClientArea.Name = "pnlButtons.ClientArea";
            this.pnlButtons.ClientArea.Parent = this.pnlButtons;
            this.pnlButtons.Location = new System.Drawing.Point( 0, 70);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Parent = this;
            this.pnlButtons.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)
            
            ;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Size = new System.Drawing.Size(350, 100);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FunctionBoxTypeU";
            this.inboxControlStyler1.SetStyleSettings((System.Windows.Forms.Control)(this), new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}

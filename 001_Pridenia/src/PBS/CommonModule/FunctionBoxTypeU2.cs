/*
 * Lays out a 350 by 100 function box. An empty 350 by 70 content panel sits at the top, and the
 * inherited button panel sits at y = 70, anchored on all sides, holding an accept button at x 3
 * and a cancel button at x 98. ubAccept, ubCancel and pnlContent are protected, so derived boxes
 * can fill the panel and attach handlers; no click handler is wired here.
 */
using Infragistics.Win.Misc;
using System.Windows.Forms;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// This class implements all functions for the function box type u2
    /// </summary>
    public class FunctionBoxTypeU2 : FunctionBoxTypeBase
    {
        #region declaration
        /// IContainer
        private System.ComponentModel.IContainer components;

        /// Ultrabutton
        protected UltraButton ubCancel;

        /// Ultrabutton
        protected UltraButton ubAccept;

        /// Ultrapanel
        protected UltraPanel pnlContent;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionBoxTypeU2"/> class.
        /// </summary>
        public FunctionBoxTypeU2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean all open resources
        /// </summary>
        /// <param name="disposing">State of disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Only a call from Dispose(), not a finalizer, releases components; the base call then
            // releases the inherited controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionBoxTypeU2));
            this.ubCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubAccept = new Infragistics.Win.Misc.UltraButton();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.ubCancel);
            this.pnlButtons.ClientArea.Controls.Add(this.ubAccept);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.ClientArea.Name = "pnlButtons.ClientArea";
            this.pnlButtons.Location = new System.Drawing.Point(0, 70);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // ubCancel
            // 
            resources.ApplyResources(this.ubCancel, "ubCancel");
            this.ubCancel.Location = new System.Drawing.Point(98, 4);
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Size = new System.Drawing.Size(140, 23);
            this.ubCancel.TabIndex = 16;
            this.ubCancel.Text = "Änderungen verwerfen";
            // 
            // ubAccept
            // 
            resources.ApplyResources(this.ubAccept, "ubAccept");
            this.ubAccept.Location = new System.Drawing.Point(3, 4);
            this.ubAccept.Name = "ubAccept";
            this.ubAccept.Size = new System.Drawing.Size(89, 23);
            this.ubAccept.TabIndex = 15;
            this.ubAccept.Text = "Übernehmen";
            // 
            // pnlContent
            // 
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(350, 70);
            // 
            // FunctionBoxTypeU2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContent);
            this.Name = "FunctionBoxTypeU2";
            this.Size = new System.Drawing.Size(350, 100);
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

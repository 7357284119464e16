using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Pridenia.PBS.CommonModule
{
    partial class ChimneySweepView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChimneySweepView));
            this.bsrcChimneySweep = new System.Windows.Forms.BindingSource(this.components);
            this.lblInfo = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcChimneySweep)).BeginInit();
            this.SuspendLayout();
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            // 
            // ubStop
            // 
            this.ubStop.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrcChimneySweep, "ChimneySweepActive", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ubStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // ubActivate
            // 
            this.ubActivate.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // bsrcChimneySweep
            // 
            this.bsrcChimneySweep.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ChimneySweep);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // ChimneySweepView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblInfo);
            this.Name = "ChimneySweepView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.lblInfo, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulInfoText, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcChimneySweep)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        #region Datenmember

        BindingSource bsrcChimneySweep;
        UltraLabel lblInfo;

        #endregion Datenmember
    }
}

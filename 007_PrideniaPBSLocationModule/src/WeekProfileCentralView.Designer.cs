using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Pridenia.PBS.LocationModule.Controls;

namespace Pridenia.PBS.LocationModule
{
    partial class WeekProfileCentralView
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;
        private InheritanceLink inheritanceLink1;
        private WeekProfileControl weekProfileControl1;
        private BindingSource bsWeekProfile;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeekProfileCentralView));
            this.bsWeekProfile = new System.Windows.Forms.BindingSource(this.components);
            this.inheritanceLink1 = new Pridenia.PBS.LocationModule.Controls.InheritanceLink();
            this.weekProfileControl1 = new Pridenia.PBS.LocationModule.WeekProfileControl();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWeekProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // ubActivateChange
            // 
            this.ubActivateChange.Click += new System.EventHandler(this.ubActivateChange_Click);
            // 
            // ubStop
            // 
            this.ubStop.Click += new System.EventHandler(this.ubStop_Click);
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            this.ulInfoText.Click += new System.EventHandler(this.control_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.ClickClient += new System.EventHandler(this.control_Click);
            this.pnlButtons.Click += new System.EventHandler(this.control_Click);
            // 
            // bsWeekProfile
            // 
            this.bsWeekProfile.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.WeekProfile);
            // 
            // InheritanceLink
            // 
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("DataObjectType", this.bsWeekProfile, "DataObjectType", true));
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("InheritanceActive", this.bsWeekProfile, "InheritActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentComponentId", this.bsWeekProfile, "ParentComponentId", true));
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentDataObjectType", this.bsWeekProfile, "ParentDataObjectType", true));
            resources.ApplyResources(this.inheritanceLink1, "inheritanceLink1");
            this.inheritanceLink1.Name = "inheritanceLink1";
            this.inheritanceLink1.ControlClicked += new System.EventHandler(this.control_Click);
            // 
            // weekProfileControl1
            // 
            resources.ApplyResources(this.weekProfileControl1, "weekProfileControl1");
            this.weekProfileControl1.Name = "weekProfileControl1";
            // 
            // WeekProfileCentralView
            // 

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.inheritanceLink1);
            this.Controls.Add(this.weekProfileControl1);
            this.Name = "WeekProfileCentralView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.Click += new System.EventHandler(this.control_Click);
            this.Controls.SetChildIndex(this.weekProfileControl1, 0);
            this.Controls.SetChildIndex(this.inheritanceLink1, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulInfoText, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWeekProfile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

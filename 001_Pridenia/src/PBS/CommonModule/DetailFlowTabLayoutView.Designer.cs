using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.CommonModule
{
    partial class DetailFlowTabLayoutView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailFlowTabLayoutView));
            this.FlowWS = new Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace();
            this.SuspendLayout();
            // 
            // FlowWS
            // 
            resources.ApplyResources(this.FlowWS, "FlowWS");
            this.FlowWS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.FlowWS.ExpandableOffset = 10;
            this.FlowWS.Name = "FlowWS";
            this.FlowWS.ShowGroupExpandend = true;
            this.FlowWS.ShowToolTip = true;
            this.FlowWS.SingleExpand = true;
            this.FlowWS.SmartPartWidth = 350;
            this.FlowWS.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.FlowWS_ControlAdded);
            // 
            // DetailFlowTabLayoutView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FlowWS);
            this.Name = "DetailFlowTabLayoutView";
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        #region Datenmember
        private Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace FlowWS;
        #endregion Datenmember
    }
}

using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI.WinForms;

namespace Pridenia.PBS.ServerModule
{
    partial class CommissioningLayoutWorkspaceView
    {
        /// <summary> 
        /// Designer variable used to keep track of non-visual components.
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
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningLayoutWorkspaceView));
            this.dwBriefingArea = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.dwCommissioningFunctionArea = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.pnlSpace = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSpace.SuspendLayout();
            this.SuspendLayout();
            // 
            // dwBriefingArea
            // 
            resources.ApplyResources(this.dwBriefingArea, "dwBriefingArea");

            this.dwBriefingArea.Name = "dwBriefingArea";
            this.dwBriefingArea.TabStop = false;
            // 
            // dwCommissioningFunctionArea
            // 
            resources.ApplyResources(this.dwCommissioningFunctionArea, "dwCommissioningFunctionArea");
            this.dwCommissioningFunctionArea.Name = "dwCommissioningFunctionArea";
            this.dwCommissioningFunctionArea.TabStop = false;

            // 
            // pnlSpace
            // 
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            this.pnlSpace.Name = "pnlSpace";
            this.pnlSpace.StyleSetName = "SpacePanel";
            // 
            // CommissioningLayoutWorkspaceView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dwCommissioningFunctionArea);
            this.Controls.Add(this.pnlSpace);
            this.Controls.Add(this.dwBriefingArea);
            this.Name = "CommissioningLayoutWorkspaceView";
            this.pnlSpace.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DeckWorkspace dwBriefingArea;
        private DeckWorkspace dwCommissioningFunctionArea;
        private UltraPanel pnlSpace;
    }
}

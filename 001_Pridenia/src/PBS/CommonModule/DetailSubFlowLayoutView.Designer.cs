namespace Pridenia.PBS.CommonModule
{
    partial class DetailSubFlowLayoutView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailSubFlowLayoutView));
            this.SubFlowWS = new Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace();
            this.SuspendLayout();

            resources.ApplyResources(this.SubFlowWS, "SubFlowWS");
            this.SubFlowWS.ExpandableOffset = 10;
            this.SubFlowWS.Name = "SubFlowWS";
            this.SubFlowWS.ShowGroupExpandend = false;
            this.SubFlowWS.ShowToolTip = true;
            this.SubFlowWS.SingleExpand = true;
            this.SubFlowWS.SmartPartWidth = 350;
            this.SubFlowWS.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.SubFlowWS_ControlAdded);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SubFlowWS);
            this.Name = "DetailSubFlowLayoutView";
            this.ResumeLayout(false);
        }

        #endregion

        private Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace SubFlowWS;
    }
}

using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// UserControl hosting the left and right system settings workspaces.
    /// </summary>
    [SmartPart]
	public class SystemSettingsLayoutView : System.Windows.Forms.UserControl, ISystemSettingsLayoutView
    {
        private SystemSettingsLayoutViewPresenter _presenter;

        private System.ComponentModel.IContainer components;
        private Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace FlowLeftWS;
        private Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace FlowRightWS;
        private Infragistics.Win.Misc.UltraPanel pnlSplit;

		/// <summary>
		/// Constructor
		/// </summary>
        public SystemSettingsLayoutView()
        {
            InitializeComponent();
            this.FlowLeftWS.Name = "Workspace://SystemSettingsLeftWS";
            this.FlowRightWS.Name = "Workspace://SystemSettingsRightWS";
        }

        #region Overrides
        /// <summary>
        /// OnLoad overrides.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(System.EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Overrides the Dispose method.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemSettingsLayoutView));
			this.FlowLeftWS = new Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace();
			this.FlowRightWS = new Pridenia.PBS.Infrastructure.Library.UI.FlowWorkspace();
			this.pnlSplit = new Infragistics.Win.Misc.UltraPanel();
			this.pnlSplit.SuspendLayout();
			this.SuspendLayout();
			// 
			// FlowLeftWS
			// 
			resources.ApplyResources(this.FlowLeftWS, "FlowLeftWS");
			this.FlowLeftWS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.FlowLeftWS.ExpandableOffset = 10;
			this.FlowLeftWS.Name = "FlowLeftWS";
			this.FlowLeftWS.ShowGroupExpandend = true;
			this.FlowLeftWS.ShowToolTip = true;
			this.FlowLeftWS.SingleExpand = true;
			this.FlowLeftWS.SmartPartWidth = 350;
			// 
			// FlowRightWS
			// 
			resources.ApplyResources(this.FlowRightWS, "FlowRightWS");
			this.FlowRightWS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.FlowRightWS.ExpandableOffset = 10;
			this.FlowRightWS.Name = "FlowRightWS";
			this.FlowRightWS.ShowGroupExpandend = true;
			this.FlowRightWS.ShowToolTip = true;
			this.FlowRightWS.SingleExpand = true;
			this.FlowRightWS.SmartPartWidth = 350;
			// 
			// pnlSplit
			// 
			resources.ApplyResources(this.pnlSplit, "pnlSplit");
			this.pnlSplit.Name = "pnlSplit";
			this.pnlSplit.StyleSetName = "SpacePanel";
			// 
			// SystemSettingsLayoutView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.FlowRightWS);
			this.Controls.Add(this.pnlSplit);
			this.Controls.Add(this.FlowLeftWS);
			this.Name = "SystemSettingsLayoutView";
			this.pnlSplit.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        #region Dependency Injection

        /// <summary>
        /// Gets or sets the parent presenter.
        /// </summary>
        [CreateNew]
        public SystemSettingsLayoutViewPresenter Presenter
        {
            set 
            { 
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion
    }
}

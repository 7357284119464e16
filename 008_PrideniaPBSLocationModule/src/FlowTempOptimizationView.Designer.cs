namespace Pridenia.PBS.LocationModule
{
	partial class FlowTempOptimizationView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceInformation;
		private Infragistics.Win.Misc.UltraPanel pnlOffline;
		private System.Windows.Forms.BindingSource bsrcFlowTempOptimization;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowTempOptimizationView));
			this.uceInformation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.bsrcFlowTempOptimization = new System.Windows.Forms.BindingSource(this.components);
			this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uceInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsrcFlowTempOptimization)).BeginInit();
			this.pnlOffline.ClientArea.SuspendLayout();
			this.pnlOffline.SuspendLayout();
			this.SuspendLayout();
			// 
			// ubCancel
			// 
			this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
			// 
			// ubAccept
			// 
			this.ubAccept.Click += new System.EventHandler(this.ubSave_Click);
			// 
			// pnlButtons
			// 
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			// 
			// uceInformation
			// 
			resources.ApplyResources(this.uceInformation, "uceInformation");
			this.uceInformation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrcFlowTempOptimization, "OptiFlowTempActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uceInformation.Name = "uceInformation";
			// 
			// bsrcFlowTempOptimization
			// 
			this.bsrcFlowTempOptimization.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.FlowTempOptimization);
			// 
			// pnlOffline
			// 
			resources.ApplyResources(this.pnlOffline, "pnlOffline");
			// 
			// pnlOffline.ClientArea
			// 
			this.pnlOffline.ClientArea.Controls.Add(this.uceInformation);
			this.pnlOffline.Name = "pnlOffline";
			// 
			// FlowTempOptimizationView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlOffline);
			this.Name = "FlowTempOptimizationView";
			this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlOffline, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uceInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsrcFlowTempOptimization)).EndInit();
			this.pnlOffline.ClientArea.ResumeLayout(false);
			this.pnlOffline.ClientArea.PerformLayout();
			this.pnlOffline.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}

namespace Pridenia.PBS.LocationModule
{
	partial class HeatOptimizationView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceInformation;
		private System.Windows.Forms.BindingSource bsrcHeatOptimization;
		private Pridenia.PBS.LocationModule.Controls.InheritanceLink inheritanceLink1;
		private Infragistics.Win.Misc.UltraPanel pnlOffline;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uceDelayLevel;
		private Infragistics.Win.Misc.UltraLabel ulRadiatorDelayCaption;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatOptimizationView));
			this.uceInformation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.bsrcHeatOptimization = new System.Windows.Forms.BindingSource(this.components);
			this.inheritanceLink1 = new Pridenia.PBS.LocationModule.Controls.InheritanceLink();
			this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
			this.uceDelayLevel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ulRadiatorDelayCaption = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uceInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsrcHeatOptimization)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uceDelayLevel)).BeginInit();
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
			this.uceInformation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrcHeatOptimization, "HeatOptStatus", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uceInformation.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrcHeatOptimization, "InheritInactive", true));
			this.uceInformation.Name = "uceInformation";
			// 
			// bsrcHeatOptimization
			// 
			this.bsrcHeatOptimization.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.HeatOptimization);
			// 
			// inheritanceLink1
			// 
			this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("DataObjectType", this.bsrcHeatOptimization, "DataObjectType", true));
			this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("InheritanceActive", this.bsrcHeatOptimization, "InheritActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentComponentId", this.bsrcHeatOptimization, "ParentComponentId", true));
			this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentDataObjectType", this.bsrcHeatOptimization, "ParentDataObjectType", true));
			resources.ApplyResources(this.inheritanceLink1, "inheritanceLink1");
			this.inheritanceLink1.Name = "inheritanceLink1";
			this.inheritanceLink1.LinkClicked += new System.EventHandler<Pridenia.PBS.LocationModule.Controls.LinkClickedEventArgs>(this.inheritanceLink1_LinkClicked);
			// 
			// uceDelayLevel
			// 
			this.uceDelayLevel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcHeatOptimization, "DelayLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uceDelayLevel.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrcHeatOptimization, "DelayEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uceDelayLevel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bsrcHeatOptimization, "isRoom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uceDelayLevel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			resources.ApplyResources(this.uceDelayLevel, "uceDelayLevel");
			this.uceDelayLevel.Name = "uceDelayLevel";
			// 
			// ulRadiatorDelayCaption
			// 
			resources.ApplyResources(this.ulRadiatorDelayCaption, "ulRadiatorDelayCaption");
			this.ulRadiatorDelayCaption.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrcHeatOptimization, "DelayEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
			// HeatOptimizationView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlOffline);
			this.Controls.Add(this.inheritanceLink1);
			this.Controls.Add(this.uceDelayLevel);
			this.Controls.Add(this.ulRadiatorDelayCaption);
			this.Name = "HeatOptimizationView";
			this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
			this.Controls.SetChildIndex(this.inheritanceLink1, 0);
			this.Controls.SetChildIndex(this.pnlOffline, 0);
			this.Controls.SetChildIndex(this.uceDelayLevel, 0);
			this.Controls.SetChildIndex(this.ulRadiatorDelayCaption, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uceDelayLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uceInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsrcHeatOptimization)).EndInit();
			this.pnlOffline.ClientArea.ResumeLayout(false);
			this.pnlOffline.ClientArea.PerformLayout();
			this.pnlOffline.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}

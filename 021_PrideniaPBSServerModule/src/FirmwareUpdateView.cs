/*
 * A WinForms view with two buttons. One opens a file dialog and passes the chosen file to the
 * presenter's UpdateFirmware. The other opens a folder dialog and passes the folder to
 * SavePackageFile. The presenter is injected through the Presenter setter, which also gives it
 * this view. The presenter then drives EnableUI, ShowLastUpdate and StartDirectory.
 */
using System;
using System.ComponentModel;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
	[SmartPart]
	public class FirmwareUpdateView : FunctionBoxTypeN, IFirmwareUpdateView
	{
		public FirmwareUpdateView()
		{
			InitializeComponent();		
		}

		protected override void OnLoad(EventArgs e)
		{
			// The presenter must already be injected; it is notified before the base load runs.
			_presenter.OnViewReady();
			base.OnLoad(e);
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			ofdFirmware.InitialDirectory = StartDirectory;
			if(ofdFirmware.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{			
				_presenter.UpdateFirmware(ofdFirmware.FileName);
			}
		}

		private void ubSaveCurrent_Click(object sender, EventArgs e)
		{
			fbdFirmware.SelectedPath = StartDirectory;
			if( fbdFirmware.ShowDialog() == System.Windows.Forms.DialogResult.OK )
			{
				_presenter.SavePackageFile(fbdFirmware.SelectedPath);
			}
		}

		#region IFirmwareUpdateView Members

		public string StartDirectory { get; set; }

		public void ShowLastUpdate(DateTime lastUpdate)
		{
			// DateTime.MinValue is taken as "no update recorded" and clears the label.
			ulLastUpdate.Text = lastUpdate == DateTime.MinValue ? string.Empty : string.Format(Resources.FirmwareUpdateViewLastUpdate, lastUpdate);
		}

		public void EnableUI(bool sdCardUseable, bool IsOfflineMode)
		{
			ubSaveCurrent.Enabled = sdCardUseable;
			// Saving needs only a usable card; updating also needs online mode.
			btnUpdate.Enabled = sdCardUseable && !IsOfflineMode;
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The view owns its presenter and disposes it with itself.
				if (_presenter != null)
					_presenter.Dispose();

				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private IContainer components;
		private UltraButton btnUpdate;
		/// <summary>
		/// Created in the field initializer rather than in InitializeComponent, which only adds it
		/// to Controls.
		/// </summary>
		private UltraLabel ulLastUpdate = new UltraLabel { Name = "ulLastUpdate", Dock = System.Windows.Forms.DockStyle.Top, Height = 20 };
		private System.Windows.Forms.OpenFileDialog ofdFirmware;
		private System.Windows.Forms.BindingSource bsrcServerState;
		private UltraButton ubSaveCurrent;
		private System.Windows.Forms.FolderBrowserDialog fbdFirmware;
		private FirmwareUpdateViewPresenter _presenter;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpdateView));
			this.btnUpdate = new Infragistics.Win.Misc.UltraButton();
			this.bsrcServerState = new System.Windows.Forms.BindingSource(this.components);
			this.ofdFirmware = new System.Windows.Forms.OpenFileDialog();
			this.ubSaveCurrent = new Infragistics.Win.Misc.UltraButton();
			this.fbdFirmware = new System.Windows.Forms.FolderBrowserDialog();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsrcServerState)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons.ClientArea
			// 
			this.pnlButtons.ClientArea.Controls.Add(this.ubSaveCurrent);
			this.pnlButtons.ClientArea.Controls.Add(this.btnUpdate);
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			// 
			// btnUpdate
			// 
			resources.ApplyResources(this.btnUpdate, "btnUpdate");
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.TabIndex = 2;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// bsrcServerState
			// 
			this.bsrcServerState.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.UpdateGPF);
			// 
			// ofdFirmware
			// 
			this.ofdFirmware.DefaultExt = "gpf";
			resources.ApplyResources(this.ofdFirmware, "ofdFirmware");
			// 
			// ubSaveCurrent
			// 
			resources.ApplyResources(this.ubSaveCurrent, "ubSaveCurrent");
			this.ubSaveCurrent.Name = "ubSaveCurrent";
			this.ubSaveCurrent.TabIndex = 3;
			this.ubSaveCurrent.Click += new System.EventHandler(this.ubSaveCurrent_Click);
			// 
			// FirmwareUpdateView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "FirmwareUpdateView";
			this.Controls.Add(this.ulLastUpdate);
			this.inboxControlStyler1.SetStyleSettings(this,
				new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsrcServerState)).EndInit();
			this.ResumeLayout(false);
		}

		[CreateNew]
		public FirmwareUpdateViewPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}
	}
}

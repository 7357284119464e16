/*
 * Lets the user pick a configuration XML file to upload to the server, or a folder to back the
 * current configuration up into, and passes either choice to ConfigurationUploadViewPresenter. The
 * presenter is injected through the Presenter setter, which also points it back at this view. From
 * then on the presenter sets StartDirectory, which seeds both dialogs, and calls EnableUI to
 * switch the two buttons. Upload file names are checked here, before the presenter is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Csla.Core;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win.Misc;
using LoggingStrings = Pridenia.PBS.ServerModule.Properties.LoggingStrings;
using System.IO;

namespace Pridenia.PBS.ServerModule
{
	[SmartPart]
	public class ConfigurationUploadView : FunctionBoxTypeN, IConfigurationUploadView
	{
		#region fields

		private ConfigurationUploadViewPresenter _presenter;
		private IContainer components;
		private OpenFileDialog ofdFirmware;
		private BindingSource bscrUpdateConfig;
		private UltraButton ubSaveCurrent;
		private UltraButton btnUpdate;
		private FolderBrowserDialog BackupFolderBrowse;

		#endregion

		/// <summary>
		/// C'tor
		/// </summary>
		public ConfigurationUploadView()
		{
			InitializeComponent();
		}

		#region overrides

		/// <summary>
		/// when loaded: let presenter know that the basic view is loaded
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			// Relies on the Presenter setter having run before load; without injection _presenter
			// is null here.
			_presenter.OnViewReady();
			base.OnLoad(e);
		}

		#endregion

		/// <summary>
		/// sets the configuration files source path and uploads it if defined
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			// The dialog opens in StartDirectory, which the presenter sets from
			// CoreService.ConfigPath.
			ofdFirmware.InitialDirectory = StartDirectory;

			if (ofdFirmware.ShowDialog() == DialogResult.OK)
			{
				string name = Path.GetFileName(ofdFirmware.FileName);

				// Only the file name is checked, not the folder. It must start with Config or
				// config, end with lowercase .xml and be at most 29 characters long. So
				// config_plant1.xml (17 characters) passes, while Config.XML fails on the case of
				// its extension.
				if (!(name.StartsWith("Config") || name.StartsWith("config")) || !name.EndsWith(".xml") ||
					name.Length > 29)
				{
					// The exception is never thrown; it only carries the message into the log and
					// the error box.
					var resultEx = new Exception(Properties.Resources.ServerModuleConfigNameInvalid);

					Logging.LogError(Properties.LoggingStrings.ServerModuleFailedToUpdate, resultEx);
					Show(string.Format(Properties.Resources.ServerModuleUpdateFailedWithDetails, resultEx.Message),
						Properties.Resources.ServerModuleUpdateFailed, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error);
				}
				else
				{
					// The full path is passed on, and the presenter still asks for confirmation
					// before uploading.
					_presenter.UploadConfiguration(ofdFirmware.FileName);
				}
			}
		}

		/// <summary>
		/// set backup directory and starts the backup process
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnBackup_Click(object sender, EventArgs e)
		{
			BackupFolderBrowse.SelectedPath = StartDirectory;

			if (BackupFolderBrowse.ShowDialog() == DialogResult.OK)
			{
				_presenter.BackupConfiguration(BackupFolderBrowse.SelectedPath);
			}
		}

		/// <summary>
		/// enables UI controls
		/// </summary>
		/// <param name="sdCardUseable"></param>
		/// <param name="isOfflineMode"></param>
		public void EnableUI(bool sdCardUseable, bool isOfflineMode)
		{
			// Backup needs only a usable SD card, while upload also requires that offline mode is
			// off.
			ubSaveCurrent.Enabled = sdCardUseable;

			btnUpdate.Enabled = sdCardUseable && !isOfflineMode;
		}


		#region properties

		public string StartDirectory { get; set; }

		#endregion

		#region DI Ctor

		/// <summary>
		/// DI C'tor
		/// </summary>
		[CreateNew]
		public ConfigurationUploadViewPresenter Presenter
		{
			set
			{
				// Setter-only injection point; the back-reference set here is what every View call
				// in the presenter goes through.
				_presenter = value;
				_presenter.View = this;
			}
		}

		#endregion

		#region IDisposable <>

		/// <summary>
		/// Unsubscribe from all events that can reside after closing this view(b/c of singletonScope)
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposing the presenter along with the view removes its workitem state
				// subscription.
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

		#region designer layout

		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(ConfigurationUploadView));
			bscrUpdateConfig = new BindingSource(components);
			ofdFirmware = new OpenFileDialog();
			ubSaveCurrent = new UltraButton();
			btnUpdate = new UltraButton();
			BackupFolderBrowse = new FolderBrowserDialog();
			pnlButtons.ClientArea.SuspendLayout();
			pnlButtons.SuspendLayout();
			((ISupportInitialize)inboxControlStyler1).BeginInit();
			((ISupportInitialize)bscrUpdateConfig).BeginInit();
			SuspendLayout();
			// 
			// pnlButtons
			// 
			pnlButtons.ClientArea.Controls.Add(ubSaveCurrent);
			pnlButtons.ClientArea.Controls.Add(btnUpdate);
			resources.ApplyResources(pnlButtons, "pnlButtons");
			// 
			// bscrUpdateConfig
			// 
			bscrUpdateConfig.DataSource = typeof(UpdateConfiguration);
			// 
			// ofdFirmware
			// 
			ofdFirmware.DefaultExt = "xml";
			resources.ApplyResources(ofdFirmware, "ofdFirmware");
			// 
			// ubSaveCurrent
			// 
			resources.ApplyResources(ubSaveCurrent, "ubSaveCurrent");
			ubSaveCurrent.Name = "ubSaveCurrent";
			ubSaveCurrent.Click += btnBackup_Click;
			// 
			// btnUpdate
			// 
			resources.ApplyResources(btnUpdate, "btnUpdate");
			btnUpdate.Name = "btnUpdate";
			btnUpdate.Click += btnUpdate_Click;
			// 
			// ConfigurationUploadView
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Name = "ConfigurationUploadView";
			inboxControlStyler1.SetStyleSettings(this,
				new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
			pnlButtons.ClientArea.ResumeLayout(false);
			pnlButtons.ResumeLayout(false);
			((ISupportInitialize)inboxControlStyler1).EndInit();
			((ISupportInitialize)bscrUpdateConfig).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}

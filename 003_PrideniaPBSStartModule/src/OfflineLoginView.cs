/*
 * Windows Forms view for logging in offline against an archive file chosen on disk: the user
 * browses for an archive, types a password and presses connect, and every decision is passed to
 * the presenter injected through the Presenter setter. The presenter pushes three things back into
 * the view: dongle state and role through UpdateUI, computed enable flags through EnableUI, and
 * the parsed archive through Bind. UpdateUI and each password edit call back into the presenter's
 * EnableUI, so button state is recalculated after each such change. The presenter must be set
 * before OnLoad, which starts it through OnViewReady.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.General.Security;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Helper;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.StartModule.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.StartModule
{
    [SmartPart]
    public class OfflineLoginView : BaseView, IOfflineLoginView
    {
        #region PrivateMembers

        private OfflineLoginViewPresenter _presenter;

        #endregion

        #region Shell

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulTooManyDongleConnected;
        private Infragistics.Win.Misc.UltraLabel ulUsedUserRole;
        private Infragistics.Win.Misc.UltraLabel ulPleaseConnectDongle;
        private Infragistics.Win.Misc.UltraButton ubConnectOffline;
        private Infragistics.Win.Misc.UltraLabel ulPassword;
        private Infragistics.Win.Misc.UltraLabel ulUserRole;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePassword;
        private Infragistics.Win.Misc.UltraButton ubBrowseGsdArchive;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteGsdArchiveFilePath;
        private Infragistics.Win.Misc.UltraLabel ulArchiveFile;
        private System.Windows.Forms.OpenFileDialog ofdGsdArchive;
        private Infragistics.Win.Misc.UltraLabel ulFirmwareLabel;
        private Infragistics.Win.Misc.UltraLabel ulFirmwareValue;
        private Infragistics.Win.Misc.UltraLabel ulGSDArchiveSavedLabel;
        private Infragistics.Win.Misc.UltraLabel ulGSDArchiveSavedValue;
        private Infragistics.Win.Misc.UltraLabel ulGSDArchiveFromLabel;
        private Infragistics.Win.Misc.UltraLabel ulGSDArchiveFromValue;
        private Infragistics.Win.Misc.UltraLabel ulCommentValue;
        private Infragistics.Win.Misc.UltraLabel ulCommentLabel;
        private BindingSource gsdArchiveInfoBindingSource;
        private UltraGroupBox ugbGsdArchiveInfo;
        private UltraPanel pnlOuter;
        private UltraPanel pnlInner;
        private UltraLabel ulInfoHeader;
        #endregion

        #region Properties

        /// <summary>
        /// The object builder creates a new presenter here, and the setter links its View back to
        /// this instance, so both directions are wired before OnLoad uses _presenter.
        /// </summary>
        [CreateNew]
        public OfflineLoginViewPresenter Presenter
        {
            set { _presenter = value; _presenter.View = this; }
        }

        /// <summary>
        /// Initial folder for the archive open dialog; the presenter fills it in OnViewReady.
        /// </summary>
        public string StartDirectory
        {
            get;
            set;
        }

        #endregion

        public OfflineLoginView()
        {
            InitializeComponent();

            // Repaints the whole control on resize, and AutoScroll adds scroll bars when the view
            // is smaller than the panel layout.
            ResizeRedraw = true;
            Functions.SetupPanelGuiDesign(pnlOuter, pnlInner);
            AutoScroll = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter starts before base.OnLoad raises Load, so subscriptions, labels and
            // enable state are in place before other Load handlers run.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// The password box is editable only with a valid dongle, with isGfzConnected false, and
        /// outside the service role. Connect needs a connectable archive plus either typed text or
        /// the service role, which needs no password; for example, a valid archive with an empty
        /// box and an ordinary role gives false.
        /// </summary>
        public void EnableUI(bool isLocalServerConnected, bool isGfzConnected, bool validDongleConnected, bool isUserRoleLorrobexService, bool isConnectable)
        {
            utePassword.Enabled = !isGfzConnected && !isUserRoleLorrobexService && validDongleConnected;

            bool isPasswordSet = (!String.IsNullOrEmpty(utePassword.Text) || isUserRoleLorrobexService);

            ubConnectOffline.Enabled = isConnectable && isPasswordSet;
        }

        /// <summary>
        /// Exactly one dongle message shows for Disconnected, Valid or TooManyDongleConnected, and
        /// any other state hides all three. The role text is set regardless but is only visible
        /// when Valid. The method ends by asking the presenter to recompute the enable flags, which
        /// comes back into EnableUI above.
        /// </summary>
        public void UpdateUI(GDVDongleState dongleState, UserRole userRole)
        {
            ulPleaseConnectDongle.Visible = (dongleState == GDVDongleState.Disconnected);
            ulUsedUserRole.Visible = (dongleState == GDVDongleState.Valid);
            ulTooManyDongleConnected.Visible = (dongleState == GDVDongleState.TooManyDongleConnected);
            ulUsedUserRole.Text = Functions.GetRoleName(userRole);

            _presenter.EnableUI();
        }

        /// <summary>
        /// A null archive resets the binding source to the type, so the bound labels clear instead
        /// of keeping old values, and the info group box is hidden.
        /// </summary>
        public void Bind(GSDArchiveInfo gsdArchiveInfoItem)
        {
            if (gsdArchiveInfoItem == null)
            {
                gsdArchiveInfoBindingSource.DataSource = typeof(GSDArchiveInfo);
            }
            else
            {
                gsdArchiveInfoBindingSource.DataSource = gsdArchiveInfoItem;
            }
            ugbGsdArchiveInfo.Visible = (gsdArchiveInfoItem != null);
        }

        #region EventHandling

        /// <summary>
        /// Cancelling the dialog leaves the path and the stored archive unchanged; on OK the path
        /// goes into the read-only box and the presenter parses the file, rebinds and re-enables.
        /// </summary>
        private void ubBrowseGsdArchive_Click(object sender, EventArgs e)
        {
            ofdGsdArchive.InitialDirectory = StartDirectory;
            if (ofdGsdArchive.ShowDialog() == DialogResult.OK)
            {
                uteGsdArchiveFilePath.Text = ofdGsdArchive.FileName;
                _presenter.ValidateGsdArchive(ofdGsdArchive.FileName);
            }
        }

        private void ubConnectOffline_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the blocking connect call and is restored on dispose even if
            // the call throws.
            using (new WaitCursor())
            {
                _presenter.ConnectOffline(utePassword.Text);
            }
        }

        #endregion

        /// <summary>
        /// Each edit rechecks whether connect can be enabled, since that depends on the password
        /// being non-empty.
        /// </summary>
        private void utePassword_ValueChanged(object sender, EventArgs e)
        {
            _presenter.EnableUI();
        }

        #region MemberOverrides

        #region IDisposable

        /// <summary>
        /// Disposes the presenter together with the view and the designer components.
        /// </summary>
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

        #endregion IDisposable

        #endregion
        #region WinformsDesigner

        /// <summary>
        /// Text, positions and fonts come from the resource file; the four value labels bind Text
        /// to ObjectDescriptionCleaned, ServerName, FileCreationTimeText and FirmwareVersion
        /// through gsdArchiveInfoBindingSource, whose DataSource Bind replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfflineLoginView));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ugbGsdArchiveInfo = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulCommentValue = new Infragistics.Win.Misc.UltraLabel();
            this.gsdArchiveInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ulGSDArchiveFromLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ulCommentLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ulGSDArchiveFromValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulFirmwareLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ulGSDArchiveSavedValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulFirmwareValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulGSDArchiveSavedLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ubBrowseGsdArchive = new Infragistics.Win.Misc.UltraButton();
            this.uteGsdArchiveFilePath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulArchiveFile = new Infragistics.Win.Misc.UltraLabel();
            this.ulTooManyDongleConnected = new Infragistics.Win.Misc.UltraLabel();
            this.ulUsedUserRole = new Infragistics.Win.Misc.UltraLabel();
            this.ulPleaseConnectDongle = new Infragistics.Win.Misc.UltraLabel();
            this.ubConnectOffline = new Infragistics.Win.Misc.UltraButton();
            this.ulPassword = new Infragistics.Win.Misc.UltraLabel();
            this.ulUserRole = new Infragistics.Win.Misc.UltraLabel();
            this.utePassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ofdGsdArchive = new System.Windows.Forms.OpenFileDialog();
            this.pnlOuter = new Infragistics.Win.Misc.UltraPanel();
            this.pnlInner = new Infragistics.Win.Misc.UltraPanel();
            this.ulInfoHeader = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbGsdArchiveInfo)).BeginInit();
            this.ugbGsdArchiveInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gsdArchiveInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteGsdArchiveFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePassword)).BeginInit();
            this.pnlOuter.ClientArea.SuspendLayout();
            this.pnlOuter.SuspendLayout();
            this.pnlInner.ClientArea.SuspendLayout();
            this.pnlInner.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugbGsdArchiveInfo
            // 
            this.ugbGsdArchiveInfo.Controls.Add(this.ulCommentValue);
            this.ugbGsdArchiveInfo.Controls.Add(this.ulGSDArchiveFromLabel);
            this.ugbGsdArchiveInfo.Controls.Add(this.ulCommentLabel);
            this.ugbGsdArchiveInfo.Controls.Add(this.ulGSDArchiveFromValue);
            this.ugbGsdArchiveInfo.Controls.Add(this.ulFirmwareLabel);
            this.ugbGsdArchiveInfo.Controls.Add(this.ulGSDArchiveSavedValue);
            this.ugbGsdArchiveInfo.Controls.Add(this.ulFirmwareValue);
            this.ugbGsdArchiveInfo.Controls.Add(this.ulGSDArchiveSavedLabel);
            resources.ApplyResources(this.ugbGsdArchiveInfo, "ugbGsdArchiveInfo");
            this.ugbGsdArchiveInfo.Name = "ugbGsdArchiveInfo";
            // 
            // ulCommentValue
            // 
            resources.ApplyResources(this.ulCommentValue, "ulCommentValue");
            this.ulCommentValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gsdArchiveInfoBindingSource, "ObjectDescriptionCleaned", true));
            this.ulCommentValue.Name = "ulCommentValue";
            // 
            // gsdArchiveInfoBindingSource
            // 
            this.gsdArchiveInfoBindingSource.DataSource = typeof(Pridenia.PBS.Core.General.GSDArchiveInfo);
            // 
            // ulGSDArchiveFromLabel
            // 
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "FontData|";
            this.ulGSDArchiveFromLabel.Appearance = appearance7;
            resources.ApplyResources(this.ulGSDArchiveFromLabel, "ulGSDArchiveFromLabel");
            this.ulGSDArchiveFromLabel.Name = "ulGSDArchiveFromLabel";
            // 
            // ulCommentLabel
            // 
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.ulCommentLabel.Appearance = appearance6;
            resources.ApplyResources(this.ulCommentLabel, "ulCommentLabel");
            this.ulCommentLabel.Name = "ulCommentLabel";
            // 
            // ulGSDArchiveFromValue
            // 
            resources.ApplyResources(this.ulGSDArchiveFromValue, "ulGSDArchiveFromValue");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.ulGSDArchiveFromValue.Appearance = appearance8;
            this.ulGSDArchiveFromValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gsdArchiveInfoBindingSource, "ServerName", true));
            this.ulGSDArchiveFromValue.Name = "ulGSDArchiveFromValue";
            // 
            // ulFirmwareLabel
            // 
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "FontData|";
            this.ulFirmwareLabel.Appearance = appearance5;
            resources.ApplyResources(this.ulFirmwareLabel, "ulFirmwareLabel");
            this.ulFirmwareLabel.Name = "ulFirmwareLabel";
            // 
            // ulGSDArchiveSavedValue
            // 
            resources.ApplyResources(this.ulGSDArchiveSavedValue, "ulGSDArchiveSavedValue");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            this.ulGSDArchiveSavedValue.Appearance = appearance10;
            this.ulGSDArchiveSavedValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gsdArchiveInfoBindingSource, "FileCreationTimeText", true));
            this.ulGSDArchiveSavedValue.Name = "ulGSDArchiveSavedValue";
            // 
            // ulFirmwareValue
            // 
            resources.ApplyResources(this.ulFirmwareValue, "ulFirmwareValue");
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulFirmwareValue.Appearance = appearance3;
            this.ulFirmwareValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gsdArchiveInfoBindingSource, "FirmwareVersion", true));
            this.ulFirmwareValue.Name = "ulFirmwareValue";
            // 
            // ulGSDArchiveSavedLabel
            // 
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.ulGSDArchiveSavedLabel.Appearance = appearance2;
            resources.ApplyResources(this.ulGSDArchiveSavedLabel, "ulGSDArchiveSavedLabel");
            this.ulGSDArchiveSavedLabel.Name = "ulGSDArchiveSavedLabel";
            // 
            // ubBrowseGsdArchive
            // 
            resources.ApplyResources(this.ubBrowseGsdArchive, "ubBrowseGsdArchive");
            this.ubBrowseGsdArchive.Name = "ubBrowseGsdArchive";
            this.ubBrowseGsdArchive.Click += new System.EventHandler(this.ubBrowseGsdArchive_Click);
            // 
            // uteGsdArchiveFilePath
            // 
            resources.ApplyResources(this.uteGsdArchiveFilePath, "uteGsdArchiveFilePath");
            this.uteGsdArchiveFilePath.Name = "uteGsdArchiveFilePath";
            this.uteGsdArchiveFilePath.ReadOnly = true;
            // 
            // ulArchiveFile
            // 
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ulArchiveFile.Appearance = appearance9;
            resources.ApplyResources(this.ulArchiveFile, "ulArchiveFile");
            this.ulArchiveFile.Name = "ulArchiveFile";
            // 
            // ulTooManyDongleConnected
            // 
            resources.ApplyResources(this.ulTooManyDongleConnected, "ulTooManyDongleConnected");
            this.ulTooManyDongleConnected.Name = "ulTooManyDongleConnected";
            // 
            // ulUsedUserRole
            // 
            resources.ApplyResources(this.ulUsedUserRole, "ulUsedUserRole");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            this.ulUsedUserRole.Appearance = appearance11;
            this.ulUsedUserRole.Name = "ulUsedUserRole";
            // 
            // ulPleaseConnectDongle
            // 
            resources.ApplyResources(this.ulPleaseConnectDongle, "ulPleaseConnectDongle");
            this.ulPleaseConnectDongle.Name = "ulPleaseConnectDongle";
            // 
            // ubConnectOffline
            // 
            resources.ApplyResources(this.ubConnectOffline, "ubConnectOffline");
            this.ubConnectOffline.Name = "ubConnectOffline";
            this.ubConnectOffline.Click += new System.EventHandler(this.ubConnectOffline_Click);
            // 
            // ulPassword
            // 
            resources.ApplyResources(this.ulPassword, "ulPassword");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulPassword.Appearance = appearance1;
            this.ulPassword.Name = "ulPassword";
            // 
            // ulUserRole
            // 
            resources.ApplyResources(this.ulUserRole, "ulUserRole");
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ulUserRole.Appearance = appearance4;
            this.ulUserRole.Name = "ulUserRole";
            // 
            // utePassword
            // 
            resources.ApplyResources(this.utePassword, "utePassword");
            this.utePassword.Name = "utePassword";
            this.utePassword.PasswordChar = '*';
            this.utePassword.ValueChanged += new System.EventHandler(this.utePassword_ValueChanged);
            // 
            // ofdGsdArchive
            // 
            resources.ApplyResources(this.ofdGsdArchive, "ofdGsdArchive");
            // 
            // pnlOuter
            // 
            // 
            // pnlOuter.ClientArea
            // 
            this.pnlOuter.ClientArea.Controls.Add(this.pnlInner);
            resources.ApplyResources(this.pnlOuter, "pnlOuter");
            this.pnlOuter.Name = "pnlOuter";
            // 
            // pnlInner
            // 
            // 
            // pnlInner.ClientArea
            // 
            this.pnlInner.ClientArea.Controls.Add(this.ugbGsdArchiveInfo);
            this.pnlInner.ClientArea.Controls.Add(this.ulArchiveFile);
            this.pnlInner.ClientArea.Controls.Add(this.ubBrowseGsdArchive);
            this.pnlInner.ClientArea.Controls.Add(this.utePassword);
            this.pnlInner.ClientArea.Controls.Add(this.uteGsdArchiveFilePath);
            this.pnlInner.ClientArea.Controls.Add(this.ulUserRole);
            this.pnlInner.ClientArea.Controls.Add(this.ulPassword);
            this.pnlInner.ClientArea.Controls.Add(this.ulTooManyDongleConnected);
            this.pnlInner.ClientArea.Controls.Add(this.ubConnectOffline);
            this.pnlInner.ClientArea.Controls.Add(this.ulUsedUserRole);
            this.pnlInner.ClientArea.Controls.Add(this.ulPleaseConnectDongle);
            resources.ApplyResources(this.pnlInner, "pnlInner");
            this.pnlInner.Name = "pnlInner";
            // 
            // ulInfoHeader
            // 
            resources.ApplyResources(this.ulInfoHeader, "ulInfoHeader");
            this.ulInfoHeader.Name = "ulInfoHeader";
            this.ulInfoHeader.StyleSetName = "ContentItemArea";
            this.ulInfoHeader.WrapText = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulInfoHeader);
            this.Controls.Add(this.pnlOuter);
            this.Name = "OfflineLoginView";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbGsdArchiveInfo)).EndInit();
            this.ugbGsdArchiveInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gsdArchiveInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteGsdArchiveFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePassword)).EndInit();
            this.pnlOuter.ClientArea.ResumeLayout(false);
            this.pnlOuter.ResumeLayout(false);
            this.pnlInner.ClientArea.ResumeLayout(false);
            this.pnlInner.ClientArea.PerformLayout();
            this.pnlInner.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion WinformsDesigner
    }
}

/*
 * Shows a server front panel: a fixed-size scrollable panel whose background image depends on the
 * firmware version, with eight LED picture boxes placed over it. The injected presenter receives
 * this view as its View. On OnLoad it fetches a ServerState and passes it to Show. Show stores the
 * state, draws the LEDs, picks the background and subscribes, so each later property change
 * redraws all LEDs through CheckAllLed. Disposing the view disposes the presenter, which disposes
 * its state object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class ServerStatusView : BaseView, IServerStatusView
    {
        #region fields

        /// <summary>
        /// Holds the last non-null state passed to Show. It stays null until then, and while it is
        /// null CheckAllLed returns without touching the LEDs.
        /// </summary>
        private ServerState _server;
        private ServerStatusViewPresenter _presenter;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pScroll;
        private System.Windows.Forms.PictureBox pbWarningRight;
        private System.Windows.Forms.PictureBox pbWarningLeft;
        private System.Windows.Forms.PictureBox pbOnSys;
        private System.Windows.Forms.PictureBox pbOnServer;
        private System.Windows.Forms.PictureBox pToolsOn;
        private System.Windows.Forms.PictureBox pbTriangleOff;
        private System.Windows.Forms.PictureBox pbTriangleon;
        private System.Windows.Forms.PictureBox pbTriangleAuto;

        #endregion fields

        #region constructor

        public ServerStatusView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ObjectBuilder creates a new presenter for this [CreateNew] property and sets it here.
        /// Assigning View here links the presenter to this view before OnLoad calls OnViewReady.
        /// </summary>
        [CreateNew]
        public ServerStatusViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion constructor
        #region view functions

        /// <summary>
        /// The presenter binds before base.OnLoad raises Load, so the LEDs and background are
        /// already set when Load handlers run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
           
        }

        /// <summary>
        /// Zeigt Daten der Server-Konnektivität an
        /// </summary>
        /// <param name="serverState">Daten der Server-Konnektivität</param>
        public void Show(ServerState serverState)
        {
            // A null state leaves the previous state, images and subscription unchanged.
            if (serverState != null)
            {
                _server = serverState;

                //soll so einen globalen Zustand widerspiegeln, nämlich die blinkenden LED
                CheckAllLed();

                //Dynamische umschalten des Hintergrundbild
                Infragistics.Win.Appearance tempApp = new Infragistics.Win.Appearance();

                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerStatusView));
                // Firmware 80000 or higher selects the newer panel image; for example, 79999 gets
                // the older one. The new Appearance replaces the whole designer one. Because of
                // that, the font and other settings are reapplied from the same "appearance10"
                // resources that InitializeComponent uses.
                if (_server.FirmwareVersion >= 80000)
                {
                    tempApp.ImageBackground = Resources._20130228_server_folie_980px;
                }
                else
                {
                    tempApp.ImageBackground = Resources._20090908_server_folie_980px;
                }
                resources.ApplyResources(tempApp.FontData, "appearance10.FontData");
                resources.ApplyResources(tempApp, "appearance10");
                tempApp.ForceApplyResources = "FontData|";
                this.pScroll.Appearance = tempApp;

                this.pScroll.AutoScroll = true;

                //soll so einen globalen Zustand widerspiegeln, nämlich die blinkenden LED
                _server.PropertyChanged += ServerState_PropertyChanged;
            }
        }

        /// <summary>
        /// Every property change redraws all eight LEDs, not only the one that changed.
        /// </summary>
        private void ServerState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            CheckAllLed();
        }

        private void CheckAllLed()
        {
            if (_server == null)
            {
                return;
            }

            // Each status byte is paired with its picture box and that LED's steady and blinking
            // images.
            CheckLed(_server.LedPumpsAutomatic, pbTriangleAuto, Resources.LED_01, Resources.LED_01_ani);
            CheckLed(_server.LedPumpsOn, pbTriangleon, Resources.LED_02, Resources.LED_02_ani);
            CheckLed(_server.LedPumpsOff, pbTriangleOff, Resources.LED_03, Resources.LED_03_ani);
            CheckLed(_server.LedChimneySweep, pToolsOn, Resources.LED_04, Resources.LED_04_ani);
            CheckLed(_server.LedMasterReady, pbOnServer, Resources.LED_05, Resources.LED_05_ani);
            CheckLed(_server.LedSystemReady, pbOnSys, Resources.LED_06, Resources.LED_06_ani);
            CheckLed(_server.LedUserInform, pbWarningLeft, Resources.LED_07, Resources.LED_07_ani);
            CheckLed(_server.LedError, pbWarningRight, Resources.LED_08, Resources.LED_08_ani);

        }

        /// <summary>
        /// Setzt den Zustand der LEDs im Frontpanel, ob diese blinken oder leuchten sollen
        /// </summary>
        /// <param name="ledStatus">LED an Bit [0] und blinkt wenn Bit [1]</param>
        /// <param name="control">Die LED des Frontpanels</param>
        /// <param name="ledOn">Das Image für die LED an</param>
        /// <param name="ledBlink">Das Image für die LED im Blink Modus</param>
        private void CheckLed(byte ledStatus, PictureBox control, Image ledOn, Image ledBlink)
        {
            // A value of 0 hides the LED, 1 shows the steady image and 2 shows the blinking image.
            // Any other value, such as 3, leaves the control's image and visibility as they were.
            // A null control is skipped.
            if (control != null)
            {
                switch (ledStatus)
                {
                    case 0:
                        control.Visible = false;
                        break;

                    case 2:
                        control.Image = ledBlink;
                        control.Visible = true;
                        break;

                    case 1:
                        control.Image = ledOn;
                        control.Visible = true;
                        break;

                    default:
                        break;

                }

            }
        }
        #endregion view functions

        #region overrides

        /// <summary>
        /// The presenter and the designer components are released only on explicit disposal, while
        /// base disposal runs in both cases.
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

        #endregion overrides

        #region designer

        /// <summary>
        /// Designer layout: the panel is fixed at 980x256 and the view at height 275. Each LED
        /// starts visible with its steady image, over the newer background, until Show sets them
        /// from the state.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerStatusView));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.pScroll = new Infragistics.Win.Misc.UltraPanel();
            this.pbWarningRight = new System.Windows.Forms.PictureBox();
            this.pbWarningLeft = new System.Windows.Forms.PictureBox();
            this.pbOnSys = new System.Windows.Forms.PictureBox();
            this.pbOnServer = new System.Windows.Forms.PictureBox();
            this.pToolsOn = new System.Windows.Forms.PictureBox();
            this.pbTriangleOff = new System.Windows.Forms.PictureBox();
            this.pbTriangleon = new System.Windows.Forms.PictureBox();
            this.pbTriangleAuto = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.pScroll.ClientArea.SuspendLayout();
            this.pScroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarningRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarningLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOnSys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOnServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pToolsOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriangleOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriangleon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriangleAuto)).BeginInit();
            this.SuspendLayout();
            // 
            // pScroll
            // 
            appearance10.ImageBackground = Resources._20130228_server_folie_980px;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            this.pScroll.Appearance = appearance10;
            this.pScroll.AutoScroll = true;
            // 
            // pScroll.ClientArea
            // 
            this.pScroll.ClientArea.Controls.Add(this.pbWarningRight);
            this.pScroll.ClientArea.Controls.Add(this.pbWarningLeft);
            this.pScroll.ClientArea.Controls.Add(this.pbOnSys);
            this.pScroll.ClientArea.Controls.Add(this.pbOnServer);
            this.pScroll.ClientArea.Controls.Add(this.pToolsOn);
            this.pScroll.ClientArea.Controls.Add(this.pbTriangleOff);
            this.pScroll.ClientArea.Controls.Add(this.pbTriangleon);
            this.pScroll.ClientArea.Controls.Add(this.pbTriangleAuto);
            this.inboxControlStyler1.SetStyleSettings(this.pScroll.ClientArea, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            resources.ApplyResources(this.pScroll, "pScroll");
            this.pScroll.MaximumSize = new System.Drawing.Size(980, 256);
            this.pScroll.MinimumSize = new System.Drawing.Size(980, 256);
            this.pScroll.Name = "pScroll";
            // 
            // pbWarningRight
            // 
            this.pbWarningRight.BackColor = System.Drawing.Color.Transparent;
            this.pbWarningRight.Image = Resources.LED_08;
            resources.ApplyResources(this.pbWarningRight, "pbWarningRight");
            this.pbWarningRight.MaximumSize = new System.Drawing.Size(88, 87);
            this.pbWarningRight.MinimumSize = new System.Drawing.Size(88, 87);
            this.pbWarningRight.Name = "pbWarningRight";
            this.inboxControlStyler1.SetStyleSettings(this.pbWarningRight, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pbWarningRight.TabStop = false;
            // 
            // pbWarningLeft
            // 
            this.pbWarningLeft.BackColor = System.Drawing.Color.Transparent;
            this.pbWarningLeft.Image = Resources.LED_07;
            resources.ApplyResources(this.pbWarningLeft, "pbWarningLeft");
            this.pbWarningLeft.MaximumSize = new System.Drawing.Size(88, 87);
            this.pbWarningLeft.MinimumSize = new System.Drawing.Size(88, 87);
            this.pbWarningLeft.Name = "pbWarningLeft";
            this.inboxControlStyler1.SetStyleSettings(this.pbWarningLeft, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pbWarningLeft.TabStop = false;
            // 
            // pbOnSys
            // 
            this.pbOnSys.BackColor = System.Drawing.Color.Transparent;
            this.pbOnSys.Image = Resources.LED_06;
            resources.ApplyResources(this.pbOnSys, "pbOnSys");
            this.pbOnSys.MaximumSize = new System.Drawing.Size(88, 87);
            this.pbOnSys.MinimumSize = new System.Drawing.Size(88, 87);
            this.pbOnSys.Name = "pbOnSys";
            this.inboxControlStyler1.SetStyleSettings(this.pbOnSys, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pbOnSys.TabStop = false;
            // 
            // pbOnServer
            // 
            this.pbOnServer.BackColor = System.Drawing.Color.Transparent;
            this.pbOnServer.Image = Resources.LED_05;
            resources.ApplyResources(this.pbOnServer, "pbOnServer");
            this.pbOnServer.MaximumSize = new System.Drawing.Size(88, 87);
            this.pbOnServer.MinimumSize = new System.Drawing.Size(88, 87);
            this.pbOnServer.Name = "pbOnServer";
            this.inboxControlStyler1.SetStyleSettings(this.pbOnServer, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pbOnServer.TabStop = false;
            // 
            // pToolsOn
            // 
            this.pToolsOn.BackColor = System.Drawing.Color.Transparent;
            this.pToolsOn.Image = Resources.LED_04;
            this.pToolsOn.InitialImage = Resources.LED_04;
            resources.ApplyResources(this.pToolsOn, "pToolsOn");
            this.pToolsOn.MaximumSize = new System.Drawing.Size(89, 86);
            this.pToolsOn.MinimumSize = new System.Drawing.Size(89, 86);
            this.pToolsOn.Name = "pToolsOn";
            this.inboxControlStyler1.SetStyleSettings(this.pToolsOn, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pToolsOn.TabStop = false;
            // 
            // pbTriangleOff
            // 
            this.pbTriangleOff.BackColor = System.Drawing.Color.Transparent;
            this.pbTriangleOff.Image = Resources.LED_03;
            this.pbTriangleOff.InitialImage = Resources.LED_03;
            resources.ApplyResources(this.pbTriangleOff, "pbTriangleOff");
            this.pbTriangleOff.MaximumSize = new System.Drawing.Size(89, 87);
            this.pbTriangleOff.MinimumSize = new System.Drawing.Size(89, 87);
            this.pbTriangleOff.Name = "pbTriangleOff";
            this.inboxControlStyler1.SetStyleSettings(this.pbTriangleOff, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pbTriangleOff.TabStop = false;
            // 
            // pbTriangleon
            // 
            this.pbTriangleon.BackColor = System.Drawing.Color.Transparent;
            this.pbTriangleon.Image = Resources.LED_02;
            this.pbTriangleon.InitialImage = Resources.LED_02;
            resources.ApplyResources(this.pbTriangleon, "pbTriangleon");
            this.pbTriangleon.MaximumSize = new System.Drawing.Size(89, 87);
            this.pbTriangleon.MinimumSize = new System.Drawing.Size(89, 87);
            this.pbTriangleon.Name = "pbTriangleon";
            this.inboxControlStyler1.SetStyleSettings(this.pbTriangleon, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pbTriangleon.TabStop = false;
            // 
            // pbTriangleAuto
            // 
            this.pbTriangleAuto.BackColor = System.Drawing.Color.Transparent;
            this.pbTriangleAuto.Image = Resources.LED_01;
            this.pbTriangleAuto.InitialImage = Resources.LED_01;
            resources.ApplyResources(this.pbTriangleAuto, "pbTriangleAuto");
            this.pbTriangleAuto.MaximumSize = new System.Drawing.Size(89, 87);
            this.pbTriangleAuto.MinimumSize = new System.Drawing.Size(89, 87);
            this.pbTriangleAuto.Name = "pbTriangleAuto";
            this.inboxControlStyler1.SetStyleSettings(this.pbTriangleAuto, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pbTriangleAuto.TabStop = false;
            // 
            // ServerStatusView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pScroll);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(0, 275);
            this.MinimumSize = new System.Drawing.Size(0, 275);
            this.Name = "ServerStatusView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.pScroll.ClientArea.ResumeLayout(false);
            this.pScroll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbWarningRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarningLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOnSys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOnServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pToolsOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriangleOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriangleon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriangleAuto)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}

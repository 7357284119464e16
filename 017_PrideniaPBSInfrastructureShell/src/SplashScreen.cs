/*
 * Splash window shown during startup, with a progress bar and a fade-in. ShowSplashScreen opens it
 * on its own STA thread, or on the caller's thread under Mono. CloseForm asks it to close by
 * setting a flag. A refresh timer on the splash side polls that flag and drains the shared
 * AsmLoads queue, advancing the bar one step per queued assembly name; the queue is only touched
 * under a lock on itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Pridenia.PBS.Infrastructure.Shell
{
    public class SplashScreen : System.Windows.Forms.Form
    {
        #region static vars

        /// <summary>
        /// Set by CloseForm on the caller's thread and read by the refresh timer, so the form is
        /// closed by its own thread.
        /// </summary>
        static bool _closeSplash = false;
        static SplashScreen _splashForm;
        static Thread _currentSplashThread;
        /// <summary>
        /// Filled by ShellApplication's assembly-load handler; every access locks on the queue
        /// itself.
        /// </summary>
        public static Queue<String> AsmLoads = new Queue<string>();
        /// <summary>
        /// Counts names drained from AsmLoads.
        /// </summary>
        static int _assemblyCounter = 0;

        #endregion

        #region controls

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pgbAssemblies;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Timer timeFadeIn;
        private Infragistics.Win.Misc.UltraLabel lblVersion;

        #endregion

        #region ctors

        public SplashScreen()
        {
            InitializeComponent();
        }

        #endregion

        #region public methods

        // Statics method to start and close the Splash-Screen
        
        public static void ShowSplashScreen()
        {
            // Only show a new one if we don't have one already
            if (_splashForm != null)
            {
                return;
            }

            // Uses its own thread so the splash keeps painting while the main thread loads.
            // Culture is copied because a new thread does not take over the caller's culture.
            // Mono's text rendering is not safe on two UI threads at once, so there the splash
            // screen runs on the calling thread and is pumped by the shell's message loop.
            if (Type.GetType("Mono.Runtime") != null)
            {
                _splashForm = new SplashScreen();
                _splashForm.Show();
                Application.DoEvents();
                return;
            }

            _currentSplashThread = new Thread(new ThreadStart(ShowForm));
            _currentSplashThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            _currentSplashThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            // Background, so this thread cannot keep the process alive; STA, because WinForms
            // windows need a single-threaded apartment.
            _currentSplashThread.IsBackground = true;
            _currentSplashThread.SetApartmentState(ApartmentState.STA);
            _currentSplashThread.Start();
        }

        /// <summary>
        /// Runs on the splash thread; Application.Run pumps its messages until the splash form
        /// closes.
        /// </summary>
        private static void ShowForm()
        {
            _splashForm = new SplashScreen();

            Application.Run(_splashForm);
        }

        /// <summary>
        /// Leaves the form alone because it belongs to another thread; the next refresh tick sees
        /// the flag. Clearing the statics lets a later ShowSplashScreen call create a new splash
        /// screen.
        /// </summary>
        public static void CloseForm()
        {
            if ((_splashForm != null))
            {
                if (!(_splashForm.IsDisposed))
                {
                    _closeSplash = true;
                }
            }

            _currentSplashThread = null;
            _splashForm = null;
        }

        #endregion

        #region events

        private void SplashScreen_Load(object sender, EventArgs e)
        {
            this.lblVersion.Text = "";
            // The bar caps at 67 steps, and each drained assembly name adds one step because Step
            // is 1.
            this.pgbAssemblies.Maximum = 67;

            // Poor Man's Centering
            this.ClientSize = this.BackgroundImage.Size;

            StartFadingIn();
        }

        private void SplashScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Filling the bar and repainting at once shows it complete before the window goes
            // away.
            this.pgbAssemblies.Value = this.pgbAssemblies.Maximum;
            this.pgbAssemblies.Refresh();
        }

        /// <summary>
        /// Fires on the splash thread at the WinForms default of 100 ms, since no interval is set
        /// in the designer.
        /// </summary>
        private void OnTimerRefresh_Tick(object sender, EventArgs e)
        {
            if (_closeSplash)
            {
                // Close ends Application.Run in ShowForm; the queue is still drained on this tick.
                this.Close();
            }

            // Same lock as the enqueuing handler, so enqueue and dequeue never run at the same
            // time.
            lock (AsmLoads)
                while (AsmLoads.Count > 0)
                {
                    AsmLoads.Dequeue();
                    this.pgbAssemblies.PerformStep();
                    ++_assemblyCounter;
                }
        }

        #endregion

        #region fading events

        void StartFadingIn()
        {
            // Set Opacity to 0
            this.Opacity = 0;

            // (Re)start Timer
            this.timeFadeIn.Interval = 50;
            // At 50 ms per tick and 0.1 opacity per tick, full opacity is reached after ten ticks,
            // about half a second.
            this.timeFadeIn.Enabled = true;
        }

        private void OnTimeFadeIn_Tick(object sender, EventArgs e)
        {
            if (this.Opacity <= 1)
            {
                this.Opacity += 0.1;
            }
            else
            {
                this.timeFadeIn.Enabled = false;
            }
        }

        #endregion    

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-generated. timerRefresh starts enabled with the form, while timeFadeIn waits
        /// for StartFadingIn.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pgbAssemblies = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.timeFadeIn = new System.Windows.Forms.Timer(this.components);
            this.lblVersion = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // pgbAssemblies
            // 
            resources.ApplyResources(this.pgbAssemblies, "pgbAssemblies");
            this.pgbAssemblies.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.pgbAssemblies.Name = "pgbAssemblies";
            this.pgbAssemblies.Step = 1;
            this.pgbAssemblies.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.pgbAssemblies.TextVisible = false;
            this.pgbAssemblies.UseAppStyling = false;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.OnTimerRefresh_Tick);
            // 
            // timeFadeIn
            // 
            this.timeFadeIn.Tick += new System.EventHandler(this.OnTimeFadeIn_Tick);
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.lblVersion.Appearance = appearance2;
            this.lblVersion.Name = "lblVersion";
            // 
            // SplashScreen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = Pridenia.PBS.Infrastructure.Shell.Properties.Resources.Start_screen_keyvisual_rand;
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.pgbAssemblies);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SplashScreen_FormClosing);
            this.Load += new System.EventHandler(this.SplashScreen_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }

}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.Infrastructure.Library.AppUtils
{
    /// <summary>
    /// This Serializable class is used to persist the window state in the SettingsStore. 
    /// Therefore all entries need to be Serializable as well.
    /// </summary>
    [Serializable()]
    public struct WindowConfig
    {
        /// <summary>
        /// Left, Top, Width and Height hold the last normal-state bounds, never the maximized ones.
        /// </summary>
        public int Left;
        public int Top;
        public int Width;
        public int Height;
        public FormWindowState WindowState;
    }

    /// <summary>
    /// This WinForm Component has to be added to each Form whose window state shall be
    /// persisted in the applications settings store. Use the ConfigStore property to
    /// set the settings service instance. The Parent property needs to be filled with an instance
    /// that should be managed.
    /// </summary>
    public class PersistWindowState : System.ComponentModel.Component, IDisposable
    {
        private IConfigService _configStore = null;
        private Form _mParent;
        private WindowConfig _mConfig;
        private int _mNormalLeft;
        private int _mNormalTop;
        private int _mNormalWidth;
        private int _mNormalHeight;
        private FormWindowState _mWindowState;
        private bool _mAllowSaveMinimized = false;
        private const int DEFAULT_WIDTH = 960;
        private const int DEFAULT_HEIGHT = 690;

        /// <summary>
        /// Loads the saved settings at once, using the current Configuration as the fallback. Set
        /// this before the form loads, because OnLoad reads the result. Every instance uses the key
        /// "MainFormSetting", so all managed forms share one stored entry.
        /// </summary>
        public IConfigService ConfigStore
        {
            get { return this._configStore; }
            set
            {
                _configStore = value;
                Configuration = _configStore.Load<WindowConfig>("MainFormSetting", Context.Roaming, Configuration);

                // A stored width or height of 0 is taken to mean nothing was saved yet.
                SetDefaultValuesIfConfigNotExists();
            }
        }

        /// <summary>
        /// Constructs a persist window state instance.
        /// </summary>
        public PersistWindowState() : base()
        {
            _mConfig = new WindowConfig();
        }

        /// <summary>
        /// Free the instance variables of this object.
        /// </summary>
        new public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// Stores the settings again, so ConfigStore must be set before disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _configStore.Store<WindowConfig>("MainFormSetting", Context.Roaming, Configuration);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns/sets the window that should be managed.
        /// </summary>
        public Form Parent
        {
            get { return this._mParent; }
            // Set this before the form's Load event, or the saved bounds are never applied.
            set
            {
                this._mParent = value;
                _mParent.Closing += new CancelEventHandler(this.OnClosing);
                _mParent.Resize += new EventHandler(this.OnResize);
                _mParent.Move += new EventHandler(this.OnMove);
                _mParent.Load += new EventHandler(this.OnLoad);

                // initializes the normal size otherwise they will be 0
                _mNormalWidth = _mParent.Width;
                _mNormalHeight = _mParent.Height;
            }
        }

        public WindowConfig Configuration
        {
            get { return this._mConfig; }
            set { this._mConfig = value; }
        }

        public bool AllowSaveMinimized
        {
            set { this._mAllowSaveMinimized = value; }
        }

        /// <summary>
        /// Stores the new window size for later persisting.
        /// </summary>
        private void OnResize(object sender, EventArgs e)
        {
            // Only normal-state sizes are kept, so maximizing does not overwrite the restore size.
            if (_mParent.WindowState == FormWindowState.Normal)
            {
                _mNormalWidth = _mParent.Width;
                _mNormalHeight = _mParent.Height;
            }
        }

        /// <summary>
        /// Stores the new window location for later persisting.
        /// </summary>
        private void OnMove(object sender, EventArgs e)
        {
            if (_mParent.WindowState == FormWindowState.Normal)
            {
                _mNormalLeft = _mParent.Left;
                _mNormalTop = _mParent.Top;
            }

                // The window state is captured only here, on every move, whatever the state is.
                _mWindowState = _mParent.WindowState;
        }

        /// <summary>
        /// Stores the window state.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            // Keeps any cancellation set by handlers that ran earlier.
            if (e.Cancel)
                return;

            _mConfig.Left = _mNormalLeft;
            _mConfig.Top = _mNormalTop;
            _mConfig.Width = _mNormalWidth;
            _mConfig.Height = _mNormalHeight;
            // Unless AllowSaveMinimized is set, a minimized window is stored as Normal, so it
            // never reopens minimized.
            if (!_mAllowSaveMinimized)
            {
                if (_mWindowState == FormWindowState.Minimized)
                {
                    _mWindowState = FormWindowState.Normal;
                }
            }
            _mConfig.WindowState = _mWindowState;
            _configStore.Store<WindowConfig>("MainFormSetting", Context.Roaming, Configuration);
        }

        /// <summary>
        /// Initializes the window position with the stored values.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            int left = _mConfig.Left;
            int top = _mConfig.Top;
            int width = _mConfig.Width;
            int height = _mConfig.Height;
            FormWindowState windowState = _mConfig.WindowState;
            bool locationOk = false;

            // Only the stored top-left corner is checked against each screen's bounds. A window
            // that is mostly off-screen can still be placed.
            foreach (Screen s in Screen.AllScreens)
            {
                locationOk = s.Bounds.Contains(new Point(left, top));
                if (locationOk)
                    break;
            }

            if (locationOk)
            {
                _mParent.Location = new Point(left, top);
            }
            else
            {
                // Load runs before the form is first shown, so the start position still takes
                // effect.
                _mParent.StartPosition = FormStartPosition.CenterScreen;
            }

            // The size is restored even when the location is not.
            _mParent.Size = new Size(width, height);
            _mParent.WindowState = windowState;
        }

        /// <summary>
        /// Both values are reset when either one is 0, e.g. 1200 by 0 becomes 960 by 690.
        /// </summary>
        private void SetDefaultValuesIfConfigNotExists()
        {
            if (Configuration.Width == 0 || Configuration.Height == 0)
            {
                _mConfig.Width = DEFAULT_WIDTH;
                _mConfig.Height = DEFAULT_HEIGHT;
            }
        }
    }
}

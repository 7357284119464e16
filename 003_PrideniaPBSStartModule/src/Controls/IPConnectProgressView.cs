using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.StartModule.Properties;

namespace Pridenia.PBS.StartModule.Controls
{
    /// <summary>
    /// Modal progress dialog of the direct IP connect. Its only button (OK or Cancel, from the
    /// event's buttons) raises cancelButtonClicked and then closes the dialog unless a handler
    /// sets Cancel; there is no close box, so every close goes through the button or the owner.
    /// </summary>
    public class IPConnectProgressView : Form
    {
        private readonly Label _title = new Label();
        private readonly Label _message = new Label();
        private readonly ProgressBar _progress = new ProgressBar();
        private readonly Button _button = new Button();
        private readonly object _sync = new object();
        private IPProgressEvent _pending;
        private bool _closing;

        public event CancelEventHandler cancelButtonClicked;

        public IPConnectProgressView()
        {
            Text = Resources.DirectConnect;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 170);
            _title.SetBounds(12, 12, 376, 20);
            _title.Font = new Font(Font, FontStyle.Bold);
            _message.SetBounds(12, 38, 376, 60);
            _progress.SetBounds(12, 104, 376, 18);
            _progress.Maximum = Enum.GetValues(typeof(ProgressEventStep)).Length;
            _button.SetBounds(300, 132, 88, 26);
            _button.Click += delegate { OnButtonClick(); };
            Controls.AddRange(new Control[] { _title, _message, _progress, _button });
        }

        /// <summary>
        /// Shows the step; an empty title or message shows the step's default text. UI thread only.
        /// </summary>
        public void SetContent(IPProgressEvent e)
        {
            string[] texts = DefaultTexts(e.Step);
            _title.Text = string.IsNullOrEmpty(e.Title) ? texts[0] : e.Title;
            _message.Text = string.IsNullOrEmpty(e.Message) ? texts[1] : e.Message;
            _progress.Value = (int)e.Step + 1;
            _button.Text = e.Buttons == MessageBoxButtons.OK ? Resources.OK : Resources.Cancel;
        }

        /// <summary>
        /// Progress from any thread. Before the window exists the last event is kept for OnLoad.
        /// </summary>
        public void IPProgressReceived_EventHandler(object sender, IPProgressEvent e)
        {
            lock (_sync)
            {
                if (!IsHandleCreated)
                {
                    _pending = e;
                    return;
                }
            }
            if (!InvokeRequired)
            {
                SetContent(e);
                return;
            }
            try
            {
                BeginInvoke(new Action<IPProgressEvent>(SetContent), e);
            }
            catch (InvalidOperationException)
            {
                // The window went away meanwhile; nothing left to show.
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lock (_sync)
            {
                if (_pending != null)
                    SetContent(_pending);
                _pending = null;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel)
                _closing = true;
        }

        private void OnButtonClick()
        {
            CancelEventArgs args = new CancelEventArgs();
            if (cancelButtonClicked != null)
                cancelButtonClicked(this, args);
            // A handler may already have closed the dialog.
            if (!args.Cancel && !_closing)
                Close();
        }

        private static string[] DefaultTexts(ProgressEventStep step)
        {
            switch (step)
            {
                case ProgressEventStep.detectingNetwork:
                    return new[] { Resources.FindNetworkAdapterTitle, Resources.FindNetworkAdapterMessage };
                case ProgressEventStep.detectingSDCard:
                    return new[] { Resources.PrepareSDCardTitle, Resources.PrepareSDCardMessage };
                case ProgressEventStep.writingSettingsToSD:
                    return new[] { Resources.WriteSDCardTitle, Resources.WriteSDCardMessage };
                case ProgressEventStep.searchingServer:
                    return new[] { Resources.SearchServerTitle, Resources.SearchServerMessage };
                case ProgressEventStep.connectingToServer:
                    return new[] { Resources.ServerFoundTitle, Resources.ServerFoundMessage };
                default:
                    return new[] { Resources.ConnectionEstablishedTitle, Resources.ConnectionEstablishedMessage };
            }
        }
    }
}

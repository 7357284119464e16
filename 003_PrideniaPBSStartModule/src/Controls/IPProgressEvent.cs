using System;
using System.Windows.Forms;

namespace Pridenia.PBS.StartModule.Controls
{
    /// <summary>
    /// Progress of the direct IP connect. Empty message and title mean the step's default texts.
    /// </summary>
    public class IPProgressEvent : EventArgs
    {
        public IPProgressEvent(ProgressEventStep step, string message, string title, MessageBoxButtons buttons)
        {
            Step = step;
            Message = message;
            Title = title;
            Buttons = buttons;
        }

        public ProgressEventStep Step { get; private set; }
        public string Message { get; private set; }
        public string Title { get; private set; }
        public MessageBoxButtons Buttons { get; private set; }
    }
}

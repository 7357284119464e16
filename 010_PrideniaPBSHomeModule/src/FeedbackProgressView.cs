/*
 * Shows the feedback messages its presenter builds as one read-only text, one message per line.
 * The presenter is injected through the Presenter setter, which also hands it this view. OnLoad
 * then lets the presenter start watching and fill the text, and Dispose disposes the presenter
 * with the view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.HomeModule.Helpers;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Middle feedback area: one line per running special mode of the system (manual mode,
    /// chimney sweep, pump deaeration, ...).
    /// </summary>
    [SmartPart]
    public class FeedbackProgressView : BaseView, IFeedbackProgressView
    {
        /// <summary>
        /// Borderless, white, read-only and not a tab stop, so the area reads as plain text filling
        /// the whole view.
        /// </summary>
        private readonly TextBox _text = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, BackColor = Color.White, TabStop = false };
        private FeedbackProgressViewPresenter _presenter;

        public FeedbackProgressView()
        {
            Controls.Add(_text);
        }

        [CreateNew]
        public FeedbackProgressViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void ShowInTextbox(List<FeedbackListEntry> messages)
        {
            // Joins the message texts in list order, one per line; an empty list clears the text.
            _text.Text = string.Join(Environment.NewLine, messages.ConvertAll(m => m.Message).ToArray());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _presenter != null)
                _presenter.Dispose();
            base.Dispose(disposing);
        }
    }
}

/*
 * Shows the feedback error entries as read-only red text, one entry per line. When the presenter
 * reports an empty list, it shows the "no entry" resource text in the normal window text colour
 * instead. ObjectBuilder injects the presenter, and the view starts it once the control loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.HomeModule.Helpers;
using Pridenia.PBS.HomeModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Left feedback area: the error entries of the plant in red, or "No entry" while there are
    /// none.
    /// </summary>
    [SmartPart]
    public class FeedbackErrorView : BaseView, IFeedbackErrorView
    {
        /// <summary>
        /// Borderless, white and left out of the tab order, so the box looks like a plain label
        /// while the text can still be selected.
        /// </summary>
        private readonly TextBox _text = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, BackColor = Color.White, TabStop = false };
        private FeedbackErrorViewPresenter _presenter;

        public FeedbackErrorView()
        {
            Controls.Add(_text);
        }

        [CreateNew]
        public FeedbackErrorViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The injected presenter must already be set at this point, because loading is what
            // starts it.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void ShowInTextbox(List<FeedbackListEntry> messages, bool listEmpty)
        {
            // The flag, not the list itself, picks the colour and the text, so the messages are
            // read only when the list is not empty.
            _text.ForeColor = listEmpty ? SystemColors.WindowText : Color.Red;
            // Each entry's Message becomes one line of the text.
            _text.Text = listEmpty ? Resources.FeedbackErrorViewNoEntry
                                   : string.Join(Environment.NewLine, messages.ConvertAll(m => m.Message).ToArray());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _presenter != null)
                _presenter.Dispose();
            base.Dispose(disposing);
        }
    }
}

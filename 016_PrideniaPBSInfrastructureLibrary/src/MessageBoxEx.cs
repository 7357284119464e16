/*
 * Builds and shows a modal dialog at run time from a caption, a text, an optional system icon, a
 * list of buttons and an optional timeout, and returns the clicked button's Value string.
 * MessageBoxExManager keeps boxes in a static dictionary by key, so a response saved on one box is
 * reused when the same instance is fetched again with GetMessageBox. A caller adds buttons with
 * AddButton, may pick a default with SetDefaultButton, and then calls Show. CreateButtons only
 * builds a list from enum values and adds nothing, and Show builds a new form on every call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Pridenia.PBS.Infrastructure.Library
{
    /// <summary>
    /// One button of a MessageBoxEx: its caption and the result string it returns.
    /// </summary>
    public class MessageBoxExButton
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Holds the message boxes by key, so a box asked for again under its key is the same box
    /// and keeps the response the user chose to save.
    /// </summary>
    public static class MessageBoxExManager
    {
        /// <summary>
        /// Static and shared by every caller in the process. Entries are only added or overwritten,
        /// never removed, so each box and its saved response stay reachable for the life of the
        /// process.
        /// </summary>
        private static readonly Dictionary<string, MessageBoxEx> _messageBoxes = new Dictionary<string, MessageBoxEx>();

        /// <summary>
        /// Always makes a new box. An existing box under the same key is replaced, and its saved
        /// response goes with it.
        /// </summary>
        public static MessageBoxEx CreateMessageBox(string key)
        {
            MessageBoxEx messageBox = new MessageBoxEx();
            _messageBoxes[key] = messageBox;
            return messageBox;
        }

        /// <summary>
        /// Returns null when no box was created under the key, because TryGetValue leaves the out
        /// value at its default. A null key throws ArgumentNullException from the dictionary.
        /// </summary>
        public static MessageBoxEx GetMessageBox(string key)
        {
            MessageBoxEx messageBox;
            _messageBoxes.TryGetValue(key, out messageBox);
            return messageBox;
        }
    }

    /// <summary>
    /// Message box with free button texts, an optional "save my response" check box and an
    /// optional timeout. Show returns the Value of the clicked button, MessageBoxExResult.Timeout
    /// when the timeout ran out, Cancel when the box was closed otherwise, or the saved response
    /// without showing anything.
    /// </summary>
    public class MessageBoxEx
    {
        private readonly List<MessageBoxExButton> _buttons = new List<MessageBoxExButton>();
        private MessageBoxExDefaultButton _defaultButton;
        private string _savedResponse;

        public string Caption { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public MessageBoxExIcon Icon { get; set; }
        public int Timeout { get; set; }
        public bool UseSavedResponse { get; set; }
        public bool AllowSaveResponse { get; set; }
        public string SaveResponseText { get; set; } = "Don't ask me again";

        /// <summary>
        /// Only builds and returns the list; the caller still passes each entry to AddButton. Value
        /// is the enum member's name, and Text equals it except for Ok, which is shown as "OK".
        /// </summary>
        public List<MessageBoxExButton> CreateButtons(List<MessageBoxExButtons> buttons)
        {
            List<MessageBoxExButton> result = new List<MessageBoxExButton>();
            foreach (MessageBoxExButtons button in buttons)
            {
                string value = button.ToString();
                result.Add(new MessageBoxExButton { Text = button == MessageBoxExButtons.Ok ? "OK" : value, Value = value });
            }
            return result;
        }

        public void AddButton(MessageBoxExButton button)
        {
            _buttons.Add(button);
        }

        public void SetDefaultButton(MessageBoxExDefaultButton defaultButton)
        {
            _defaultButton = defaultButton;
        }

        public string Show(Control owner)
        {
            // A saved response is returned only when UseSavedResponse is also true. With
            // AllowSaveResponse alone, the answer is recorded but the box still shows on each
            // call.
            if (UseSavedResponse && _savedResponse != null)
                return _savedResponse;

            // Stays Cancel unless a button or the timer sets it, so closing the window any other
            // way returns Cancel.
            string result = MessageBoxExResult.Cancel;
            using (Form form = new Form())
            {
                form.Text = Caption;
                form.Font = Font ?? form.Font;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                FlowLayoutPanel layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Padding = new Padding(12) };
                Icon icon = GetSystemIcon(Icon);
                Label message = new Label { Text = Text, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(3, 3, 3, 12) };
                if (icon != null)
                {
                    FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true };
                    row.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Size = icon.Size });
                    row.Controls.Add(message);
                    layout.Controls.Add(row);
                }
                else
                {
                    layout.Controls.Add(message);
                }

                CheckBox saveResponse = new CheckBox { Text = SaveResponseText, AutoSize = true, Visible = AllowSaveResponse };
                layout.Controls.Add(saveResponse);

                FlowLayoutPanel buttonRow = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
                foreach (MessageBoxExButton button in _buttons)
                {
                    Button control = new Button { Text = button.Text, Tag = button.Value, AutoSize = true };
                    // The handler copies the clicked button's Tag, which holds its Value, into the
                    // captured local result, then closes the form, which ends ShowDialog.
                    control.Click += (sender, e) => { result = (string)((Button)sender).Tag; form.Close(); };
                    buttonRow.Controls.Add(control);
                }
                layout.Controls.Add(buttonRow);
                form.Controls.Add(layout);

                // The enum's numeric value is used as an index into the buttons in the order they
                // were added. An unset field is 0 and picks the first button. A value of 2 with
                // only two buttons is out of range, so no default button is set.
                int defaultIndex = (int)_defaultButton;
                if (defaultIndex < buttonRow.Controls.Count)
                {
                    form.AcceptButton = (IButtonControl)buttonRow.Controls[defaultIndex];
                    // Focus is set once the form is shown, because a control cannot take focus
                    // before it is visible.
                    form.Shown += (sender, e) => buttonRow.Controls[defaultIndex].Focus();
                }

                Timer timer = null;
                // Timeout is in milliseconds. Zero or a negative value means no timer, and
                // int.MaxValue also means no timeout.
                if (Timeout > 0 && Timeout < int.MaxValue)
                {
                    timer = new Timer { Interval = Timeout };
                    // Stopping first keeps a second tick from firing while the form closes.
                    timer.Tick += (sender, e) => { timer.Stop(); result = MessageBoxExResult.Timeout; form.Close(); };
                    // Starting on Shown counts the timeout from when the box appears, not from
                    // when it was built.
                    form.Shown += (sender, e) => timer.Start();
                }

                form.ShowDialog(owner);
                if (timer != null)
                    timer.Dispose();

                // A timeout is never saved, so a later Show asks again. Cancel from closing the
                // window is saved when the check box is ticked.
                if (AllowSaveResponse && saveResponse.Checked && result != MessageBoxExResult.Timeout)
                    _savedResponse = result;
            }
            return result;
        }

        /// <summary>
        /// Maps the icon values to one of four system icons. Any value without a case returns null,
        /// and the message is then laid out without a picture.
        /// </summary>
        private static Icon GetSystemIcon(MessageBoxExIcon icon)
        {
            switch (icon)
            {
                case MessageBoxExIcon.Asterisk:
                case MessageBoxExIcon.Information:
                    return SystemIcons.Information;
                case MessageBoxExIcon.Error:
                case MessageBoxExIcon.Hand:
                case MessageBoxExIcon.Stop:
                    return SystemIcons.Error;
                case MessageBoxExIcon.Exclamation:
                case MessageBoxExIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxExIcon.Question:
                    return SystemIcons.Question;
                default:
                    return null;
            }
        }
    }
}

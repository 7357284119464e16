#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface.Services;

#endregion

namespace Pridenia.PBS.Infrastructure.Library.Services
{
    /// <summary>
    /// Abstract dialog service property and methods
    /// </summary>
    public class MessageBoxExService : IMessageBoxService
    {
        #region Member Variables

        private Control _owner;
        private bool _globalTimerOn;
        /// <summary>
        /// Starts at Int32.MaxValue, so switching GlobalTimerActive on without setting a value
        /// still passes the positive check in ShowMessageBoxEx, and this maximum is handed to the
        /// dialog's Timeout.
        /// </summary>
        private int _globalTimerValue = Int32.MaxValue;

        #endregion


        #region Properties

        /// <summary>
        /// Get and set flag of global timer function true/false
        /// </summary>
        public bool GlobalTimerActive
        {
            get { return _globalTimerOn; }
            set { _globalTimerOn = value; }
        }

        /// <summary>
        /// Get and set value of global timer function
        /// </summary>
        public int GlobalTimerValue
        {
            get { return _globalTimerValue; }
            set { _globalTimerValue = value; }
        }

        /// <summary>
        /// Set the parent window
        /// </summary>
        public Control Owner
        {
            // Write-only. Null is allowed, and the parameterless constructor passes it. Whatever
            // is held here becomes the owner of every dialog shown.
            set { _owner = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initial instance and set values
        /// </summary>
        public MessageBoxExService() : this(null)
        {
        }

        /// <summary>
        /// Initial instance and set values
        /// </summary>
        public MessageBoxExService(Control owner)
        {
            Owner = owner;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Parse string to extern enum
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private static DialogResultEx ParseResultToExtern(string result)
        {
            // Maps the string returned by the dialog's Show. Matching is exact and case-sensitive
            // ("Ok", not "OK"). Any other string, including null, yields None.
            DialogResultEx res;
            switch (result)
            {
                case "Abort":
                    res = DialogResultEx.Abort;
                    break;
                case "Cancel":
                    res = DialogResultEx.Cancel;
                    break;
                case "Ignore":
                    res = DialogResultEx.Ignore;
                    break;
                case "No":
                    res = DialogResultEx.No;
                    break;
                case "Ok":
                    res = DialogResultEx.Ok;
                    break;
                case "Retry":
                    res = DialogResultEx.Retry;
                    break;
                case "Yes":
                    res = DialogResultEx.Yes;
                    break;
                case "Timeout":
                    res = DialogResultEx.Timeout;
                    break;
                default:
                    res = DialogResultEx.None;
                    break;
            }
            return res;
        }

        /// <summary>
        /// Parse extern enum to intern button list
        /// </summary>
        /// <param name="button"></param>
        /// <returns></returns>
        private static List<MessageBoxExButtons> ParseButtonToIntern(MessageBoxButtonsEx button)
        {
            // The order of the buttons added in each case matters: button1Text to button3Text in
            // ShowMessageBoxEx are applied by position in this list. An unrecognized value falls
            // back to a single Ok button, so the list is never empty.
            var res = new List<MessageBoxExButtons>();
            switch (button)
            {
                case MessageBoxButtonsEx.AbortRetryIgnore:
                    res.Add(MessageBoxExButtons.Abort);
                    res.Add(MessageBoxExButtons.Retry);
                    res.Add(MessageBoxExButtons.Ignore);
                    break;
                case MessageBoxButtonsEx.Ok:
                    res.Add(MessageBoxExButtons.Ok);
                    break;
                case MessageBoxButtonsEx.OkCancel:
                    res.Add(MessageBoxExButtons.Ok);
                    res.Add(MessageBoxExButtons.Cancel);
                    break;
                case MessageBoxButtonsEx.RetryCancel:
                    res.Add(MessageBoxExButtons.Retry);
                    res.Add(MessageBoxExButtons.Cancel);
                    break;
                case MessageBoxButtonsEx.YesNo:
                    res.Add(MessageBoxExButtons.Yes);
                    res.Add(MessageBoxExButtons.No);
                    break;
                case MessageBoxButtonsEx.YesNoCancel:
                    res.Add(MessageBoxExButtons.Yes);
                    res.Add(MessageBoxExButtons.No);
                    res.Add(MessageBoxExButtons.Cancel);
                    break;
                default:
                    res.Add(MessageBoxExButtons.Ok);
                    break;
            }
            return res;
        }


        /// <summary>
        /// Parse extern enum to intern enum
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        private static MessageBoxExIcon ParseIconToIntern(MessageBoxIconEx icon)
        {
            // Each value maps to its namesake. An unrecognized value gives no icon rather than
            // throwing.
            MessageBoxExIcon res;
            switch (icon)
            {
                case MessageBoxIconEx.Asterisk:
                    res = MessageBoxExIcon.Asterisk;
                    break;
                case MessageBoxIconEx.Error:
                    res = MessageBoxExIcon.Error;
                    break;
                case MessageBoxIconEx.Exclamation:
                    res = MessageBoxExIcon.Exclamation;
                    break;
                case MessageBoxIconEx.Hand:
                    res = MessageBoxExIcon.Hand;
                    break;
                case MessageBoxIconEx.Information:
                    res = MessageBoxExIcon.Information;
                    break;
                case MessageBoxIconEx.None:
                    res = MessageBoxExIcon.None;
                    break;
                case MessageBoxIconEx.Question:
                    res = MessageBoxExIcon.Question;
                    break;
                case MessageBoxIconEx.Stop:
                    res = MessageBoxExIcon.Stop;
                    break;
                case MessageBoxIconEx.Warning:
                    res = MessageBoxExIcon.Warning;
                    break;
                default:
                    res = MessageBoxExIcon.None;
                    break;
            }
            return res;
        }

        /// <summary>
        /// Parse extern enum to intern enum
        /// </summary>
        /// <param name="button"></param>
        /// <returns></returns>
        private static MessageBoxExDefaultButton ParseDefaultButtonToIntern(MessageBoxDefaultButtonEx button)
        {
            // Unrecognized values fall back to the first button, which is the default every Show
            // overload passes.
            MessageBoxExDefaultButton res;
            switch (button)
            {
                case MessageBoxDefaultButtonEx.Button1:
                    res = MessageBoxExDefaultButton.Button1;
                    break;
                case MessageBoxDefaultButtonEx.Button2:
                    res = MessageBoxExDefaultButton.Button2;
                    break;
                case MessageBoxDefaultButtonEx.Button3:
                    res = MessageBoxExDefaultButton.Button3;
                    break;

                default:
                    res = MessageBoxExDefaultButton.Button1;
                    break;
            }
            return res;
        }

        /// <summary>
        /// Show inherited MessageBoxEx in session context
        /// </summary>
        /// <param name="key"></param>
        /// <param name="caption"></param>
        /// <param name="messageText"></param>
        /// <param name="rensponseActive"></param>
        /// <param name="responseText"></param>
        /// <param name="buttons"></param>
        /// <param name="font"></param>
        /// <param name="icon"></param>
        /// <param name="defaultButton"></param>
        /// <param name="button1Text">button 1 text</param>
        /// <param name="button2Text">button 2 text</param>
        /// <param name="button3Text">button 3 text</param>
        /// <returns></returns>
        private DialogResultEx ShowMessageBoxEx(string key, string caption, string messageText,
            bool rensponseActive, string responseText, MessageBoxButtonsEx buttons, Font font, MessageBoxIconEx icon,
            MessageBoxDefaultButtonEx defaultButton, string button1Text, string button2Text, string button3Text)
        {
            // Stays None when key is null: nothing is created or shown. Only the string-keyed
            // ShowEx overloads can pass a null key.
            var res = DialogResultEx.None;

            // Dialogs are held per key by MessageBoxExManager. All configuration below runs only
            // when no dialog exists for the key yet. A later call with the same key shows the
            // dialog as first configured and ignores this call's caption, text, buttons, texts,
            // font, icon, default button and the current timer settings.
            if (key != null)
            {
                //look for a already defined MessageBox specialized class
                MessageBoxEx dlg = MessageBoxExManager.GetMessageBox(key);
                //if not defined create new
                if (dlg == null)
                {
                    //create a new instance with this important identification key
                    dlg = MessageBoxExManager.CreateMessageBox(key);
                    //get a buttons list
                    List<MessageBoxExButtons> buttonsRes = ParseButtonToIntern(buttons);
                    //Generate a button list by a specified buttons list
                    List<MessageBoxExButton> buttonList = dlg.CreateButtons(buttonsRes);
                    //get a icon
                    MessageBoxExIcon iconRes = ParseIconToIntern(icon);
                    //get a default button
                    MessageBoxExDefaultButton defaultButtonRes = ParseDefaultButtonToIntern(defaultButton);

                    //aplly caption 
                    if (caption != null)
                    {
                        // A null caption or text leaves the new dialog's own value in place.
                        dlg.Caption = caption;
                    }
                    //apply text
                    if (messageText != null)
                    {
                        dlg.Text = messageText;
                    }
                    //aktivate response handling
                    if (rensponseActive)
                    {
                        // Only the ShowEx overloads pass true, so only dialogs reached through a
                        // caller-chosen key get UseSavedResponse and AllowSaveResponse. A null
                        // responseText keeps the dialog's own SaveResponseText.
                        dlg.UseSavedResponse = true;
                        dlg.AllowSaveResponse = true;
                        //apply response text
                        if (responseText != null)
                        {
                            dlg.SaveResponseText = responseText;
                        }
                    }
                    //if buttons for every message specified then apply that
                    if (buttonList != null)
                    {
                        //apply that button texts
                        if (!string.IsNullOrEmpty(button1Text) && buttonList.Count >= 1)
                        {
                            // Texts go by position in the list from ParseButtonToIntern. For
                            // YesNoCancel, button1Text renames Yes and button3Text renames Cancel;
                            // for OkCancel, button3Text has no slot and is ignored. Null or empty
                            // text keeps the default caption. Only the Show overloads pass texts;
                            // ShowEx always passes null.
                            buttonList[0].Text = button1Text;
                        }
                        if (!string.IsNullOrEmpty(button2Text) && buttonList.Count >= 2)
                        {
                            buttonList[1].Text = button2Text;
                        }
                        if (!string.IsNullOrEmpty(button3Text) && buttonList.Count >= 3)
                        {
                            buttonList[2].Text = button3Text;
                        }
                        //and now attach all buttons 
                        foreach (MessageBoxExButton b in buttonList)
                        {
                            dlg.AddButton(b);
                        }
                    }
                    //if font for every message is defined then apply it
                    if (font != null)
                    {
                        dlg.Font = font;
                    }
                    //set the icon for MessageBox
                    dlg.Icon = iconRes;
                    //if the global timer function active then apply this value
                    if (_globalTimerOn && 0 < _globalTimerValue)
                    {
                        // Applied only when the timer is on and the value is above zero; zero or a
                        // negative value leaves the dialog's own Timeout untouched. A "Timeout"
                        // answer from the dialog is mapped to DialogResultEx.Timeout.
                        dlg.Timeout = _globalTimerValue;
                    }
                    //finally set the default button
                    dlg.SetDefaultButton(defaultButtonRes);
                }
                //show the instance
                //return result value            
                res = ParseResultToExtern(dlg.Show(_owner));
            }
            return res;
        }

        #endregion

        #region Show Methods

        /// <summary>
        /// Shows a message box with specified text.
        /// </summary>
        public DialogResultEx Show(string text)
        {
            // A fresh Guid key on each call means the Show overloads always build and configure a
            // new dialog, never reuse one, and never use a saved response.
            return ShowMessageBoxEx(Guid.NewGuid().ToString(), null, text, false, null, MessageBoxButtonsEx.Ok, null,
                MessageBoxIconEx.None,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Shows a message box with specified text and caption.
        /// </summary>
        public DialogResultEx Show(string text, string caption)
        {
            return ShowMessageBoxEx(Guid.NewGuid().ToString(), caption, text, false, null, MessageBoxButtonsEx.Ok, null,
                MessageBoxIconEx.None,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Shows a message box with specified caption, text and MessageBoxButtons.
        /// </summary>
        public DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons)
        {
            return ShowMessageBoxEx(Guid.NewGuid().ToString(), caption, text, false, null, buttons, null,
                MessageBoxIconEx.None,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Shows a message box with specified caption, text and MessageBoxButtons and specified Dialog texts.
        /// </summary>
        public DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, string button1Text,
                                   string button2Text, string button3Text)
        {
            return ShowMessageBoxEx(Guid.NewGuid().ToString(), caption, text, false, null, buttons, null,
                MessageBoxIconEx.None, MessageBoxDefaultButtonEx.Button1, button1Text, button2Text, button3Text);
        }

        /// <summary>
        /// Shows a message box with specified caption, text, MessageBoxButtons and MessageBoxIcon.
        /// </summary>
        public DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon)
        {
            return ShowMessageBoxEx(Guid.NewGuid().ToString(), caption, text, false, null, buttons, null, icon,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Shows a message box with specified caption, text, MessageBoxButtons and MessageBoxIcon and specified Dialog texts.
        /// </summary>
        public DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon,
                                   string button1Text, string button2Text, string button3Text)
        {
            return ShowMessageBoxEx(Guid.NewGuid().ToString(), caption, text, false, null, buttons, null, icon,
                MessageBoxDefaultButtonEx.Button1, button1Text, button2Text, button3Text);
        }

        /// <summary>
        /// Shows a message box with specified caption, text, MessageBoxButtons, MessageBoxIcon and MessageBoxDefaultButton.
        /// </summary>
        public DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon,
                                   MessageBoxDefaultButtonEx defaultButton)
        {
            return ShowMessageBoxEx(Guid.NewGuid().ToString(), caption, text, false, null, buttons, null, icon,
                defaultButton, null, null, null);
        }

        #endregion

        #region ShowEx Methods 

        /// <summary>
        /// Show a extended message box with specified text, dialog key and response.
        /// </summary>
        public DialogResultEx ShowEx(string text, string messageKey, string responseText)
        {
            // messageKey identifies the dialog across calls: the first call with a key configures
            // it, and later calls only show it again. A null key returns None without showing
            // anything.
            return ShowMessageBoxEx(messageKey, null, text, true, responseText, MessageBoxButtonsEx.Ok, null,
                MessageBoxIconEx.None,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Show a extended message box with specified text, dialog key and response.
        /// </summary>
        public DialogResultEx ShowEx(string text, Guid messageKey, string responseText)
        {
            // Guid.ToString() gives the lowercase hyphenated form, so this reaches the same dialog
            // as the string overload called with that text.
            return ShowMessageBoxEx(messageKey.ToString(), null, text, true, responseText, MessageBoxButtonsEx.Ok, null,
                MessageBoxIconEx.None,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Show a extended message box with specified text, caption, dialog key and response.
        /// </summary>
        public DialogResultEx ShowEx(string text, string caption, string messageKey, string responseText)
        {
            return ShowMessageBoxEx(messageKey, caption, text, true, responseText, MessageBoxButtonsEx.Ok, null,
                MessageBoxIconEx.None,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Show a extended message box with specified text, caption , dialog key and response.
        /// </summary>
        public DialogResultEx ShowEx(string text, string caption, Guid messageKey, string responseText)
        {
            return ShowMessageBoxEx(messageKey.ToString(), caption, text, true, responseText, MessageBoxButtonsEx.Ok,
                null, MessageBoxIconEx.None,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Show a extended message box with specified text, caption, MessageBoxButtons , dialog key and response.
        /// </summary>
        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, string messageKey,
                                     string responseText)
        {
            return ShowMessageBoxEx(messageKey, caption, text, true, responseText, buttons, null, MessageBoxIconEx.None,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Show a extended message box with specified text, caption, MessageBoxButtons , dialog key and response.
        /// </summary>
        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, Guid messageKey,
                                     string responseText)
        {
            return ShowMessageBoxEx(messageKey.ToString(), caption, text, true, responseText, buttons, null,
                MessageBoxIconEx.None,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Show a extended message box with specified text, caption, MessageBoxButtons, MessageBoxIcon , dialog key and response.
        /// </summary>
        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon,
                                     string messageKey, string responseText)
        {
            return ShowMessageBoxEx(messageKey, caption, text, true, responseText, buttons, null, icon,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Show a extended message box with specified text, caption, MessageBoxButtons, MessageBoxIcon , dialog key and response.
        /// </summary>
        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon,
                                     Guid messageKey, string responseText)
        {
            return ShowMessageBoxEx(messageKey.ToString(), caption, text, true, responseText, buttons, null, icon,
                MessageBoxDefaultButtonEx.Button1, null, null, null);
        }

        /// <summary>
        /// Show a extended message box with specified text, caption, MessageBoxButtons, MessageBoxIcon, 
        /// MessageBoxDefaultButton , dialog key and response.
        /// </summary>
        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon,
                                     MessageBoxDefaultButtonEx defaultButton, string messageKey, string responseText)
        {
            return ShowMessageBoxEx(messageKey, caption, text, true, responseText, buttons, null, icon, defaultButton,
                null, null, null);
        }

        /// <summary>
        /// Show a extended message box with specified text, caption, MessageBoxButtons, MessageBoxIcon, 
        /// MessageBoxDefaultButton , dialog key and response.
        /// </summary>
        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon,
                                     MessageBoxDefaultButtonEx defaultButton, Guid messageKey, string responseText)
        {
            return ShowMessageBoxEx(messageKey.ToString(), caption, text, true, responseText, buttons, null, icon,
                defaultButton, null, null, null);
        }

        #endregion
    }
}

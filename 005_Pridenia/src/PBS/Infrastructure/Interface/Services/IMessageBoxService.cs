/*
 * Shows message boxes and returns the chosen DialogResultEx. The Show overloads grow from text
 * alone to text, caption, buttons, icon and default button. The ShowEx overloads follow the same
 * sequence, each in a string-key and a Guid-key form, with a message key and response text
 * appended. IBaseView declares the same Show and ShowEx signatures.
 */
using System;

namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public interface IMessageBoxService
    {
        DialogResultEx Show(string text);

        DialogResultEx Show(string text, string caption);

        DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons);

        DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon);
        DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, MessageBoxDefaultButtonEx defaultButton);

        /// <summary>
        /// Shortest ShowEx form: text, message key and response text, with no caption.
        /// </summary>
        DialogResultEx ShowEx(string text, string messageKey, string responseText);
        DialogResultEx ShowEx(string text, Guid messageKey, string responseText);

        DialogResultEx ShowEx(string text, string caption, string messageKey, string responseText);
        DialogResultEx ShowEx(string text, string caption, Guid messageKey, string responseText);

        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, string messageKey, string responseText);
        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, Guid messageKey, string responseText);


        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, string messageKey, string responseText);
        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, Guid messageKey, string responseText);

        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, MessageBoxDefaultButtonEx defaultButton, string messageKey, string responseText);
        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, MessageBoxDefaultButtonEx defaultButton, Guid messageKey, string responseText);
        

        /// <summary>
        /// These two overloads take custom texts for up to three buttons, with or without an icon.
        /// Neither takes a default button.
        /// </summary>
        DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, string button1Text, string button2Text, string button3Text);
        DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, string button1Text, string button2Text, string button3Text);
    }
}

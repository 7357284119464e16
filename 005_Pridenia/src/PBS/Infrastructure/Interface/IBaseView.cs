/*
 * Declares a view that can load and store its settings under a key and can show message boxes
 * itself. The Show overloads take text plus an optional caption, buttons, icon and default button,
 * adding one parameter at a time. Each ShowEx overload appends a message key and a response text
 * to a matching Show parameter list.
 */
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.Infrastructure.Interface
{
    public interface IBaseView
    {
        /// <summary>
        /// LoadSettings and StoreSettings take the same setting key, so settings stored under a key
        /// are loaded back with it.
        /// </summary>
        void LoadSettings(string settingKey);
        void StoreSettings(string settingKey);

        DialogResultEx Show(string text);

        DialogResultEx Show(string text, string caption);

        DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons);

        DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon);
        DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, MessageBoxDefaultButtonEx defaultButton);


        /// <summary>
        /// Each ShowEx form exists twice, once with a string and once with a Guid message key.
        /// Apart from that it mirrors the Show overload with the same leading parameters.
        /// </summary>
        DialogResultEx ShowEx(string text, string messageKey, string responseText);
        DialogResultEx ShowEx(string text, System.Guid messageKey, string responseText);

        DialogResultEx ShowEx(string text, string caption, string messageKey, string responseText);
        DialogResultEx ShowEx(string text, string caption, System.Guid messageKey, string responseText);

        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, string messageKey, string responseText);
        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, System.Guid messageKey, string responseText);


        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, string messageKey, string responseText);
        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, System.Guid messageKey, string responseText);

        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, MessageBoxDefaultButtonEx defaultButton, string messageKey, string responseText);
        DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, MessageBoxDefaultButtonEx defaultButton, System.Guid messageKey, string responseText);
        
    }
}

/*
 * Key names that WindowWorkspace looks up in a smart part info to set form buttons, border style
 * and icon.
 */
namespace Pridenia.PBS.Infrastructure.Library.UI
{
    public class WindowWorkspaceSetting
    {
        public const string AcceptButton = "AcceptButton";
        public const string CancelButton = "CancelButton";
        public const string FormBorderStyle = "FormBorderStyle";
        public const string ShowIcon = "ShowIcon";
    }
}

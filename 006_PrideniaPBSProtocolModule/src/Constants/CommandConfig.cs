using System.Windows.Forms;

namespace Pridenia.PBS.ProtocolModule.Constants
{
    /// <summary>
    /// Contains several command specific configurations which are used by this solution.
    /// </summary>
    public class CommandConfig
    {

        /// <summary>
        /// Protocol files default to the per-user application data folder.
        /// </summary>
        public static string ProtocolFileDefaultPath = Application.UserAppDataPath;
        /// <summary>
        /// Two placeholders joined by a dash, with the .wpd extension, for example "A-B.wpd".
        /// </summary>
        public static string ProtocolFileFormat = "{0}-{1}.wpd";
    }
}

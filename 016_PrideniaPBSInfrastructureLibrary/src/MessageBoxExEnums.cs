/*
 * Declares the options and result names of an extended message box: button flags, default button
 * position, icon, timeout outcome and the strings that name each possible result.
 */
using System.CodeDom.Compiler;
using System.Resources;
using System.Security.Claims;
using System.Threading;
using System.Windows.Forms;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.General.Security;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Timer = System.Timers.Timer;

namespace Pridenia.PBS.Infrastructure.Library
{
    public enum MessageBoxExButtons
    {
        /// <summary>
        /// Apart from Ok, which is 0 and sets no bit, each value is a distinct power of two, so
        /// buttons can be combined with bitwise OR.
        /// </summary>
        Ok = 0,
        Cancel = 1,
        Yes = 2,
        No = 4,
        Abort = 8,
        Retry = 16,
        Ignore = 32
    }

    public enum MessageBoxExDefaultButton
    {
        Button1 = 0,		// 'OK', 'Yes', 'Abort'
        Button2 = 1,		// 'Cancel', 'No', 'Retry'
        Button3 = 2			// 'Ignore'
    }

    public enum MessageBoxExIcon
    {
        None = 0,
        Asterisk = 1,
        Error = 2,
        Exclamation = 3,
        Hand = 4,
        Information = 5,
        Question = 6,
        Stop = 7,
        Warning = 8
    }

    public enum TimeoutResult
    {
        Default = 0,
        Cancel = 1,
        Timeout = 2
    }

    public struct MessageBoxExResult
    {
        /// <summary>
        /// Results are string constants, and Timeout has no matching button value.
        /// </summary>
        public const string Ok = "Ok";
        public const string Cancel = "Cancel";
        public const string Yes = "Yes";
        public const string No = "No";
        public const string Abort = "Abort";
        public const string Retry = "Retry";
        public const string Ignore = "Ignore";
        public const string Timeout = "Timeout";
    }
}

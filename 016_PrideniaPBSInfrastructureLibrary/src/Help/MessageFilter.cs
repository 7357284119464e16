using System;
using System.Windows.Forms;

namespace Pridenia.PBS.Infrastructure.Library.Help
{
    /// <summary>
    /// This class is a Windows message filter. 
    /// This class is used to intercept the pressing of the F1 function key in any
    /// control. 
    /// </summary>

    public class MessageFilter : IMessageFilter
    {
        #region IMessageFilter Members

        /// <summary>
        /// 0x100 is WM_KEYDOWN and 112 is the virtual-key code of F1. Returning true consumes the
        /// key, so the focused control never sees F1. A handle that belongs to no WinForms control
        /// gives null, and the default help is then shown.
        /// </summary>
        bool System.Windows.Forms.IMessageFilter.PreFilterMessage(ref Message message)
        {
            if (message.Msg == 0x100)
            {
                if (message.WParam == new IntPtr (112))
                {
                    HelpUtility.ShowContextHelp(Control.FromHandle(message.HWnd));
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}

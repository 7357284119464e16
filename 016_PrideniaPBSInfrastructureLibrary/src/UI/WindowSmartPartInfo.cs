/*
 * Adds a dialog result, taskbar flag, start position and a string-keyed option bag to the
 * CompositeUI window info, and decides from them whether a window's size may be saved and loaded.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;

namespace Pridenia.PBS.Infrastructure.Library.UI
{
    public class WindowSmartPartInfo : Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo
    {
        public IDictionary<string, object> Keys { get; private set; }
        public DialogResult Result { get; set; }
        public bool ShowInTaskbar { get; set; }
        public bool DontSaveLoadSizes { get; set; }
        public FormStartPosition StartPosition { get; set; }

        internal bool IsSaveAndLoadAllowed
        {
            get
            {
                // With no "FormBorderStyle" key the style counts as Sizable, so sizes are kept
                // unless DontSaveLoadSizes is set; a stored FixedDialog yields false.
                var style = FormBorderStyle.Sizable;
                if (Keys.ContainsKey("FormBorderStyle")) 
                    style = (FormBorderStyle)Keys["FormBorderStyle"];
                return !DontSaveLoadSizes && (style == FormBorderStyle.Sizable || style == FormBorderStyle.SizableToolWindow);
            }
        }

        public WindowSmartPartInfo()
        {
            // Keys has a private setter and IsSaveAndLoadAllowed reads it without a null check, so
            // it must be created here.
            Keys = new Dictionary<string, object>();
            Result = DialogResult.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

/*
 * Shows the wait cursor for the life of an instance, usually inside a using block. The constructor
 * remembers the current cursor and switches to the wait cursor. Reset or Dispose puts the
 * remembered cursor back.
 */
using System;
using System.Windows.Forms;

namespace Pridenia.PBS.Infrastructure.Interface.AppUtils
{
    public class WaitCursor : IDisposable
    {
        #region IDisposable Members

        private Cursor _oldCursor = null;

        public WaitCursor()
        {
            this._oldCursor = Cursor.Current;
            this.Show();
        }

        public void Show()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Reset()
        {
            Cursor.Current = _oldCursor;
        }

        public void Dispose()
        {
            this.Reset();
        }

        #endregion
    }
}

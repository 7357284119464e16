// Stand-in for Infragistics.Win.UltraWinToolbars.ControlContainerTool: a tool that shows any
// control (e.g. a label) where the ribbon places its tools.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ControlContainerTool : ToolBase
    {
        Control _control;
        public ControlContainerTool(string key) : base(key) { }

        /// <summary>The control shown in place of a button; an auto-sized one keeps the size of its text.</summary>
        public Control Control
        {
            get => _control;
            set
            {
                if (_control != null) _control.TextChanged -= FitSize;
                _control = value;
                if (_control != null) _control.TextChanged += FitSize;
                ToolbarsManager?.RequestRebuild();
            }
        }

        void FitSize(object sender, EventArgs e) { if (_control.AutoSize) _control.Size = _control.PreferredSize; }
        internal void Fit() => FitSize(this, EventArgs.Empty);

        /// <summary>A strip item hosting the control. Its finalizer is off: a dropped host must not
        /// dispose the control it shared. A see-through control gets the strip's colour, as a
        /// hosted control cannot show the strip behind it here.</summary>
        internal ToolStripItem MakeItem(Color stripBackColor)
        {
            FitSize(this, EventArgs.Empty);
            if (_control.BackColor.A < 255) _control.BackColor = stripBackColor;
            var host = new ToolStripControlHost(_control) { Tag = this };
            GC.SuppressFinalize(host);
            return Item = host;
        }
    }
}

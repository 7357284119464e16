// Stand-in for Infragistics.Win.UltraWinToolTip (UltraToolTipManager, UltraToolTipInfo): tooltip
// texts kept per control and shown on request through a WinForms ToolTip at the mouse pointer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum ToolTipImage { Default, None, Error, Info, Warning }
    public enum ToolTipDisplayStyle { Default, Standard, BalloonTip, Office2007 }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo() { }
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText; ToolTipImage = toolTipImage; ToolTipTitle = toolTipTitle; Enabled = enabled;
        }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        /// <summary>False: not shown by hovering, only by ShowToolTip.</summary>
        public DefaultableBoolean Enabled { get; set; }
    }

    public class UltraToolTipManager : Component
    {
        readonly Dictionary<Control, UltraToolTipInfo> _infos = new Dictionary<Control, UltraToolTipInfo>();
        readonly ToolTip _tip = new ToolTip { ShowAlways = true };
        Control _shownOn;

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }

        public Control ContainingControl { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            _infos[control] = info;
            // Only an enabled tooltip shows when the mouse rests on the control.
            if (info != null && info.Enabled != DefaultableBoolean.False) _tip.SetToolTip(control, info.ToolTipText);
        }

        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            if (!_infos.TryGetValue(control, out var info)) _infos[control] = info = new UltraToolTipInfo("", ToolTipImage.Default, null, DefaultableBoolean.Default);
            return info;
        }

        /// <summary>Shows the control's tooltip text beside the mouse pointer for the usual time, where the control sits in a form.</summary>
        public void ShowToolTip(Control control)
        {
            var info = GetUltraToolTip(control);
            if (string.IsNullOrEmpty(info.ToolTipText) || !control.IsHandleCreated || !(control.TopLevelControl is Form)) return;
            _tip.IsBalloon = DisplayStyle == ToolTipDisplayStyle.BalloonTip;
            _tip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
            Point p = control.PointToClient(Cursor.Position);
            _tip.Show(info.ToolTipText, control, p.X + 12, p.Y + 12, _tip.AutoPopDelay);
            _shownOn = control;
        }

        public void HideToolTip()
        {
            if (_shownOn != null && !_shownOn.IsDisposed) _tip.Hide(_shownOn);
            _shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _tip.Dispose();
            base.Dispose(disposing);
        }
    }
}

/*
 * Shows custom tooltips for registered ribbon tools: hovering a registered tool while the ribbon's
 * form has focus starts a one-second delay timer, whose tick shows a SpecialToolTipForm under the
 * tool and starts a twenty-second auto-hide timer. Leaving any element or clicking a tool stops
 * both timers, hides a shown tooltip and forgets the hovered tool. Registrations live in a
 * dictionary keyed by tool Key, while _enteredTool and _isToolTipShown carry the hover state
 * between the ribbon handlers and the timer ticks.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using System.Drawing;
using System.Windows.Forms;

namespace Pridenia.PBS.Infrastructure.Interface.SpecialControls
{
    /// <summary>
    /// Defines a manager responsible for Ribbon Special Tool Tip.
    /// Don't use this directly from UI.
    /// This class is intended to use by the UtraRibbon owner form's properties.
    /// </summary>
    public class RibbonSpecialToolTipManager
    {

        #region Constructor for size of the popup window

        /// <summary>
        /// Initializes a new instance of the RibbonSpecialToolTipManager class.
        /// </summary>
        /// <param name="ribbonControl">The ultra ribbon.</param>
        public RibbonSpecialToolTipManager(UltraToolbarsManager ribbonControl)
        {
            // The handlers subscribed here are the only code that starts the timers.
            _ribbonControl = ribbonControl;
            _ribbonControl.MouseEnterElement += new UIElementEventHandler(_ribbonControl_MouseEnterElement);
            _ribbonControl.MouseLeaveElement += new UIElementEventHandler(_ribbonControl_MouseLeaveElement);
            _ribbonControl.ToolClick += new ToolClickEventHandler(_ribbonControl_ToolClick);

            _toolTable = new Dictionary<string, SpecialToolTipInfo>();

            // Both are WinForms timers, so their ticks run on the UI thread alongside the ribbon
            // events.
            _delayTimer = new Timer();
            _delayTimer.Interval = DEFAULT_DELAY;
            _delayTimer.Tick += new EventHandler(_delayTimer_Tick);

            _autoPopTimer = new Timer();
            _autoPopTimer.Interval = DEFAULT_AUTOPOP;
            _autoPopTimer.Tick += new EventHandler(_autoPopTimer_Tick);

            _window = new SpecialToolTipForm();
        }

        #endregion

        #region AddRibbonTool method
        /// <summary>
        /// Adds a ribbon tool.
        /// </summary>
        /// <param name="ribbonTool">The ribbon tool which needs the tooltip.</param>
        /// <param name="info">The special tooltip info.</param>
        public void AddRibbonTool(ToolBase ribbonTool, SpecialToolTipInfo info)
        {
            if (ribbonTool == null)
                return;

            if (info == null)
                return;

            // Null tools or infos are ignored; registering a key again replaces its info rather
            // than throwing.
            _toolTable[ribbonTool.Key] = info;
        }
        #endregion

        #region RemoveRibbonTool method
        /// <summary>
        /// Removes a ribbon tool.
        /// </summary>
        /// <param name="ribbonTool">The ribbon tool which was added.</param>
        public void RemoveRibbonTool(ToolBase ribbonTool)
        {
            if (_toolTable.ContainsKey(ribbonTool.Key))
                _toolTable.Remove(ribbonTool.Key);
        }
        #endregion

        #region Ribbon events
        private void _ribbonControl_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Elements that do not belong to a tool yield null and are skipped.
            ToolBase tool = (ToolBase)e.Element.GetContext(typeof(ToolBase));

            if (tool == null)
                return;

            // When the ribbon is docked in a form that does not contain focus, no tooltip starts;
            // other containers skip this check.
            if (_ribbonControl.DockWithinContainer is Form && !((Form)_ribbonControl.DockWithinContainer).ContainsFocus)
                return;

            SpecialToolTipInfo info = null;

            if (!_toolTable.TryGetValue(tool.Key, out info))
                return;

            // A registered tool gets no tooltip while its info's IsToolTipShown is false.
            if (!info.IsToolTipShown)
                return;

            _enteredTool = tool;
            // The tooltip appears only if the delay tick fires before a leave or click stops this
            // timer.
            _delayTimer.Start();
        }

        private void _ribbonControl_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            StopToolTip();
        }

        private void _ribbonControl_ToolClick(object sender, ToolClickEventArgs e)
        {
            StopToolTip();
        }
        #endregion

        #region Stop/Show/Hide ToolTip
        private void StopToolTip()
        {
            _delayTimer.Stop();
            _autoPopTimer.Stop();

            // Hides only when a tooltip is up, then clears _enteredTool so ShowToolTip has nothing
            // to show until the next hover.
            if (_isToolTipShown)
                HideToolTip();

            _enteredTool = null;
        }

        private void ShowToolTip()
        {
            if (_enteredTool == null)
                return;

            // A tool without a UI element has no bounds to place the window against.
            if (_enteredTool.UIElement == null)
                return;

            SpecialToolTipInfo info = null;

            if (!_toolTable.TryGetValue(_enteredTool.Key, out info))
                return;

            // Get the position
            Point p = new Point(_enteredTool.Bounds.X, _enteredTool.UIElement.AccessibilityInstanceResolved.Bounds.Bottom);
            // The window is placed at the tool's left edge and the bottom of its accessible
            // bounds, with the element height plus one and the constant 4 passed along.
            _window.ShowSpecialToolTip(info, p, 4, _enteredTool.UIElement.AccessibilityInstanceResolved.Bounds.Height + 1);
            _isToolTipShown = true;
            _autoPopTimer.Start();
        }

        private void HideToolTip()
        {
            if (_enteredTool == null)
                return;

            SpecialToolTipInfo info = null;

            // Hiding happens only while the hovered tool is still registered; otherwise the window
            // and _isToolTipShown are left unchanged.
            if (!_toolTable.TryGetValue(_enteredTool.Key, out info))
                return;

            _window.HideSpecialToolTip();
            _isToolTipShown = false;
        }
        #endregion

        #region Delay, Autopop timer ticks
        private void _delayTimer_Tick(object sender, EventArgs e)
        {
            // Each timer stops itself on its first tick, so neither tick repeats on its own.
            _delayTimer.Stop();
            ShowToolTip();
        }

        private void _autoPopTimer_Tick(object sender, EventArgs e)
        {
            _autoPopTimer.Stop();
            HideToolTip();
        }
        #endregion

        #region Fields
        private Dictionary<string, SpecialToolTipInfo> _toolTable;
        private Timer _delayTimer;
        private Timer _autoPopTimer;
        private UltraToolbarsManager _ribbonControl;
        private ToolBase _enteredTool;
        private SpecialToolTipForm _window;
        private bool _isToolTipShown;

        private const int DEFAULT_DELAY = 1000;
        private const int DEFAULT_AUTOPOP = 20000;
        #endregion
    }
}

/*
 * Hosts trend views in a panel, each view wrapped in a collapsible titled group box, and a flow
 * layout arranges the boxes in one or two columns. Show builds the wrapper, records the
 * view-to-wrapper pair in _currentSmartParts and the wrapper in _controlList, then hands the
 * wrapper to the CAB composer, which calls back into OnShow, OnActivate and OnClose. Hide, Close,
 * Activate and ApplySmartPartInfo first map a view to its wrapper, so the composer is given
 * wrappers. _specialOrderList is a column-first reordering of _controlList that SetTrendAlignMode
 * can apply.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Collections.ObjectModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Drawing.Design;
using System.Drawing;
using Infragistics.Win.Layout;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Practices.CompositeUI;
using System.Windows.Forms.Design.Behavior;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    [Designer(typeof(TrendWorkspace.TrendWorkspaceDesigner), typeof(IDesigner)),
     DesignerCategory("Code"),
     Docking(DockingBehavior.Ask),
     ToolboxBitmap(typeof(TrendWorkspace), @"FlowWorkspace")]
    public class TrendWorkspace : Panel, IComposableWorkspace<Control, SmartPartInfo>
    {
        /// <summary>
        /// Keeps the CAB list of shown parts and the active part; it receives wrappers and calls
        /// back into the protected On* methods.
        /// </summary>
        private WorkspaceComposer<Control, SmartPartInfo> _composer;
        private UltraFlowLayoutManager _flowLayout = new UltraFlowLayoutManager();
        /// <summary>
        /// Maps each shown view to the group box that wraps it; GetCurrentControl uses it to turn a
        /// view into its wrapper.
        /// </summary>
        private Dictionary<Control, Control> _currentSmartParts = new Dictionary<Control, Control>();
        /// <summary>
        /// Divisor used by SetControlWidth; SetTrendAlignMode only ever sets 1 or 2.
        /// </summary>
        private int _columnCount = 1;
        /// <summary>
        /// True while the panel's child order matches _controlList, which lets ReOrder skip
        /// rebuilding the original order.
        /// </summary>
        private bool _isOrderOriginal = true;

        /// <summary>
        /// Wrappers in the order they were shown; this is the original order and the source of the
        /// special order.
        /// </summary>
        private List<Control> _controlList = new List<Control>();
        /// <summary>
        /// Column-first interleaving of _controlList built by SetupSpecialOrderList; see that
        /// method for an example.
        /// </summary>
        private List<Control> _specialOrderList = new List<Control>();
        /// <summary>
        /// Set by Dispose so that ControlDisposed ignores child disposals while the workspace
        /// itself is torn down.
        /// </summary>
        private bool _isDisposing = false;

        public TrendWorkspace()
        {
            _composer = new WorkspaceComposer<Control, SmartPartInfo>(this);
            // Rows are filled left to right and wrap, with a 15-pixel gap between items that
            // SetControlWidth subtracts from each width.
            _flowLayout.ContainerControl = this;
            _flowLayout.VerticalAlignment = DefaultableFlowLayoutAlignment.Near;
            _flowLayout.HorizontalAlignment = DefaultableFlowLayoutAlignment.Near;
            _flowLayout.Orientation = Orientation.Horizontal;
            _flowLayout.WrapItems = true;
            _flowLayout.HorizontalGap = 15;
            DoubleBuffered = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Set before base.Dispose, which disposes the child controls and so raises
            // ControlDisposed for each of them; the flag keeps those calls from closing parts
            // through the composer during teardown.
            _isDisposing = disposing;
            base.Dispose(disposing);
        }

        #region Private Members

        /// <summary>
        /// Hooked on views (in Show) and on wrappers (in OnShow). For a view, its map and list
        /// entries are dropped and its wrapper is force-closed instead. A wrapper is not a key, so
        /// it is force-closed directly. The special order is then rebuilt from _controlList.
        /// </summary>
        private void ControlDisposed(object sender, EventArgs e)
        {
            Control smartPart = sender as Control;

            if (!_isDisposing && smartPart != null)
            {
                Control wrapper;
                if (_currentSmartParts.TryGetValue(smartPart, out wrapper))
                {
                    Forget(smartPart, wrapper);
                    smartPart = wrapper;
                }
                _composer.ForceClose(smartPart);
                SetupSpecialOrderList();
            }
        }

        private void FireSmartPartActivated(object smartPart)
        {
            if (SmartPartActivated != null)
                SmartPartActivated(this, new WorkspaceEventArgs(smartPart));
        }

        /// <summary>
        /// The first child is the earliest wrapper in the panel's current child order; an empty
        /// panel activates nothing.
        /// </summary>
        private void ActivateTopmost()
        {
            if (Controls.Count == 0)
                return;

            Activate(Controls[0]);
        }

        #endregion Private Members

        #region protected members - IComposableWorkspace Members

        /// <summary>
        /// Makes the wrapper visible again if OnHide hid it, then shows it.
        /// </summary>
        protected virtual void OnActivate(Control smartPart)
        {
            if (smartPart.Visible != true)
                smartPart.Visible = true;

            smartPart.Show();
        }

        /// <summary>
        /// No-op. The header title is set only once, when ExecuteSmartPartInfo builds the wrapper,
        /// so applying new info after Show does not change it.
        /// </summary>
        protected virtual void OnApplySmartPartInfo(Control smartPart, SmartPartInfo smartPartInfo)
        {
        }

        /// <summary>
        /// The Disposed handler is removed so that a later disposal of this wrapper no longer
        /// reaches ControlDisposed. The first remaining child then becomes active.
        /// </summary>
        protected virtual void OnClose(Control smartPart)
        {
            Controls.Remove(smartPart);

            smartPart.Disposed -= new EventHandler(ControlDisposed);

            ActivateTopmost();
        }

        protected virtual void OnHide(Control smartPart)
        {
            smartPart.Visible = false;
        }

        /// <summary>
        /// Called by the composer with the wrapper. This Disposed hook belongs to the wrapper and
        /// is separate from the view's hook added in Show.
        /// </summary>
        protected virtual void OnShow(Control smartPart, SmartPartInfo smartPartInfo)
        {
            Controls.Add(smartPart);

            smartPart.Disposed += new EventHandler(ControlDisposed);

            Activate(smartPart);
        }

        protected virtual void OnSmartPartActivated(WorkspaceEventArgs e)
        {
            if (SmartPartActivated != null)
                SmartPartActivated(this, e);
        }

        protected void OnSmartPartClosing(WorkspaceCancelEventArgs e)
        {
            if (SmartPartClosing != null)
                SmartPartClosing(this, e);
        }

        /// <summary>
        /// Converts any ISmartPartInfo into the plain SmartPartInfo used by this workspace.
        /// </summary>
        protected virtual SmartPartInfo OnConvertFrom(ISmartPartInfo source)
        {
            return SmartPartInfo.ConvertTo<SmartPartInfo>(source);
        }

        #endregion protected members - IComposableWorkspace Members

        #region IComposableWorkspace<Control,SmartPartInfo> members

        /// <summary>
        /// The explicit interface members only forward to the protected virtual methods above,
        /// which are the ones a subclass overrides.
        /// </summary>
        void IComposableWorkspace<Control, SmartPartInfo>.OnActivate(Control smartPart)
        {
            OnActivate(smartPart);
        }

        void IComposableWorkspace<Control, SmartPartInfo>.OnApplySmartPartInfo(Control smartPart, SmartPartInfo smartPartInfo)
        {
            OnApplySmartPartInfo(smartPart, smartPartInfo);
        }

        void IComposableWorkspace<Control, SmartPartInfo>.OnClose(Control smartPart)
        {
            OnClose(smartPart);
        }

        void IComposableWorkspace<Control, SmartPartInfo>.OnHide(Control smartPart)
        {
            OnHide(smartPart);
        }

        void IComposableWorkspace<Control, SmartPartInfo>.OnShow(Control smartPart, SmartPartInfo smartPartInfo)
        {
            OnShow(smartPart, smartPartInfo);
        }

        void IComposableWorkspace<Control, SmartPartInfo>.RaiseSmartPartActivated(WorkspaceEventArgs e)
        {
            OnSmartPartActivated(e);
        }

        void IComposableWorkspace<Control, SmartPartInfo>.RaiseSmartPartClosing(WorkspaceCancelEventArgs e)
        {
            OnSmartPartClosing(e);
        }

        SmartPartInfo IComposableWorkspace<Control, SmartPartInfo>.ConvertFrom(ISmartPartInfo source)
        {
            return OnConvertFrom(source);
        }

        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;

        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;

        #endregion IComposableWorkspace<Control,SmartPartInfo> members

        #region IWorkspace Members

        ReadOnlyCollection<object> IWorkspace.SmartParts
        {
            get { return _composer.SmartParts; }
        }

        object IWorkspace.ActiveSmartPart
        {
            get { return _composer.ActiveSmartPart; }
        }

        /// <summary>
        /// The info is cast with as, so it must be a SmartPartInfo for the title to be read. The
        /// pair is recorded, the wrapper appended and sized, and the special order rebuilt, all
        /// before the composer shows the wrapper. Showing the same view twice throws
        /// ArgumentException from the dictionary Add.
        /// </summary>
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            Control control = ExecuteSmartPartInfo(smartPart as Control, smartPartInfo as SmartPartInfo);
            _currentSmartParts.Add(smartPart as Control, control);
            _controlList.Add(control);
            (smartPart as Control).Disposed += new EventHandler(ControlDisposed);

            SetControlWidth(control);
            SetupSpecialOrderList();

            _composer.Show(control, smartPartInfo);
        }

        /// <summary>
        /// Uses a new default SmartPartInfo for the header.
        /// </summary>
        public void Show(object smartPart)
        {
            Show(smartPart, new SmartPartInfo());
        }

        public void Hide(object smartPart)
        {
            Control control = GetCurrentControl(smartPart) as Control;
            _composer.Hide(control);
        }

        /// <summary>
        /// Forget runs before the composer closes the wrapper, so disposing the view afterwards no
        /// longer reaches ControlDisposed.
        /// </summary>
        public void Close(object smartPart)
        {
            Control control = GetCurrentControl(smartPart) as Control;
            Forget(smartPart as Control, control);
            _composer.Close(control);
            SetupSpecialOrderList();
        }

        /// <summary>
        /// Drops a view and its wrapper from both lists and unhooks them, for a view that is
        /// closed or disposed.
        /// </summary>
        private void Forget(Control smartPart, Control control)
        {
            _currentSmartParts.Remove(smartPart);
            smartPart.Disposed -= new EventHandler(ControlDisposed);
            _controlList.Remove(control);
            if ((control as UltraExpandableGroupBox) != null)
            {
                (control as UltraExpandableGroupBox).MouseClick -= new MouseEventHandler(expBox_MouseClick);
            }
        }

        /// <summary>
        /// Accepts either a view or its wrapper; GetCurrentControl resolves both to the wrapper.
        /// </summary>
        public void Activate(object smartPart)
        {
            _composer.Activate(GetCurrentControl(smartPart));
        }

        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            _composer.ApplySmartPartInfo(GetCurrentControl(smartPart), smartPartInfo);
        }

        #endregion IWorkspace Members

        /// <summary>
        /// Injected by CAB through ServiceDependency and passed on to the composer.
        /// </summary>
        [ServiceDependency]
        public WorkItem WorkItem
        {
            set { _composer.WorkItem = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReadOnlyCollection<Control> SmartParts
        {
            get
            {
                // Copies the composer's parts into a Control array. These are the wrappers, not
                // the views.
                Control[] smartParts = new System.Windows.Forms.Control[_composer.SmartParts.Count];
                _composer.SmartParts.CopyTo(smartParts, 0);

                return new ReadOnlyCollection<Control>(smartParts);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control ActiveSmartPart
        {
            get { return _composer.ActiveSmartPart as Control; }
        }

        /// <summary>
        /// Recomputes the width of every wrapper for the new panel width. Layout is suspended while
        /// all the widths change.
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            this.SuspendLayout();
            foreach (var control in _controlList)
            {
                SetControlWidth(control);
            }
            this.ResumeLayout();
            base.OnResize(eventargs);
        }

        /// <summary>
        /// A wrapper is a direct child and is returned as it is. Anything else is looked up as a
        /// view, and a view that is not in the map throws KeyNotFoundException.
        /// </summary>
        private object GetCurrentControl(object smartPart)
        {
            Control currentPart = smartPart as Control;
            Control rtVal = currentPart;
            if (!Controls.Contains(currentPart))
            {
                rtVal = _currentSmartParts[currentPart];
            }
            return rtVal;
        }

        /// <summary>
        /// Nests the view as group box, then group box panel, then UltraPanel client area, with the
        /// view docked to fill. The box is 22 pixels taller than the view to leave room for the
        /// header; for example, a 200-pixel view gives a 222-pixel box.
        /// </summary>
        private Control ExecuteSmartPartInfo(Control smartPart, SmartPartInfo smartPartInfo)
        {
            smartPart.BackColor = Color.Transparent;
            smartPart.Dock = DockStyle.Fill;
            UltraExpandableGroupBox expGroup = new UltraExpandableGroupBox();
            expGroup.StyleSetName = "ContentItemAreaGroupBox";
            expGroup.WrapText = false;
            expGroup.HeaderAppearance.TextTrimming = TextTrimming.Word;
            UltraExpandableGroupBoxPanel expBoxP = new UltraExpandableGroupBoxPanel();
            UltraPanel uPanel = new UltraPanel();
            expGroup.Controls.Add(expBoxP);
            expBoxP.Controls.Add(uPanel);
            expGroup.Text = smartPartInfo.Title;
            expGroup.Height = smartPart.Height + 22;
            expGroup.ShowFocus = false;
            expGroup.MouseClick += new MouseEventHandler(expBox_MouseClick);
            expBoxP.Dock = DockStyle.Fill;
            uPanel.Dock = DockStyle.Fill;
            uPanel.StyleSetName = "ContentItemArea";
            uPanel.ClientArea.Controls.Add(smartPart);

            return expGroup;
        }

        /// <summary>
        /// Toggles expansion only when the click lands inside the header element that holds mouse
        /// capture, so clicks in the content do not collapse the box. An expanded box is then
        /// scrolled into view.
        /// </summary>
        private void expBox_MouseClick(object sender, MouseEventArgs e)
        {
            UltraExpandableGroupBox expBox = sender as UltraExpandableGroupBox;
            if (expBox.UIElement.ElementWithMouseCapture as GroupBoxHeaderUIElement != null)
            {
                if ((expBox.UIElement.ElementWithMouseCapture as GroupBoxHeaderUIElement).Rect.Contains(e.Location))
                {
                    expBox.Expanded = !expBox.Expanded;
                }
            }

            if (expBox.Expanded)
            {
                this.ScrollControlIntoView(expBox);
            }

        }

        private void ResizeAll()
        {
            foreach (var control in _controlList)
            {
                SetControlWidth(control);
            }
        }

        /// <summary>
        /// Width is (panel width − 40) / columns − gap. For a 1000-pixel panel, one column gives
        /// 960 − 15 = 945. Two columns give 480 − 15 = 465, and two boxes plus one gap (945) fit in
        /// a row.
        /// </summary>
        private void SetControlWidth(Control control)
        {
            control.Width = ((Width - 40) / _columnCount) - _flowLayout.HorizontalGap;
        }

        private void ReOrder(bool originalOrder)
        {
            // Does nothing when the original order is already in effect, since views are added and
            // removed in that order. The special order is applied again, as it is rebuilt when a
            // view is shown or closed.
            if (_isOrderOriginal && originalOrder)
                return;

            // All children are detached and then reattached in list order, so the panel's child
            // order ends up matching the list.
            List<Control> list = originalOrder ? _controlList : _specialOrderList;
            foreach (var control in list)
            {
                control.Parent = null;
            }
            foreach (var control in list)
            {
                control.Parent = this;
            }

            _isOrderOriginal = originalOrder;
        }

        /// <summary>
        /// Interleaves the first half, rounded up, with the second half, so a two-column flow that
        /// fills row by row reads down each column. With A B C D E, count is 3 and the result is A
        /// D B E C. This lays out as rows A D, B E and C, giving a left column of A B C and a right
        /// column of D E.
        /// </summary>
        private void SetupSpecialOrderList()
        {
            _specialOrderList.Clear();
            int count = _controlList.Count / 2;
            if ((_controlList.Count % 2) != 0)
            {
                count++;
            }
            for (int i = 0; i < count; i++)
            {
                _specialOrderList.Add(_controlList[i]);
                if (_controlList.Count > (i + count))
                {
                    _specialOrderList.Add(_controlList[i + count]);
                }
            }
        }

        /// <summary>
        /// The column count is set before ResizeAll because SetControlWidth reads it. Reordering
        /// happens while layout is suspended, and the flow layout runs once at the end.
        /// </summary>
        private void AlignControls(int columnCount, bool originalOrder)
        {
            this.SuspendLayout();
            _columnCount = columnCount;
            ResizeAll();
            ReOrder(originalOrder);
            this.ResumeLayout();
            _flowLayout.PerformLayout();
        }

        /// <summary>
        /// OneColumn and TwoColumnsLeftRight keep show order, so two columns fill row by row.
        /// TwoColumnsTopDown uses the special order to fill column by column. Any other value
        /// leaves the layout unchanged.
        /// </summary>
        public void SetTrendAlignMode(TrendAlignMode alignMode)
        {
            switch (alignMode)
            {
                case TrendAlignMode.OneColumn:
                    AlignControls(1, true);
                    break;
                case TrendAlignMode.TwoColumnsLeftRight:
                    AlignControls(2, true);
                    break;
                case TrendAlignMode.TwoColumnsTopDown:
                    AlignControls(2, false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Designer for to provide visual feedback
        /// </summary>
        class TrendWorkspaceDesigner : ControlDesigner
        {
            /// <summary>
            /// Draws a dashed border and three stacked boxes filled with the back color into a
            /// bitmap, then copies the bitmap onto the design surface. Each box is (height − 1) / 3
            /// − 12 − 3 pixels tall. For a 300-pixel control that is 99 − 15 = 84, with the boxes
            /// starting at y = 5, 94 and 183.
            /// </summary>
            protected override void OnPaintAdornments(PaintEventArgs pe)
            {
                Bitmap buffer = new Bitmap(Control.Width, Control.Height);
                Graphics g = Graphics.FromImage(buffer);
                using (Pen borderPen = new Pen(Control.ForeColor))
                {
                    borderPen.DashStyle = DashStyle.Dash;
                    using (Brush fillBrush = new SolidBrush(Control.ForeColor))
                    {
                        Rectangle borderRect = Control.ClientRectangle;
                        borderRect.Height -= 1;
                        borderRect.Width -= 1;
                        g.DrawRectangle(borderPen, borderRect);

                        Color[] backColors = new Color[] { Control.BackColor, Control.BackColor, Control.BackColor };

                        borderPen.DashStyle = DashStyle.Solid;

                        int numBoxes = backColors.Length;
                        Size innerRect = new Size(borderRect.Width - 10, ((borderRect.Height / numBoxes)) - (4 * numBoxes) - numBoxes);
                        for (int i = 1; i <= numBoxes; i++)
                        {
                            #region draw
                            Rectangle curRect = new Rectangle(new Point(borderRect.X + 5, (borderRect.Y + i*5) + (i - 1) * innerRect.Height), innerRect);

                            g.DrawRectangle(borderPen, curRect);
                            using (Brush b = new SolidBrush(backColors[i - 1]))
                            {
                                // The fill starts one pixel right and down and is one pixel
                                // narrower and shorter, so it stays inside the solid outline.
                                g.FillRectangle(b, new Rectangle(++curRect.X, ++curRect.Y, --curRect.Width, --curRect.Height));
                            }
                            #endregion draw
                        }
                    }
                }
                pe.Graphics.DrawImage(buffer, 0, 0);
            }

            /// <summary>
            /// Reports no drop effect, and OnDragDrop is empty, so drops onto the workspace in the
            /// designer are ignored.
            /// </summary>
            protected override void OnGiveFeedback(GiveFeedbackEventArgs e)
            {
                base.OnGiveFeedback(new GiveFeedbackEventArgs(DragDropEffects.None, e.UseDefaultCursors));
            }

            protected override void OnDragDrop(DragEventArgs de)
            {
            }
        }
    }
}

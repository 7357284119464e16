using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Collections.ObjectModel;
using System.Windows.Forms.Design;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Helper;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;

namespace Pridenia.PBS.Infrastructure.Library.UI
{
    /// <summary>
    /// Define a Workspace for displaying controls by flow
    /// </summary>
    [DesignerCategory("Code")]
    [Designer(typeof(FlowWorkspaceDesigner),typeof(IDesigner))]
    [Docking(DockingBehavior.Ask)]
    [ToolboxBitmap(typeof(FlowWorkspace), "FlowWorkspace")]
    public class FlowWorkspace : Panel, IComposableWorkspace<Control, FlowSmartPartInfo>
    {
        /// <summary>
        /// The layout manager arranges the workspace children in a single vertical column from the
        /// top left, with no wrapping.
        /// </summary>
        UltraFlowLayoutManager       _flowLayout = new UltraFlowLayoutManager();
        SpecialToolTip               _specialToolTip = new SpecialToolTip();
        WorkspaceComposer<Control, FlowSmartPartInfo>  _composer;
        bool _isDisposing; // True if the workspace is being disposed.

        /// <summary>
        /// Maps each shown smart part to the control actually added to the workspace: the group
        /// box, the coloured frame or the smart part itself.
        /// </summary>
        private Dictionary<Control, Control> _currentSmartParts = new Dictionary<Control, Control>();
        /// <summary>
        /// Group boxes that follow the one-open-at-a-time rule; independently expanding groups are
        /// never added here.
        /// </summary>
        private List<UltraExpandableGroupBox> _expandBoxs = new List<UltraExpandableGroupBox>();
        /// <summary>
        /// Coloured frames that HighlightPanels recolours; each one holds its inner panel as the
        /// first control of its client area.
        /// </summary>
        private List<UltraPanel> _coloredPanels = new List<UltraPanel>();

        /// <summary>
        /// The default constructor.
        /// </summary>
        public FlowWorkspace()
        {
            _composer = new WorkspaceComposer<Control, FlowSmartPartInfo>(this);
            _flowLayout.ContainerControl = this;
            _flowLayout.VerticalAlignment = DefaultableFlowLayoutAlignment.Near;
            _flowLayout.HorizontalAlignment = DefaultableFlowLayoutAlignment.Near;
            _flowLayout.Orientation = Orientation.Vertical;
            _flowLayout.WrapItems = false;
            _flowLayout.HorizontalGap = 15;
            this.ExpandableOffset = 10;
            this.SmartPartWidth = 350;
            
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Gets or sets the WorkItem associated with this workspace.
        /// </summary>
        [ServiceDependency]
        public WorkItem WorkItem
        {
            set { _composer.WorkItem = value; }
        }

        /// <summary>
        /// Disposes the workspace.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> if disposing.</param>
        protected override void Dispose(bool disposing)
        {
            // Set before the base disposes the children, so ControlDisposed skips ForceClose for
            // each child while the whole workspace is torn down.
            _isDisposing = disposing; // allow a perf improvement if the window is being closed.
            base.Dispose(disposing);
        }
        private void ControlDisposed(object sender, EventArgs e)
        {
            Control c = sender as Control;
            if (!_isDisposing && c != null)
            {
                // A smart part disposed from outside is closed through the composer so that its
                // records of shown and active parts stay in step.
                _composer.ForceClose(c);
            }
        }

        #region Event raising

        /// <summary>
        /// Raises the SmartPartActivated event when a SmartPart is activated.
        /// </summary>
        private void FireSmartPartActivated(object smartPart)
        {
            if (SmartPartActivated != null)
            {
                SmartPartActivated(this, new WorkspaceEventArgs(smartPart));
            }
        }
        #endregion

        /// <summary>
        /// Sets the focus to the most recent window.
        /// </summary>
        private void ActivateTopmost()
        {
            // Controls[0] is the front of the z-order; with no children left, nothing is
            // activated.
            if (Controls.Count != 0 )
            {
                Activate(Controls[0]);
            }
        }

        /// <summary>
        /// Triggered by the composer - defers to the override
        /// </summary>
        void IComposableWorkspace<Control, FlowSmartPartInfo>.OnActivate(Control smartPart)
        {
            OnActivate(smartPart);
        }
        /// <summary>
        /// Override in a subclass to handle the activation of SmartParts
        /// </summary>
        protected virtual void OnActivate(Control smartPart)
        {
            // Hide only clears Visible, so a hidden part has to be made visible again before it is
            // shown.
            if (smartPart.Visible == false)
            {
                smartPart.Visible = true;
            }
            smartPart.Show();
        }

        /// <summary>
        /// Triggered by the composer - defers to the override
        /// </summary>
        void IComposableWorkspace<Control, FlowSmartPartInfo>.OnApplySmartPartInfo(Control smartPart, FlowSmartPartInfo smartPartInfo)
        {
            OnApplySmartPartInfo(smartPart, smartPartInfo);
        }
        /// <summary>
        /// Override in a subclass to apply the SmartPart options
        /// </summary>
        protected virtual void OnApplySmartPartInfo(Control smartPart, FlowSmartPartInfo smartPartInfo)
        {
        }

        /// <summary>
        /// Triggered by the composer - defers to the override
        /// </summary>
        void IComposableWorkspace<Control, FlowSmartPartInfo>.OnClose(Control smartPart)
        {
            OnClose(smartPart);
        }
        /// <summary>
        /// Override in a subclass to handle closing of the SmartParts
        /// </summary>
        protected virtual void OnClose(Control smartPart)
        {
            this.Controls.Remove(smartPart);
            smartPart.Disposed -= new EventHandler(this.ControlDisposed);
            ActivateTopmost();
        }

        /// <summary>
        /// Triggered by the composer - defers to the override
        /// </summary>
        void IComposableWorkspace<Control, FlowSmartPartInfo>.OnHide(Control smartPart)
        {
            OnHide(smartPart);
        }
        /// <summary>
        /// Override in a subclass to handle the hiding of the SmartParts
        /// </summary>
        protected virtual void OnHide(Control smartPart)
        {
            smartPart.Visible = false;
        }

        /// <summary>
        /// Triggered by the composer - defers to the override
        /// </summary>
        void IComposableWorkspace<Control, FlowSmartPartInfo>.OnShow(Control smartPart, FlowSmartPartInfo smartPartInfo)
        {
            OnShow(smartPart, smartPartInfo);
        }
        /// <summary>
        /// Override in a subclass to handle showing of the SmartParts
        /// </summary>
        protected virtual void OnShow(Control smartPart, FlowSmartPartInfo smartPartInfo)
        {
            // Index -1 or less keeps the default position; a larger index moves the part within
            // the child order and so within the vertical flow.
            Controls.Add(smartPart);
            if (smartPartInfo.Index > -1)
            {
                Controls.SetChildIndex(smartPart, smartPartInfo.Index);
            }
            smartPart.Disposed += new EventHandler(this.ControlDisposed);
            Activate(smartPart);
            // The tooltip is only attached when ShowToolTip is set and the info carries tooltip
            // data; an expandable group may have filled that data in from an IFunctionBox.
            if (ShowToolTip && smartPartInfo.SpecialToolTipInfo != null)
            {
                _specialToolTip.SetSpecialToolTip(smartPart, smartPartInfo.SpecialToolTipInfo);
            }
        }

        /// <summary>
        /// Triggered by the composer - defers to the override
        /// </summary>
        void IComposableWorkspace<Control, FlowSmartPartInfo>.RaiseSmartPartActivated(WorkspaceEventArgs e)
        {
            OnSmartPartActivated(e);
        }
        /// <summary>
        /// See <see cref="WorkspaceComposer{TBaseSmartPart, TSmartPartInfo}.RaiseSmartPartActivated"/>.
        /// </summary>
        protected virtual void OnSmartPartActivated(WorkspaceEventArgs e)
        {
            if (SmartPartActivated != null)
            {
                SmartPartActivated(this, e);
            }
        }

        /// <summary>
        /// Triggered by the composer - defers to the override
        /// </summary>
        void IComposableWorkspace<Control, FlowSmartPartInfo>.RaiseSmartPartClosing(WorkspaceCancelEventArgs e)
        {
            OnSmartPartClosing(e);
        }
        /// <summary>
        /// See <see cref="WorkspaceComposer{TBaseSmartPart, TSmartPartInfo}.RaiseSmartPartClosing"/>.
        /// </summary>
        protected void OnSmartPartClosing(WorkspaceCancelEventArgs e)
        {
            if (SmartPartClosing != null)
            {
                SmartPartClosing(this, e);
            }
        }

        /// <summary>
        /// Triggered by the composer - defers to the override
        /// </summary>
        FlowSmartPartInfo IComposableWorkspace<Control, FlowSmartPartInfo>.ConvertFrom(ISmartPartInfo source)
        {
            return OnConvertFrom(source);
        }
        /// <summary>
        /// Converts from a ISmartPartInfo implementation to a TSmartPartInfo.
        /// </summary>
        /// <param name="source">The source object to convert.</param>
        /// <returns>The converted object.</returns>
        protected virtual FlowSmartPartInfo OnConvertFrom(ISmartPartInfo source)
        {
            return SmartPartInfo.ConvertTo<FlowSmartPartInfo>(source);
        }

        #region Public events

        ///<summary>
        /// Occurs when a smart part (for example smart part) is closing.
        /// This event is cancelable.</summary>
        ///<remarks>
        ///Attach to this event to know when the user is trying to close the
        ///smart part.
        ///</remarks>
        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;

        /// <summary>
        /// Occurs when a smart part (for example a view) is activated.
        /// </summary>
        /// <remarks>
        /// This event will be raised when the smart part is activated through
        /// the <see cref="WorkspaceComposer{TBaseSmartPart, TSmartPartInfo}"/> object, otherwise it might go unnoticed following an
        /// activation made outside the composer.
        /// </remarks>
        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;
        #endregion

        #region IComposableWorkspace members
        ReadOnlyCollection<object> IWorkspace.SmartParts
        {
            get { return _composer.SmartParts; }
        }
        
        /// <summary>
        /// Gets all of the SmartParts (for example SmartPart) that are shown in the workspace.
        /// </summary>
        /// <value>A <see cref="ReadOnlyCollection{T}"/> object.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReadOnlyCollection<Control> SmartParts
        {
            get
            {
                Control[] ctrls = new Control[_composer.SmartParts.Count];
                _composer.SmartParts.CopyTo(ctrls, 0);
                return new ReadOnlyCollection<Control>(ctrls);
            }
        }

        object IWorkspace.ActiveSmartPart
        {
            get
            {
                return _composer.ActiveSmartPart;
            }
        }

        /// <summary>
        /// Gets the active SmartPart in the workspace.
        /// </summary>
        /// <remarks>
        /// Any of the SmartParts in the <see cref="SmartParts"/>, or null.
        /// </remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control ActiveSmartPart
        {
            get
            {
                return _composer.ActiveSmartPart as Control;
            }
        }

        /// <summary>
        /// Shows a SmartPart in the Workspace.
        /// </summary>
        /// <param name="smartPart">The SmartPart object to add.</param>
        /// <param name="smartPartInfo">A <see cref="FlowSmartPartInfo"/> that defines how the SmartPart will be shown.</param>
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {         
            // For a FlowSmartPartInfo the part is wrapped first and the wrapper is what gets
            // shown; any other info shows the control unwrapped and adds no map entry.
            Control control = smartPart as Control;
            if (smartPartInfo is FlowSmartPartInfo)
            {
                // A smart part that is already shown or hidden keeps its existing wrapper.
                if (!_currentSmartParts.TryGetValue(smartPart as Control, out control))
                {
                    control = ExecuteSmartPartInfo(smartPart as Control, (FlowSmartPartInfo)smartPartInfo);
                    _currentSmartParts.Add(smartPart as Control, control);
                }
            }
            // Resizing a shown control reruns the flow layout, so the following parts move up or
            // down.
            AttachResize(control);
            _composer.Show(control, smartPartInfo);
        }

        /// <summary>
        /// Shows a SmartPart in the Workspace.
        /// </summary>
        /// <param name="smartPart">A <see cref="SmartPart"/> object.</param>
        public void Show(object smartPart)
        {
            // UserControl display takes the default branch: no wrapper, only extra width.
            Show(smartPart, new FlowSmartPartInfo(FlowDisplayTypes.UserControl));
        }

        /// <summary>
        /// Hides the specified SmartPart (for example SmartPart) without closing it.
        /// </summary>
        /// <param name="smartPart">A SmartPart, page, or form.</param>
        public void Hide(object smartPart)
        {
            // Callers pass the original smart part, but the composer only knows the wrapper, so
            // the wrapper is looked up first.
            Control control = GetCurrentControl(smartPart) as Control;                
            DetachResize(control);
            _composer.Hide(control);
        }

        /// <summary>
        /// Closes the SmartPart (for example SmartPart), giving it the opportunity to cancel the action.
        /// </summary>
        /// <param name="smartPart">A <see cref="SmartPart"/> or page.</param>
        public void Close(object smartPart)
        {
            Control control = GetCurrentControl(smartPart) as Control;
            _composer.Close(control);
            // A cancelled close leaves the part shown with its wrapper and handlers in place.
            if (_composer.SmartParts.Contains(control))
            {
                return;
            }
            DetachResize(control);
            // The map entry is removed once the composer has closed the wrapper.
            _currentSmartParts.Remove(smartPart as Control);

            #region Specialized Display Details
            UltraExpandableGroupBox box = control as UltraExpandableGroupBox;
            if (box != null)
            {
                _expandBoxs.Remove(box);
                box.MouseClick -= expBox_MouseClick;
                box.ExpandedStateChanging -= expBox_ExpandedStateChanging;
                ((Control)smartPart).SizeChanged -= smartPart_SizeChanged;
                _specialToolTip.RemoveSpecialToolTip(box);
            }
            UltraPanel panel = control as UltraPanel;
            if (panel != null && _coloredPanels.Contains(panel))
            {
                _coloredPanels.Remove(panel);
            }

            #endregion
        }

        /// <summary>
        /// Sets the activation focus to the specified SmartPart.
        /// </summary>
        /// <param name="smartPart">A SmartPart or page.</param>
        public void Activate(object smartPart)
        {
            _composer.Activate(GetCurrentControl(smartPart));
        }

        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            _composer.ApplySmartPartInfo(smartPart, smartPartInfo);
        }
        #endregion

        #region Sizing Change Events

        protected void AttachResize(object smartPart)
        {
            if (smartPart is Control)
            {
                ((Control)smartPart).Resize += FlowWorkspace_Resize;
            }
        }
        protected void DetachResize(object smartPart)
        {
            if (smartPart is Control)
            {
                ((Control)smartPart).Resize -= FlowWorkspace_Resize;
            }
        }

        private void FlowWorkspace_Resize(object sender, EventArgs e)
        {
            _flowLayout.PerformLayout();
        }

        /// <summary>
        /// Returns the control itself when it is a direct child, otherwise its wrapper. Throws
        /// KeyNotFoundException for a part that is neither.
        /// </summary>
        private object GetCurrentControl(object smartPart)
        {
            Control control = smartPart as Control;
            Control retVal = control;
            if (!Controls.Contains(control))
            {
                retVal = _currentSmartParts[control];
            }
            return retVal;
        }

        #endregion


        #region SmartPart Handling
        private Control ExecuteSmartPartInfo(Control smartPart, FlowSmartPartInfo smartPartInfo)
        {
            smartPart.BackColor = Color.Transparent;
            // OverrideSmartPartWidth takes precedence when positive; otherwise SmartPartWidth (350
            // by default) is used, scaled up for display DPI.
            smartPart.Width = smartPartInfo.OverrideSmartPartWidth > 0 ? ScaleHelper.ScaleWidthUp(smartPartInfo.OverrideSmartPartWidth) : ScaleHelper.ScaleWidthUp(this.SmartPartWidth);
            FlowDisplayTypes displayStyle = smartPartInfo.DisplayStyle;

            switch (displayStyle)
            {
                case FlowDisplayTypes.ExpandableGroup:
                    UltraExpandableGroupBox expBox = new UltraExpandableGroupBox();
                    expBox.StyleSetName = "ContentItemAreaGroupBox";
                    UltraExpandableGroupBoxPanel expBoxPanel = new UltraExpandableGroupBoxPanel();
                    UltraPanel clientArea = new UltraPanel();
                    expBox.Controls.Add(expBoxPanel);
                    expBoxPanel.Controls.Add(clientArea);
                    expBox.Text = smartPartInfo.Title;
                    expBox.HeaderAppearance.Image = smartPartInfo.Image;
                    // The box is wider than the part by the offset and 22 units taller to leave
                    // room for the header. At 100% scaling with the default offset, a 350 x 200
                    // part gives a 360 x 222 box.
                    expBox.Size = new Size(smartPart.Width + ScaleHelper.ScaleWidthUp(this.ExpandableOffset), smartPart.Height + ScaleHelper.ScaleHeightUp(22));
                    // The Tag keeps a link from the wrapper back to the wrapped smart part.
                    expBox.Tag = smartPart;
                    expBox.ShowFocus = false;
                    expBox.MouseClick += expBox_MouseClick;
                    IFunctionBox functionBox = smartPart as IFunctionBox;
                    if (functionBox != null)
                    {
                        smartPartInfo.SpecialToolTipInfo = functionBox.SpecialToolTipInfo;
                        // This sets the title on the IFunctionBox tooltip object, which the
                        // tooltip info now also refers to.
                        functionBox.SpecialToolTipInfo.ToolTipTitle = smartPartInfo.Title;                        
                        functionBox.SetGroupBox(expBox);                        
                    }
                    expBoxPanel.Dock = DockStyle.Fill;
                    clientArea.Dock = DockStyle.Fill;
                    clientArea.StyleSetName = "ContentItemArea";
                    clientArea.ClientArea.Controls.Add(smartPart);
                    // The part grows by the offset less 5, so 5 units at the default offset of 10.
                    smartPart.Width += ScaleHelper.ScaleWidthUp(this.ExpandableOffset - 5);
                    smartPart.SizeChanged += smartPart_SizeChanged;
                    // Groups that follow the one-open rule start collapsed whatever
                    // ShowGroupExpandend says; only the others use it.
                    if (this.SingleExpand && smartPartInfo.IndependentExpand == false)
                    {
                        expBox.Expanded = false;
                        expBox.ExpandedStateChanging += expBox_ExpandedStateChanging;
                        _expandBoxs.Add(expBox);
                    }
                    else
                    {
                        expBox.Expanded = this.ShowGroupExpandend;
                    }
                    return expBox;
                case FlowDisplayTypes.Panel:                    
                    UltraPanel coloredPanel = new UltraPanel();
                    UltraPanel panel = new UltraPanel();

                    Functions.SetupPanelGuiDesign(coloredPanel, panel);

                    coloredPanel.AutoSize = true;
                    coloredPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    // The Tag keeps a link from the frame back to the wrapped smart part.
                    coloredPanel.Tag = smartPart;
                    _coloredPanels.Add(coloredPanel);

                    panel.AutoSize = true;
                    panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                    if (!string.IsNullOrEmpty(smartPartInfo.Title))
                    {
                        IFunctionBox functionBox2 = smartPart as IFunctionBox;
                        if (functionBox2 != null)
                        {
                            functionBox2.SpecialToolTipInfo.ToolTipTitle = smartPartInfo.Title;
                        }
                    }

                    coloredPanel.ClientArea.Controls.Add(panel);
                    panel.ClientArea.Controls.Add(smartPart);

                    return coloredPanel;
                default:
                    // An unwrapped part grows by the offset less 1, so 9 units at the default
                    // offset of 10.
                    smartPart.Width += ScaleHelper.ScaleWidthUp(this.ExpandableOffset - 1);
                    return smartPart;
            }
        }

        private void expBox_MouseClick(object sender, MouseEventArgs e)
        {
            UltraExpandableGroupBox box = sender as UltraExpandableGroupBox;
            // The click only toggles the box when the header element has the mouse capture and the
            // click falls inside the header rectangle.
            GroupBoxHeaderUIElement  headerEle = (box.UIElement as GroupBoxUIElement).ElementWithMouseCapture as GroupBoxHeaderUIElement;
            if (headerEle != null)
            {
                if (headerEle.Rect.Contains(e.Location))
                    box.Expanded = !box.Expanded;
            }
            // Any click on an expanded box scrolls it into view, even when the click did not
            // toggle it.
            if (box.Expanded)
            {
                this.ScrollControlIntoView(box);
            }
        }

        private void smartPart_SizeChanged(object sender, EventArgs e)
        {
            Control child = sender as Control;
            
            // The sender is the inner smart part; its wrapper gets the new height, which is the
            // part height plus the same 22 header units used when the box was built.
            Control ctrl = GetCurrentControl(sender) as Control;
            UltraExpandableGroupBox expBox = GetCurrentControl(sender) as UltraExpandableGroupBox;
            int newheight = child.Size.Height + ScaleHelper.ScaleHeightUp(22);            
            ctrl.Height = newheight;
            // A part that is not in a group box only has its wrapper height changed.
            if (expBox == null)
            {
                return;
            }
            expBox.ExpandedSize = new Size(expBox.Width, newheight);            
            this.ScrollControlIntoView(expBox);
        }

        private void expBox_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each other open box has this handler removed while it collapses, so collapsing it
            // does not raise this logic again, then the handler is added back.
            foreach (UltraExpandableGroupBox box in _expandBoxs)
            {
                if (box.Expanded && sender != box)
                {
                    box.ExpandedStateChanging -= expBox_ExpandedStateChanging;
                    box.Expanded = false;
                    box.ExpandedStateChanging += expBox_ExpandedStateChanging;
                }
            }
        }

        /// <summary>
        /// Highlights all attached panels
        /// </summary>
        /// <param name="isHighlighted"></param>
        public void HighlightPanels(bool isHighlighted)
        {
            foreach (UltraPanel panel in _coloredPanels)
            {
                // Relies on the nesting built in ExecuteSmartPartInfo, where the inner panel is
                // the first child of the frame's client area.
                UltraPanel innerPanel = (UltraPanel)panel.ClientArea.Controls[0];
                if (isHighlighted)                
                    innerPanel.Appearance.BackColor = Colors.LorrobexMouseOverBlue(); 
                else
                    innerPanel.Appearance.ResetBackColor(); 
                
            }
        }
        #endregion

        #region Properties
        [Browsable(true),Category("Workspace"),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Allows only One Group to Expand at the same Time")]
        public bool SingleExpand { get; set; }

        [Browsable(true), Category("Workspace"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Get or Set the Width of all SmartParts")]
        public int SmartPartWidth { get; set; }

        [Browsable(true), Category("Workspace"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Show All Groups Expanded only if not SingleExpand")]
        public bool ShowGroupExpandend { get; set; }

        [Browsable(true), Category("Workspace"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Show ToolTips if possible")]
        public bool ShowToolTip { get; set; }
        /// <summary>
        /// Getter for setting Infragistics.Win.Misc.UltraFlowLayoutManager
        /// </summary>
        [Browsable(true),Category("Workspace"),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("FlowLayoutManager Settings")]
        public UltraFlowLayoutManager FlowLayoutManager
        {
            get { return this._flowLayout; }
        }

        /// <summary>
        /// Offset for ExpandableGroup
        /// </summary>
        [Browsable(true), Category("Workspace"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Offset for ExpandableGroup")]
        public int ExpandableOffset { get; set; }
        #endregion

        #region Flow Designer Implementation

        /// <summary>
        /// This class is the component designer for the FlowWorkspace. 
        /// Its job is to paint the Workspace while in design mode.
        /// </summary>
        private class FlowWorkspaceDesigner : ControlDesigner
        {
            protected override void OnPaintAdornments(PaintEventArgs pe)
            {
                Bitmap background = new Bitmap(Control.Width, Control.Height);
                Graphics g = Graphics.FromImage(background);

                using (Pen dashpen = new Pen(Control.ForeColor))
                using (Brush textBrush = new SolidBrush(Control.ForeColor))
                {
                    dashpen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    Rectangle rect = Control.ClientRectangle;
                    rect.Height -= 1;
                    rect.Width -= 1;
                    g.DrawRectangle(dashpen, rect);

                    Color[] contentColors = new Color[]{ Control.BackColor, Control.BackColor, Control.BackColor};
                    dashpen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                    int contentStepSize = rect.Height / contentColors.Length;
                    // Each of the three placeholder rows is the full width less 10 and its share
                    // of the height less 15. A 300-high rectangle gives rows 85 high.
                    Size elementSize = new Size(rect.Width - 10, contentStepSize - (contentColors.Length * 5));
                    for (int i = 1; i < (contentColors.Length +1); i++)
                    {
                        Rectangle innerRect = new Rectangle(new Point(rect.X + 5, rect.Y + (i*5 ) + ((i-1)* elementSize.Height )), elementSize);
                        g.DrawRectangle(dashpen, innerRect);
                        using (Brush mybrush = new SolidBrush(contentColors[i-1]))
                        {
                            // The fill is moved one pixel in so that it does not cover the dashed
                            // outline.
                            g.FillRectangle(mybrush, new Rectangle(++innerRect.X, ++innerRect.Y, --innerRect.Width, --innerRect.Height));
                        }
                    }
                }
                // The placeholder is drawn to an offscreen bitmap first and then copied onto the
                // designer surface in one call.
                pe.Graphics.DrawImage(background, 0, 0);
            }

            protected override void OnGiveFeedback(GiveFeedbackEventArgs e)
            {
                // By default, the control designer base sets the windows forms stuff
                // to the "move" cursor while dragging. But it appears that 
                // windows forms doesn't really look at the value, only if it is set or
                // not. So, we prevent the default cursor processing and let windows
                // forms display the drop as invalid using the "false" cursor.
                base.OnGiveFeedback(new GiveFeedbackEventArgs(DragDropEffects.None, e.UseDefaultCursors));
            }

            protected override void OnDragDrop(DragEventArgs de)
            {
                // Don't allow drag and drop of any controls onto the FlowWorkspace
                // while in design mode. The workspace isn't designed to
                // handle regular controls - just "SmartParts".
            }
        }
        #endregion Flow Designer Implementation
    }
    #region no focus rect member class

    /// <summary>
    /// Class that implements Infragistics IUIElementDrawFilter-Interface to disable Focus-Rectangle drawing.
    /// </summary>
    public class NoFocusRect : IUIElementDrawFilter
    {
        /// <summary>
        /// Implements IUIElementDrawFilter-Interface to disable Focus-Rectangle drawing.
        /// </summary>
        public virtual bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            // Returning true tells Infragistics the draw phase has been handled, so nothing is
            // drawn for it.
            return true;
        }

        /// <summary>
        /// Implements IUIElementDrawFilter-Interface to disable Focus-Rectangle drawing.
        /// </summary>
        public virtual DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            // Only the focus-drawing phase is filtered, so every other phase of the element draws
            // normally.
            return DrawPhase.BeforeDrawFocus;
        }
    }
    #endregion
}

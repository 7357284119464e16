// Stand-in for the Microsoft.Practices.CompositeUI.WinForms workspaces (CAB): DeckWorkspace (a
// control showing its smart parts docked Fill, the active one in front) and WindowWorkspace (each
// smart part in its own form, modal or not), with WindowSmartPartInfo.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    public class DeckWorkspace : Control, IComposableWorkspace<Control, SmartPartInfo>
    {
        private readonly WorkspaceComposer<Control, SmartPartInfo> _composer;
        private readonly HashSet<Control> _hidden = new HashSet<Control>();
        private bool _disposing;

        public DeckWorkspace() { _composer = new WorkspaceComposer<Control, SmartPartInfo>(this); }

        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;
        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;

        [ServiceDependency]
        public WorkItem WorkItem { set { _composer.WorkItem = value; } }

        public ReadOnlyCollection<object> SmartParts { get { return _composer.SmartParts; } }
        public object ActiveSmartPart { get { return _composer.ActiveSmartPart; } }

        public void Activate(object smartPart) { _composer.Activate(smartPart); }
        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo) { _composer.ApplySmartPartInfo(smartPart, smartPartInfo); }
        public void Close(object smartPart) { _composer.Close(smartPart); }
        public void Hide(object smartPart) { _composer.Hide(smartPart); }
        public void Show(object smartPart, ISmartPartInfo smartPartInfo) { _composer.Show(smartPart, smartPartInfo); }
        public void Show(object smartPart) { _composer.Show(smartPart); }

        protected virtual void OnShow(Control smartPart, SmartPartInfo smartPartInfo)
        {
            SuspendLayout();
            smartPart.Dock = DockStyle.Fill;
            Controls.Add(smartPart);
            smartPart.Disposed += SmartPartDisposed;
            ResumeLayout();
            Activate(smartPart);
        }

        protected virtual void OnActivate(Control smartPart)
        {
            _hidden.Remove(smartPart);
            smartPart.BringToFront();
            smartPart.Show();
        }

        protected virtual void OnHide(Control smartPart)
        {
            _hidden.Add(smartPart);
            smartPart.Hide();
            ActivateTopmost(smartPart);
        }

        protected virtual void OnClose(Control smartPart)
        {
            smartPart.Disposed -= SmartPartDisposed;
            _hidden.Remove(smartPart);
            Controls.Remove(smartPart);
            ActivateTopmost(null);
            // As the deck shows its topmost part: when only hidden parts remain, the topmost comes back.
            if (ActiveSmartPart == null || !_composer.SmartParts.Contains(ActiveSmartPart))
            {
                Control next = Controls.Cast<Control>().FirstOrDefault(c => _composer.SmartParts.Contains(c));
                if (next != null) _composer.Activate(next);
            }
        }

        protected virtual void OnApplySmartPartInfo(Control smartPart, SmartPartInfo smartPartInfo) { }

        protected virtual void OnSmartPartActivated(WorkspaceEventArgs e) { if (SmartPartActivated != null) SmartPartActivated(this, e); }
        protected virtual void OnSmartPartClosing(WorkspaceCancelEventArgs e) { if (SmartPartClosing != null) SmartPartClosing(this, e); }

        private void ActivateTopmost(Control except)
        {
            Control next = Controls.Cast<Control>().FirstOrDefault(c => c != except && !_hidden.Contains(c) && _composer.SmartParts.Contains(c));
            if (next != null) _composer.Activate(next);
        }

        private void SmartPartDisposed(object sender, EventArgs e)
        {
            if (!_disposing && sender is Control) _composer.ForceClose((Control)sender);
        }

        protected override void Dispose(bool disposing)
        {
            _disposing = disposing;
            base.Dispose(disposing);
        }

        void IComposableWorkspace<Control, SmartPartInfo>.OnActivate(Control smartPart) { OnActivate(smartPart); }
        void IComposableWorkspace<Control, SmartPartInfo>.OnApplySmartPartInfo(Control smartPart, SmartPartInfo info) { OnApplySmartPartInfo(smartPart, info); }
        void IComposableWorkspace<Control, SmartPartInfo>.OnShow(Control smartPart, SmartPartInfo info) { OnShow(smartPart, info); }
        void IComposableWorkspace<Control, SmartPartInfo>.OnHide(Control smartPart) { OnHide(smartPart); }
        void IComposableWorkspace<Control, SmartPartInfo>.OnClose(Control smartPart) { OnClose(smartPart); }
        void IComposableWorkspace<Control, SmartPartInfo>.RaiseSmartPartActivated(WorkspaceEventArgs e) { OnSmartPartActivated(e); }
        void IComposableWorkspace<Control, SmartPartInfo>.RaiseSmartPartClosing(WorkspaceCancelEventArgs e) { OnSmartPartClosing(e); }
        SmartPartInfo IComposableWorkspace<Control, SmartPartInfo>.ConvertFrom(ISmartPartInfo source) { return SmartPartInfo.ConvertTo<SmartPartInfo>(source); }
    }

    public class WindowSmartPartInfo : SmartPartInfo
    {
        public WindowSmartPartInfo() { ControlBox = MaximizeBox = MinimizeBox = true; }
        public bool Modal { get; set; }
        public Point Location { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool ControlBox { get; set; }
        public bool MaximizeBox { get; set; }
        public bool MinimizeBox { get; set; }
        public Icon Icon { get; set; }
    }

    /// <summary>Shows each smart part in a form of its own; closing the form closes the smart part
    /// (after SmartPartClosing, which may cancel). The smart part is taken out of the form; one whose modeless
    /// window the user closed is disposed with it, as a closed form disposes its controls.</summary>
    public class WindowWorkspace : Workspace<Control, WindowSmartPartInfo>
    {
        private readonly Dictionary<Control, Form> _windows = new Dictionary<Control, Form>();
        private readonly IWin32Window _owner;
        private Form _closingForm;

        public WindowWorkspace() { }
        public WindowWorkspace(IWin32Window owner) { _owner = owner; }

        protected Dictionary<Control, Form> Windows { get { return _windows; } }

        protected Form GetOrCreateForm(Control control)
        {
            Form form;
            if (_windows.TryGetValue(control, out form)) return form;
            form = new Form();
            _windows.Add(control, form);
            form.ClientSize = control.Size;
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Activated += (s, e) => { if (_windows.ContainsKey(control) && !Equals(ActiveSmartPart, control)) Composer.SetActiveSmartPart(control); };
            form.FormClosing += (s, e) => FormClosing(control, (Form)s, e);
            control.Disposed += ControlDisposed;
            return form;
        }

        private void FormClosing(Control control, Form form, FormClosingEventArgs e)
        {
            if (form == _closingForm || !_windows.ContainsKey(control)) return;
            var args = new WorkspaceCancelEventArgs(control);
            OnSmartPartClosing(args);
            if (args.Cancel) { e.Cancel = true; return; }
            _closingForm = form;
            try { Composer.ForceClose(control); } finally { _closingForm = null; }
        }

        private void ControlDisposed(object sender, EventArgs e)
        {
            var c = sender as Control;
            if (c != null && _windows.ContainsKey(c)) Composer.ForceClose(c);
        }

        protected override void OnShow(Control smartPart, WindowSmartPartInfo smartPartInfo)
        {
            Form form = GetOrCreateForm(smartPart);
            SetWindowProperties(form, smartPartInfo);
            smartPart.Show();
            if (smartPartInfo.Modal)
            {
                SetWindowLocation(form, smartPartInfo);
                form.ShowDialog(_owner);
                return;
            }
            if (_owner != null) form.Show(_owner); else form.Show();
            if (form.StartPosition == FormStartPosition.Manual) SetWindowLocation(form, smartPartInfo);
            form.BringToFront();
        }

        protected override void OnActivate(Control smartPart)
        {
            Form form;
            if (!_windows.TryGetValue(smartPart, out form)) return;
            form.BringToFront();
            if (form.Visible) form.Activate();
        }

        protected override void OnApplySmartPartInfo(Control smartPart, WindowSmartPartInfo smartPartInfo)
        {
            Form form;
            if (_windows.TryGetValue(smartPart, out form)) SetWindowProperties(form, smartPartInfo);
        }

        protected override void OnHide(Control smartPart)
        {
            Form form;
            if (_windows.TryGetValue(smartPart, out form)) form.Hide();
        }

        protected override void OnClose(Control smartPart)
        {
            Form form;
            if (!_windows.TryGetValue(smartPart, out form)) return;
            _windows.Remove(smartPart);
            smartPart.Disposed -= ControlDisposed;
            form.Controls.Remove(smartPart);
            if (form == _closingForm) { if (!form.Modal) smartPart.Dispose(); return; }
            _closingForm = form;
            try { form.Close(); if (!form.Modal) form.Dispose(); } finally { _closingForm = null; }
        }

        protected void SetWindowProperties(Form form, WindowSmartPartInfo info)
        {
            if (info == null) return;
            form.Text = info.Title ?? string.Empty;
            form.ControlBox = info.ControlBox;
            form.MaximizeBox = info.MaximizeBox;
            form.MinimizeBox = info.MinimizeBox;
            if (info.Icon != null) form.Icon = info.Icon;
            if (info.Width > 0) form.Width = info.Width;
            if (info.Height > 0) form.Height = info.Height;
        }

        protected void SetWindowLocation(Form form, WindowSmartPartInfo info)
        {
            if (info != null) form.Location = info.Location;
        }
    }
}

using Pridenia.PBS.Infrastructure.Interface.Helper;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Pridenia.PBS.Infrastructure.Library.UI
{
    /// <summary>
    /// Shows each smart part in its own form and keeps each smart part type's client size in
    /// memory. The sizes are persisted per machine under "ModalFormSizes" only when this workspace
    /// is disposed.
    /// </summary>
    public class WindowWorkspace : Microsoft.Practices.CompositeUI.WinForms.WindowWorkspace, System.IDisposable
    {
        private IConfigService _configService;
        private Dictionary<System.Type, Size> _sizes;
        private WindowSmartPartInfo _spi;
        private Dictionary<Control, WindowSmartPartInfo> _infos = new Dictionary<Control, WindowSmartPartInfo>();
        private IWin32Window _owner;

        [ServiceDependency]
        public IConfigService ConfigService
        {
            get { return _configService; }
            set { _configService = value; }
        }

        /// <summary>
        /// Only this constructor loads sizes right away, when the config service is already set. The owner constructor leaves them unloaded
        /// until OnShow or OnActivate.
        /// </summary>
        public WindowWorkspace()
        {
            SmartPartClosing += WindowWorkspaceSmartPartClosing;
            if (ConfigService != null) LoadSizes();
        }

        public WindowWorkspace(IWin32Window owner)
            : base(owner)
        {
            _owner = owner;
            SmartPartClosing += WindowWorkspaceSmartPartClosing;
        }

        /// <summary>
        /// An activation loads the stored sizes only when none are in memory yet, so entries
        /// recorded since the last store are kept.
        /// </summary>
        protected override void OnActivate(Control smartPart)
        {
            base.OnActivate(smartPart);
            if (_sizes == null) LoadSizes();
        }

        protected override void OnShow(Control smartPart, Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo smartPartInfo)
        {
            // #2721 - Workaround to avoid error because, for instance, the Form
            // can be closed (for some reason) but the object still be
            // reused, used and disposed.
            if (smartPart.IsDisposed) return;

            // A null result means the info is not this library's WindowSmartPartInfo. The size
            // block below treats that case as save-and-load allowed.
            var baseSmartPartInfo = smartPartInfo as WindowSmartPartInfo;
            var form = GetOrCreateForm(smartPart);

            form.ResizeEnd += Form_ResizeEnd;

            if (_sizes == null) LoadSizes();

            if (baseSmartPartInfo == null || baseSmartPartInfo.IsSaveAndLoadAllowed)
            {
                // Stored sizes are kept scaled down and are scaled up when applied. A type with no
                // entry yet gets its current size recorded instead.
                if (_sizes.ContainsKey(smartPart.GetType()))
                {
                    Size formSize = _sizes[smartPart.GetType()];
                    var newFormSize = new Size(ScaleHelper.ScaleWidthUp(formSize.Width), ScaleHelper.ScaleHeightUp(formSize.Height));
                    form.ClientSize = newFormSize;
                }
                else
                SaveSizes(form, smartPart);
            }

            // Replacing Form to keep behaviour but save sizes
            form.Tag = smartPart;

            // Accept and cancel buttons, border style and Alt+F4 handling are applied before the
            // window becomes visible.
            OnApplySmartPartInfo(smartPart, smartPartInfo);

            // Call show on the SmartPart, not the Form. We do this because
            // the SmartPart might want to do something to show
            // itself. (For example, the shell form needs to tell Windows to
            // use its existing window.)
            smartPart.Show();

            ShowForm(form, smartPartInfo);

        }

        private void ShowForm(Form form, Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo smartPartInfo)
        {
            SetWindowProperties(form, smartPartInfo);

            // ShowDialog blocks until the dialog closes, so a modal form gets its location before
            // it is shown. A non-modal form is placed after Show, and only for a Manual start
            // position.
            if (smartPartInfo.Modal)
            {
                SetWindowLocation(form, smartPartInfo);
                form.ShowDialog(_owner);
                return;
            }

            if (_owner != null)
                form.Show(_owner);
            else
                form.Show();

            if (form.StartPosition == FormStartPosition.Manual)
                SetWindowLocation(form, smartPartInfo);

            form.BringToFront();
        }

        /// <summary>
        /// Handles the ResizeEnd event of the Workspace Form
        /// </summary>
        private void Form_ResizeEnd(object sender, System.EventArgs e)
        {
            // Tag was set to the smart part in OnShow, so the size is keyed by smart part type
            // rather than by form type.
            Form senderForm = sender as Form;
            SaveSizes(senderForm, senderForm.Tag as Control);
        }

        /// <summary>
        /// Scales the size down before keeping it, then adds or replaces the entry for the type.
        /// This only changes memory; StoreSizes writes it out.
        /// </summary>
        private void SaveSizes(Form form, Control smartPart)
        {
            Size formSize = form.ClientSize;
            var newFormSize = new Size(ScaleHelper.ScaleWidthDown(formSize.Width), ScaleHelper.ScaleHeightDown(formSize.Height));
            if (!_sizes.ContainsKey(smartPart.GetType()))
            {
                _sizes.Add(smartPart.GetType(), newFormSize);
                return;
            }
            _sizes[smartPart.GetType()] = newFormSize;
        }

        /// <summary>
        /// Copies the dialog result into the info last applied to that window so the caller can read it
        /// after the window closes.
        /// </summary>
        private void WindowWorkspaceSmartPartClosing(object sender, WorkspaceCancelEventArgs e)
        {
            if (Windows.ContainsKey((Control)e.SmartPart))
            {
                Form window = Windows[(Control)e.SmartPart];

                WindowSmartPartInfo info;
                if (_infos.TryGetValue((Control)e.SmartPart, out info))
                    info.Result = window.DialogResult;
            }
        }

        protected override void OnClose(Control smartPart)
        {
            var form = Windows[smartPart];
            WindowSmartPartInfo info;
            if (_infos.TryGetValue(smartPart, out info))
                info.Result = form.DialogResult;

            // Workaround as endless loop is triggered
            // Closing event will be triggered anyway
            form.Hide();

            // Removes the KeyDown handler so a reused form no longer swallows Alt+F4.
            EnableDisableHandlingOfKeyDown(form, false);

            base.OnClose(smartPart);
            _infos.Remove(smartPart);
        }

        protected override void OnApplySmartPartInfo(Control smartPart, Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo smartPartInfo)
        {
            base.OnApplySmartPartInfo(smartPart, smartPartInfo);

            var form = GetOrCreateForm(smartPart);
            var info = smartPartInfo as WindowSmartPartInfo;
            if (info != null)
            {
                // The last applied info is also kept per smart part, so each window's result
                // reaches its own info.
                _spi = info;
                _infos[smartPart] = info;
                if (_spi.Keys.ContainsKey(WindowWorkspaceSetting.AcceptButton))
                    Windows[smartPart].AcceptButton = (IButtonControl)_spi.Keys[WindowWorkspaceSetting.AcceptButton];

                if (_spi.Keys.ContainsKey(WindowWorkspaceSetting.CancelButton))
                    Windows[smartPart].CancelButton = (IButtonControl)_spi.Keys[WindowWorkspaceSetting.CancelButton];

                if (_spi.Keys.ContainsKey(WindowWorkspaceSetting.FormBorderStyle))
                    Windows[smartPart].FormBorderStyle = (FormBorderStyle)_spi.Keys[WindowWorkspaceSetting.FormBorderStyle];

                if (_spi.Keys.ContainsKey(WindowWorkspaceSetting.ShowIcon))
                    Windows[smartPart].ShowIcon = (bool)_spi.Keys[WindowWorkspaceSetting.ShowIcon];

                // KeyPreview lets the form see Alt+F4 before its controls do, so the handler can
                // mark it handled while there is no control box.
                if (!_spi.ControlBox)
                {   // Keys.F4 needed to be intercepted
                    EnableDisableHandlingOfKeyDown(form, true);
                }
                else
                {   // Keys.F4 needed to be preprocessed
                    EnableDisableHandlingOfKeyDown(form, false);
                }

                // These values override the defaults that GetOrCreateForm sets.
                form.ShowInTaskbar = _spi.ShowInTaskbar;
                form.StartPosition = _spi.StartPosition;
            }
        }

        /// <summary>
        /// Removing with a new delegate instance works because delegates compare by target and
        /// method. Removing a handler that was never added does nothing.
        /// </summary>
        private void EnableDisableHandlingOfKeyDown(Form form, bool enable)
        {
            form.KeyPreview = enable;
            if (enable)
                form.KeyDown += new KeyEventHandler(form_KeyDown);
            else
                form.KeyDown -= new KeyEventHandler(form_KeyDown);
        }

        /// <summary>
        /// Alt + F4 pressed, Form with ControlBox is closed normaly,
        /// but without ControlBox it is prohibited.
        /// So the KeyDown Event is marked as handled.
        /// </summary>
        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                e.Handled = true;
            }
        }

        protected Form GetOrCreateForm(Control control)
        {
            // True when no form exists yet for the control, so only a newly created form takes the
            // control's size.
            bool existingForm = !Windows.ContainsKey(control);
            Form form = base.GetOrCreateForm(control);
            form = SetupFormAndControl(form, control);
            // The form appears in the taskbar only when there is no owner. Both of these defaults
            // can be replaced by OnApplySmartPartInfo.
            form.ShowInTaskbar = _owner == null;
            form.StartPosition = FormStartPosition.CenterParent;

            if (existingForm)
            {
                //we have have to set clientsize here because it has been not set during control initialization
                form.ClientSize = control.Size;
            }
            return form;
        }

        private Form SetupFormAndControl(Form form, Control control)
        {
            // Layout is suspended while the control and form sizes change, and is resumed without
            // forcing an immediate layout pass.
            form.SuspendLayout();
            control.Cursor = Cursors.Default;
            control.Dock = DockStyle.Fill;
            control.Location = new Point(0, 0);
            control.TabIndex = 0;
            form.ClientSize = new Size(control.Size.Width, control.Size.Height);

            // A zero limit on the control leaves that axis of the form unconstrained. Otherwise 16
            // is added to the width and 42 to the height; for example, a control minimum of
            // 400x300 gives a form minimum of 416x342.
            int minimumHeightWindow = 0;
            if (control.MinimumSize.Height > 0)
                minimumHeightWindow = control.MinimumSize.Height + 42;
            int minimumWidthWindow = 0;
            if (control.MinimumSize.Width > 0)
                minimumWidthWindow = control.MinimumSize.Width + 16;
            // 42 pixels are for menustrip area
            form.MinimumSize = new Size(minimumWidthWindow, minimumHeightWindow);

            int maximumHeightWindow = 0;
            if (control.MaximumSize.Height > 0)
                maximumHeightWindow = control.MaximumSize.Height + 42;
            int maximumWidthWindow = 0;
            if (control.MaximumSize.Width > 0)
                maximumWidthWindow = control.MaximumSize.Width + 16;
            // 42 pixels are for menustrip area
            form.MaximumSize = new Size(maximumWidthWindow, maximumHeightWindow);

            form.ResumeLayout(false);
            return form;
        }

        private void LoadSizes()
        {
            // Falls back to an empty dictionary as the default when nothing is stored.
            _sizes = ConfigService.Load("ModalFormSizes", Context.Machine, new Dictionary<System.Type, Size>());
        }

        private void StoreSizes()
        {
            ConfigService.Store("ModalFormSizes", Context.Machine, _sizes);
        }

        #region IDisposable Members

        ~WindowWorkspace()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Sizes are stored only on an explicit Dispose, not from the finalizer. Clearing _sizes
        /// makes a second Dispose do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && _sizes != null)
            {
                StoreSizes();
                _sizes = null;
            }
        }

        #endregion
    }
}

/*
 * Base user control for views: it receives logging, configuration, message-box and action-catalog
 * services by injection, forwards every Show and ShowEx overload to the message-box service, and
 * leaves LoadSettings and StoreSettings as empty hooks for subclasses. When a control is added to
 * the view, it walks that control's whole child tree and wires editor events: numeric and
 * date-time editors get validation tweaks, and text, combo, numeric and date-time editors get
 * select-on-entry behaviour. Only controls added directly to this view raise ControlAdded here;
 * their descendants are reached by the recursive walk at that moment.
 */
using System;
using System.Configuration;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using System.ComponentModel;


namespace Pridenia.PBS.Infrastructure.Interface
{
    /// <summary>
    /// 
    /// Implements a basic <c>View</c><br/>
    /// Provides access to:<br/>
    /// - Logging service<br/>
    /// - Configuration service<br/>
    /// - Messagebox service<br/>
    /// - Applying of settings<br/>
    /// 
    /// </summary>
    public class BaseView : UserControl, IBaseView
    {
        #region Fields
        /// <summary>
        /// Created in InitializeComponent, owned by components, and given default style settings
        /// for this view.
        /// </summary>
        public InboxControlStyler inboxControlStyler1;
        private ILoggingService _logging;
        private IConfigService _configService;
        private IMessageBoxService _messageBoxService;
        private IContainer components;
        private IActionCatalogService _actionCatalogService;
        #endregion

        #region Constructor

        public BaseView()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        [ServiceDependency]
        public ILoggingService Logging
        {
            get { return _logging; }
            set { _logging = value; }
        }
        [ServiceDependency]
        public IConfigService ConfigService
        {
            get { return _configService; }
            set { _configService = value; }
        }
        [ServiceDependency]
        public IMessageBoxService MessageBoxService
        {
            get { return _messageBoxService; }
            set { _messageBoxService = value; }
        }
        [ServiceDependency]
        public IActionCatalogService ActionCatalogService
        {
            get { return _actionCatalogService; }
            set { _actionCatalogService = value; }
        }


        #endregion

        #region Methods

        /// <summary>
        /// Empty hook called through IBaseView, for example by BasePresenter when the view is ready
        /// and a SettingKey exists; override it to restore state under that key.
        /// </summary>
        public virtual void LoadSettings(string settingKey)
        {

        }

        /// <summary>
        /// Empty hook paired with LoadSettings; BasePresenter calls it once on disposal, and only
        /// if settings were loaded.
        /// </summary>
        public virtual void StoreSettings(string settingKey)
        {

        }

        /// <summary>
        /// Each Show and ShowEx overload passes its arguments unchanged to the message-box service
        /// and returns its result, so the service must be injected before any of them is called.
        /// </summary>
        public DialogResultEx Show(string text)
        {
            return _messageBoxService.Show(text);
        }

        public DialogResultEx Show(string text, string caption)
        {
            return _messageBoxService.Show(text, caption);
        }

        public DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons)
        {
            return _messageBoxService.Show(text, caption, buttons);
        }

        public DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon)
        {
            return _messageBoxService.Show(text, caption, buttons, icon);
        }

        public DialogResultEx Show(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, MessageBoxDefaultButtonEx defaultButton)
        {
            return _messageBoxService.Show(text, caption, buttons, icon, defaultButton);
        }

        /// <summary>
        /// The ShowEx overloads also pass a message key, as a string or a Guid, and a response text
        /// through to the service.
        /// </summary>
        public DialogResultEx ShowEx(string text, string messageKey, string responseText)
        {
            return _messageBoxService.ShowEx(text, messageKey, responseText);
        }

        public DialogResultEx ShowEx(string text, Guid messageKey, string responseText)
        {
            return _messageBoxService.ShowEx(text, messageKey, responseText);
        }

        public DialogResultEx ShowEx(string text, string caption, string messageKey, string responseText)
        {
            return _messageBoxService.ShowEx(text, caption, messageKey, responseText);
        }

        public DialogResultEx ShowEx(string text, string caption, Guid messageKey, string responseText)
        {
            return _messageBoxService.ShowEx(text, caption, messageKey, responseText);
        }

        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, string messageKey, string responseText)
        {
            return _messageBoxService.ShowEx(text, caption, buttons, messageKey, responseText);
        }

        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, Guid messageKey, string responseText)
        {
            return _messageBoxService.ShowEx(text, caption, buttons, messageKey, responseText);
        }

        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, string messageKey, string responseText)
        {
            return _messageBoxService.ShowEx(text, caption, buttons, icon, messageKey, responseText);
        }

        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, Guid messageKey, string responseText)
        {
            return _messageBoxService.ShowEx(text, caption, buttons, icon, messageKey, responseText);
        }

        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, MessageBoxDefaultButtonEx defaultButton, string messageKey, string responseText)
        {
            return _messageBoxService.ShowEx(text, caption, buttons, icon, defaultButton, messageKey, responseText);
        }

        public DialogResultEx ShowEx(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon, MessageBoxDefaultButtonEx defaultButton, Guid messageKey, string responseText)
        {
            return _messageBoxService.ShowEx(text, caption, buttons, icon, defaultButton, messageKey, responseText);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseView));
            this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.BaseView_ControlAdded);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs for each control added directly to this view; both walks start at that control and
        /// descend into all of its children.
        /// </summary>
        private void BaseView_ControlAdded(object sender, ControlEventArgs e)
        {
            AttachEventHandlerForTextSelect(e.Control);
            AttachEventHandlerForValidationError(e.Control);
        }

        /// <summary>
        /// Recursive, and unlike the text-select walk it visits every descendant regardless of its
        /// Tag.
        /// </summary>
        private void AttachEventHandlerForValidationError(Control ctrl)
        {
            // A control matching neither editor type gets no handler, but its children are still
            // visited.
            if (ctrl is UltraNumericEditor)
                ((UltraNumericEditor)ctrl).ValidationError += new UltraNumericEditorBase.ValidationErrorEventHandler(NumericEditor_ValidationError);
            else if (ctrl is UltraDateTimeEditor)
                ((UltraDateTimeEditor)ctrl).AfterEnterEditMode += new EventHandler(DateTimeEditor_AfterEnterEditMode);

            foreach (Control c in ctrl.Controls)
            {
                AttachEventHandlerForValidationError(c);
            }
        }

        private void NumericEditor_ValidationError(object sender, ValidationErrorEventArgs e)
        {
            // Lets focus leave a numeric editor even when its value failed validation.
            e.RetainFocus = false;
        }

        /// <summary>
        /// Each time a date-time editor enters edit mode, it is made non-nullable.
        /// </summary>
        private void DateTimeEditor_AfterEnterEditMode(object sender, EventArgs e)
        {
            ((UltraDateTimeEditor)sender).Nullable = false;
        }

        private void AttachEventHandlerForTextSelect(Control ctrl)
        {
            // A control whose Tag is a string opts out, and returning here also skips its whole
            // subtree.
            if (ctrl.Tag is string)
                return;

            // The branches are else-if, so a control gets the handlers of the first editor type it
            // matches only.
            if (ctrl is UltraNumericEditor)
                ((UltraNumericEditor)ctrl).MouseDown += new MouseEventHandler(NumericEditor_MouseDown);
            else if (ctrl is UltraDateTimeEditor)
            {
                ((UltraDateTimeEditor)ctrl).MouseDown += new MouseEventHandler(DateTimeEditor_MouseDown);
                ((UltraDateTimeEditor)ctrl).Enter += new EventHandler(DateTimeEditor_Enter);
            }
            else if (ctrl is UltraTextEditor)
                ((UltraTextEditor)ctrl).AfterEnterEditMode += new EventHandler(TextEditor_AfterEnterEditMode);
            else if (ctrl is UltraComboEditor)
                ((UltraComboEditor)ctrl).AfterEnterEditMode += new EventHandler(ComboEditor_AfterEnterEditMode);

            foreach (Control c in ctrl.Controls)
            {
                AttachEventHandlerForTextSelect(c);
            }
        }

        private void NumericEditor_MouseDown(object sender, MouseEventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void DateTimeEditor_MouseDown(object sender, MouseEventArgs e)
        {
            var editor = ((UltraDateTimeEditor)sender);
            // Runs editor action 14 first; the caret adjustment below works from the
            // SelectionStart it leaves.
            editor.PerformAction((Infragistics.Win.UltraWinMaskedEdit.MaskedEditAction)14, false, false);
            var pos = editor.SelectionStart;
            // Moves the caret one place off its position and back, so the final assignment is
            // always a change: pos 0 goes to 1 then 0, pos 5 goes to 4 then 5.
            var newpos = (pos - 1) < 0 ? pos + 1 : pos - 1;
            editor.SelectionStart = newpos;
            editor.SelectionStart = pos;
        }

        private void DateTimeEditor_Enter(object sender, EventArgs e)
        {
            var editor = ((UltraDateTimeEditor)sender);
            // Selects the first two positions of the editor text.
            MethodInvoker d = delegate
            {
                editor.SelectionStart = 0;
                editor.SelectionLength = 2;
            };

            // BeginInvoke queues the selection on the control's message loop, so it runs after the
            // Enter event has returned rather than inside it.
            editor.BeginInvoke(d);
        }

        private void TextEditor_AfterEnterEditMode(object sender, EventArgs e)
        {
            try
            {
                // Read-only text editors keep their caret; only editable ones select all their
                // text on entering edit mode.
                if (!((UltraTextEditor)sender).ReadOnly)
                {
                    ((UltraTextEditor)sender).SelectAll();
                }
            }
            catch (NotSupportedException)
            {
                // ignore - we fire only because it is unnecessary if we are tabbing
            }
            

        }

        private void ComboEditor_AfterEnterEditMode(object sender, EventArgs e)
        {
            try
            {
                // Only combos with the Default drop-down style select their text; other styles are
                // left as they are.
                if (((UltraComboEditor)sender).DropDownStyle == Infragistics.Win.DropDownStyle.Default)
                {
                    ((UltraComboEditor)sender).SelectAll();
                }
            }
            catch (NotSupportedException)
            {
                // ignore - we fire only because it is unnecessary if we are tabbing 
            }
        }
        #endregion

    }
}

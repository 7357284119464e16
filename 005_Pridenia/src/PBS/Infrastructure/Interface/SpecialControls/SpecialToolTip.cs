/*
 * Extender component that gives ordinary controls a SpecialToolTip property in the designer and
 * shows a SpecialToolTipForm near the mouse while the pointer rests on such a control. Registering
 * a control stores its SpecialToolTipInfo in _controlTable and hooks its MouseEnter, MouseLeave
 * and MouseClick events. MouseEnter arms the delay timer, or shows at once when DelayEnabled is
 * false. The delay tick shows the window and arms the auto-pop timer, whose tick hides it again.
 * Leaving or clicking the control stops both timers and hides the window. HelpCodeChanged reports
 * the help code while such a tool tip is up and reports null when it is hidden.
 */
namespace Pridenia.PBS.Infrastructure.Interface.SpecialControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ProvideProperty("SpecialToolTip", typeof(Control))]
    [ToolboxItemFilter("System.Windows.Forms")]
    [DefaultEvent("HelpCodeChanged")]
    public class SpecialToolTip : Component, IExtenderProvider
    {
        /// <summary>
        /// Default show delay in milliseconds. AutoPopDelay also uses it as its lower limit of
        /// 1000.
        /// </summary>
        private const int DEFAULT_DELAY = 1000;
        private const int DEFAULT_AUTOPOP = 20000;

        /// <summary>
        /// Keys are the controls whose mouse events are hooked; a control is in this table exactly
        /// while its three handlers are attached. A value can be null when SetSpecialToolTip was
        /// given null for an unregistered control.
        /// </summary>
        private Dictionary<Control, SpecialToolTipInfo> _controlTable;
        private Timer _delayTimer;
        private Timer _autoPopTimer;
        /// <summary>
        /// Control the pointer is over while a show is pending or the tool tip is up. HideToolTip
        /// looks up its info to decide whether to raise HelpCodeChanged.
        /// </summary>
        private Control _enteredControl;
        private SpecialToolTipForm _window;
        /// <summary>
        /// Whether this component currently shows the window. This differs from
        /// SpecialToolTipInfo.IsToolTipShown, which only says whether the info has content.
        /// </summary>
        private bool _isToolTipShown;
        private IContainer components;

        #region Properties

        [DefaultValue(true)]
        public bool Active { get; set; }

        [DefaultValue(true)]
        public bool DelayEnabled { get; set; }

        /// <summary>
        /// Stored in the delay timer itself, so the timers must exist before this is read or set;
        /// both constructors create them in InitializeClass.
        /// </summary>
        [DefaultValue(DEFAULT_DELAY)]
        public int InitialDelay
        {
            get
            {
                return _delayTimer.Interval;
            }
            set
            {
                if (value > 0)
                {
                    _delayTimer.Interval = value;
                }
                else
                {
                    throw new ArgumentException("Value must be greater than 0!");
                }
            }
        }

        [DefaultValue(DEFAULT_AUTOPOP)]
        public int AutoPopDelay
        {
            get
            {
                return _autoPopTimer.Interval;
            }
            set
            {
                // 1000 is the smallest accepted value. For example, 999 throws and 1000 is stored.
                if (value >= DEFAULT_DELAY)
                {
                    _autoPopTimer.Interval = value;
                }
                else
                {
                    throw new ArgumentException("Value must be at least 1000!");
                }
            }
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// Raised with the info's HelpCode when a tool tip that has one is shown, and with a null
        /// code when it is hidden. Listeners can use this to track which help code currently
        /// applies.
        /// </summary>
        public event EventHandler<HelpCodeEventArgs> HelpCodeChanged;

        #endregion Events

        #region Constructors

        public SpecialToolTip()
        {
            InitializeComponent();
            InitializeClass();
        }

        public SpecialToolTip(IContainer container)
        {
            // Adding to the container means that disposing the container also disposes this
            // component.
            container.Add(this);

            InitializeComponent();
            InitializeClass();
        }

        #endregion Constructors

        #region Public methods

        public bool CanExtend(object extendee)
        {
            // Every control gets the extended property except forms and other SpecialToolTip or
            // SpecialHelpProvider instances.
            return extendee is Control && !(extendee is SpecialToolTip) && !(extendee is SpecialHelpProvider) &&
                   !(extendee is Form);
        }


        /// <summary>
        /// Designer getter for the extended property. Reading it for an unregistered control
        /// already registers that control with an empty info and hooks its events.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SpecialToolTipInfo GetSpecialToolTip(Control control)
        {
            return GetControlInfo(control);
        }

        public void SetSpecialToolTip(Control control, SpecialToolTipInfo info)
        {
            SetControlInfo(control, info);
        }

        public void RemoveSpecialToolTip(Control control)
        {
            // The check matters: SetControlInfo with null for an unknown control would add a null
            // entry and hook the events instead of removing anything.
            if (_controlTable.ContainsKey(control))
            {
                SetControlInfo(control, null);
            }
        }

        public void ResetSpecialToolTip(Control control)
        {
            if (control == null)
            {
                return;
            }
            SpecialToolTipInfo info;
            if (!_controlTable.TryGetValue(control, out info))
            {
                return;
            }
            // Empties the info in place. The control stays registered and hooked, but with no
            // title or text, MouseEnter no longer shows anything for it.
            info.Reset();
        }

        #endregion Public methods 

        #region Private methods


        #region Initialization

        private void InitializeClass()
        {
            // The timers are created before any property setter can touch them. Active and
            // DelayEnabled start true to match their DefaultValue attributes.
            _controlTable = new Dictionary<Control, SpecialToolTipInfo>();
            Active = true;
            DelayEnabled = true;
            _delayTimer = new Timer();
            _delayTimer.Interval = DEFAULT_DELAY;
            _delayTimer.Tick += _delayTimer_Tick;
            _autoPopTimer = new Timer();
            _autoPopTimer.Interval = DEFAULT_AUTOPOP;
            _autoPopTimer.Tick += _autoPopTimer_Tick;
            _window = new SpecialToolTipForm();
        }

        #endregion Initialization

        #region New methods

        /// <summary>
        /// Adding an entry here goes through SetControlInfo, which attaches the mouse handlers
        /// for a new control.
        /// </summary>
        private SpecialToolTipInfo GetControlInfo(Control control)
        {
            if (!_controlTable.ContainsKey(control))
            {
                SetControlInfo(control, new SpecialToolTipInfo());
            }
            return _controlTable[control];
        }

        private void SetControlInfo(Control control, SpecialToolTipInfo info)
        {
            // Three cases: a known control with null info is unhooked and removed, a known control
            // with an info has its value replaced, and an unknown control is added (even with
            // null) and hooked.
            if (_controlTable.ContainsKey(control))
            {
                if (info == null)
                {
                    // Unhooking right before removal keeps the table and the attached handlers in
                    // step.
                    control.MouseEnter -= MouseEnter;
                    control.MouseLeave -= MouseLeave;
                    control.MouseClick -= MouseClick;
                    _controlTable.Remove(control);
                }
                else
                {
                    _controlTable[control] = info;
                }
            }
            else
            {
                _controlTable.Add(control, info);
                control.MouseEnter += MouseEnter;
                control.MouseLeave += MouseLeave;
                control.MouseClick += MouseClick;
            }
        }

        #endregion New methods

        #region Event handling

        private void MouseEnter(object sender, EventArgs e)
        {
            if (!Active)
            {
                return;
            }
            var enteredControl = sender as Control;
            if (enteredControl == null)
            {
                return;
            }
            // Reacts only when the control's form holds the focus, so inactive windows get no tool
            // tips; a control with no form passes this check.
            Form form = enteredControl.FindForm();
            if (form != null && !form.ContainsFocus)
            {
                return;
            }
            SpecialToolTipInfo info;
            if (!_controlTable.TryGetValue(enteredControl, out info))
            {
                return;
            }
            // Needed because a control can be registered with a null info.
            if (info == null)
            {
                return;
            }
            // An image, help code or extra rows alone do not trigger a tool tip; a title or text
            // must be set.
            if (!info.IsToolTipShown)
            {
                return;
            }
            _enteredControl = enteredControl;
            
            // With DelayEnabled false the tool tip appears at once. Because ShowToolTip then skips
            // the auto-pop timer, it stays until the pointer leaves or the user clicks.
            if (DelayEnabled)
            {
                _delayTimer.Start();
            }
            else
            {
                ShowToolTip();
            }
        }

        private void MouseLeave(object sender, EventArgs e)
        {
            StopToolTip();
        }

        /// <summary>
        /// A click hides the tool tip just as leaving the control does.
        /// </summary>
        private void MouseClick(object sender, MouseEventArgs e)
        {
            StopToolTip();
        }

        #endregion Event handling

        #region Stop/show/hide Tooltip

        /// <summary>
        /// Hides before clearing _enteredControl, because HideToolTip needs it to find the info and
        /// raise HelpCodeChanged.
        /// </summary>
        private void StopToolTip()
        {
            _delayTimer.Stop();
            _autoPopTimer.Stop();
            if (_isToolTipShown)
            {
                HideToolTip();
            }
            _enteredControl = null;
        }

        private void ShowToolTip()
        {
            if (_enteredControl == null)
            {
                return;
            }
            SpecialToolTipInfo info;
            if (!_controlTable.TryGetValue(_enteredControl, out info))
            {
                return;
            }
            // The event fires before the window appears and carries the help code.
            if (info.IsHelpShown && HelpCodeChanged != null)
            {
                HelpCodeChanged(this, new HelpCodeEventArgs(info.HelpCode));
            }
            // Uses the overload that positions the window by the current mouse position.
            _window.ShowSpecialToolTip(info);
            _isToolTipShown = true;
            if (DelayEnabled)
            {
                _autoPopTimer.Start();
            }
        }

        /// <summary>
        /// After an auto-pop the flag is false but _enteredControl is kept, so the tool tip stays
        /// hidden until the pointer leaves and enters the control again.
        /// </summary>
        private void HideToolTip()
        {
            if (_enteredControl == null)
            {
                return;
            }
            SpecialToolTipInfo info;
            if (!_controlTable.TryGetValue(_enteredControl, out info))
            {
                return;
            }
            if (info.IsHelpShown && HelpCodeChanged != null)
            {
                HelpCodeChanged(this, new HelpCodeEventArgs(null));
            }
            _window.HideSpecialToolTip();
            _isToolTipShown = false;
        }

        #endregion Stop/show/hide Tooltip

        #region Timer event handling

        /// <summary>
        /// WinForms timers repeat, so each tick handler stops its timer first to act as a one-shot.
        /// </summary>
        private void _delayTimer_Tick(object sender, EventArgs e)
        {
            _delayTimer.Stop();
            ShowToolTip();
        }

        private void _autoPopTimer_Tick(object sender, EventArgs e)
        {
            _autoPopTimer.Stop();
            HideToolTip();
        }

        #endregion Timer event handling


        #endregion Private methods

        #region Designer

        /// <summary>
        /// Disposes the container made in InitializeComponent, then runs the base component
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Properties;

// ReSharper disable once CheckNamespace
namespace Pridenia.PBS.LocationModule.Controls
{
    /// <summary>
    /// Link (Vererben, Gehe zu) zwischen Ebenen in der Hierarchie
    /// </summary>
    [DefaultBindingProperty("InheritanceActive")]
    public partial class InheritanceLink : UserControl
    {
        /// <summary>
        /// The data object type
        /// </summary>
        private DataObjectType _dataObjectType;

        /// <summary>
        /// The parent data object type
        /// </summary>
        private DataObjectType _parentDataObjectType;

        /// <summary>
        /// The parent room group text
        /// </summary>
        private string _parentRoomGroupText;

        /// <summary>
        /// The parent object text
        /// </summary>
        private string _parentObjectText;

        /// <summary>
        /// Typ des Datenobjekts
        /// </summary>
        [DefaultValue(DataObjectType.Invalid)]
        [Bindable(true)]
        public DataObjectType DataObjectType
        {
            get
            {
                return _dataObjectType;
            }
            set
            {
                // Acts only on a change, so setting the same type again never shrinks the parent a
                // second time.
                if (_dataObjectType != value)
                {
                    _dataObjectType = value;

                    // The link is only meaningful for rooms and room groups; for every other type
                    // it is hidden for good, since no branch makes it visible again.
                    if (value != DataObjectType.Room && value != DataObjectType.RoomGroup)
                    {
                        Visible = false;
                        // The nearest enclosing user control gives up the space of the hidden
                        // link.
                        var parentControl = FindUserControl(this);

                        // The height check keeps the parent from being shrunk to zero or below.
                        if (parentControl != null && parentControl.Height > Height)
                        {
                            parentControl.Height -= Height;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Typ des übergeordneten Datenobjekts
        /// </summary>
        [DefaultValue(DataObjectType.Invalid)]
        [Bindable(true)]
        public DataObjectType ParentDataObjectType
        {
            get { return _parentDataObjectType; }
            set
            {
                _parentDataObjectType = value;
                // The checkbox text depends on both the parent type and the text properties, so
                // every one of these setters refreshes it.
                SetCheckboxText();
            }
        }

        /// <summary>
        /// Check Text für Raumgruppe
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue("Einstellungen der Raumgruppe verwenden")]
        [Localizable(true)]
        public string ParentRoomGroupText
        {
            get { return _parentRoomGroupText; }
            set 
            { 
                _parentRoomGroupText = value; 
                SetCheckboxText();
            }
        }

        /// <summary>
        /// Check Text für Objekt
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue("Einstellungen des Objekts verwenden")]
        [Localizable(true)]
        public string ParentObjectText
        {
            get { return _parentObjectText; }
            set 
            { 
                _parentObjectText = value; 
                SetCheckboxText();
            }
        }
        /// <summary>
        /// Parent component identifier
        /// </summary>
        [DefaultValue(0)]
        [Bindable(true)]
        public int ParentComponentId { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [inheritance active].
        /// </summary>
        /// <value><c>true</c> if [inheritance active]; otherwise, <c>false</c>.</value>
        [DefaultValue(false)]
        [Bindable(true)]
        public bool InheritanceActive
        {
            // The checkbox is the only store of this value; binding reads and writes it directly.
            get { return chInherit.Checked; }
            set
            {
                // Setting a different value raises CheckedChanged and thus
                // InheritanceActiveChanged, even when the change comes from code or binding.
                chInherit.Checked = value;
            }
        }
        #region Event InheritanceActiveChanged
        /// <summary>
        /// Occurs when [inheritance active changed].
        /// </summary>
        public event EventHandler InheritanceActiveChanged;
        #endregion
        #region Event LinkClicked
        /// <summary>
        /// Occurs when [link clicked].
        /// </summary>
        public event EventHandler<LinkClickedEventArgs> LinkClicked;
        #endregion
        #region Event ControlClicked
        /// <summary>
        /// Occurs when [control clicked].
        /// </summary>
        public event EventHandler ControlClicked;
        #endregion
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="InheritanceLink"/>-Klasse.
        /// </summary>
        public InheritanceLink()
        {
            InitializeComponent();
            // Overrides the designer defaults with localized resource texts; each assignment
            // refreshes the checkbox text.
            ParentRoomGroupText = Resources.InheritanceLink_RgCheckText;
            ParentObjectText = Resources.InheritanceLink_ObjectCheckText;
        }

        private void chInherit_CheckedChanged(object sender, EventArgs e)
        {
            OnInheritanceActiveChanged();
        }

        private void lblLink_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        private void control_Click(object sender, EventArgs e)
        {
            OnControlClicked();
        }

        /// <summary>
        /// Raises the <see cref="InheritanceActiveChanged"/> event.
        /// </summary>
        protected void OnInheritanceActiveChanged()
        {
            if (InheritanceActiveChanged != null)
            {
                InheritanceActiveChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the <see cref="ControlClicked"/> event.
        /// </summary>
        protected void OnControlClicked()
        {
            if (ControlClicked != null)
            {
                ControlClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Walks up the parent chain and returns the first ancestor that is a user control, or null
        /// when none exists.
        /// </summary>
        private UserControl FindUserControl(Control control)
        {
            if (control == null)
            {
                return null;
            }
            var userControl = control.Parent as UserControl;

            if (userControl != null)
            {
                return userControl;
            }

            return FindUserControl(control.Parent);
        }

        /// <summary>
        /// Lockviews for the offlinemode.
        /// </summary>
        public void LockViewForOfflineMode(bool offlineMode)
        {
            // The control itself stays enabled in offline mode so clicks on the panel still raise
            // ControlClicked; only the checkbox is locked.
            Enabled = true;
            chInherit.Enabled = !offlineMode;
        }

        private void SetCheckboxText()
        {
            // For any parent type other than room group or object, the checkbox text and tooltip
            // keep their previous values.
            if (ParentDataObjectType == DataObjectType.RoomGroup)
            {
                chInherit.Text = ParentRoomGroupText;
                // The room tooltip goes with a room group parent and the room group tooltip with
                // an object parent; the pairing is crossed on purpose by the parent level.
                specialHelpProvider1.SpecialToolTip.ToolTipText = Resources.InheritanceLink_RoomToolTip;
            }
            else if (ParentDataObjectType == DataObjectType.Object)
            {
                chInherit.Text = ParentObjectText;
                specialHelpProvider1.SpecialToolTip.ToolTipText = Resources.InheritanceLink_RoomGroupToolTip;
            }
        }

        private void chInherit_BeforeCheckStateChanged(object sender, CancelEventArgs e)
        {
            // Raised before the check state changes, so listeners see the click while the old
            // state is still in place; the state change is never cancelled here.
            OnControlClicked();
            // Moves focus to the checkbox so it becomes the active control after the click.
            chInherit.Focus();
        }
    }
    #region LinkClickedEventArgs
    /// <summary>
    /// Ereignisdaten für das Ereignis <see cref="Pridenia.PBS.LocationModule.Controls.InheritanceLink.LinkClicked"/>.
    /// </summary>
    public class LinkClickedEventArgs : EventArgs
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="LinkClickedEventArgs"/>-Klasse.
        /// </summary>
        /// <param name="key">Link key, i.e. Id of target object</param>
        /// <param name="dataObjectType">Type of target object</param>
        public LinkClickedEventArgs(string key, DataObjectType dataObjectType)
        {
            Key = key;
            DataObjectType = dataObjectType;
        }

        /// <summary>
        /// Link key, i.e. Id of target object
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Type of target object
        /// </summary>
        public DataObjectType DataObjectType { get; set; }
    }
    #endregion
}

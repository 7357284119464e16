/*
 * Lets the user edit a date and a time in two editors and then accept or cancel the change. The
 * presenter pushes current values in through Update and button states through EnableGui. Any edit
 * in either editor sends both editor values to the presenter. Two flags keep the two directions
 * apart. One marks values written by Update so their change events are not taken as user input.
 * The other marks a pending user edit, so incoming values do not overwrite it until Accept or
 * Cancel clears it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win.UltraWinEditors;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class EditDateTimeView : FunctionBoxTypeU, IEditDateTimeView
    {
        #region private members
        /// <summary>
        /// True only while Update writes the editors; without it their ValueChanged events would
        /// reach the presenter as user edits.
        /// </summary>
        private Boolean _Update = false;
        /// <summary>
        /// Set by the first user edit and cleared by Accept or Cancel; while it is set, Update
        /// leaves the editors alone.
        /// </summary>
        private Boolean _userDateTimeChanged;
        private EditDateTimeViewPresenter _presenter;
        #endregion 

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EditDateTimeView()
        {
            InitializeComponent();
            udtTime.Tag = false;
        }
        #endregion 

        #region Overrides
        /// <summary>
        /// OnLoad Event Handler
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }
        #endregion 
        #region IEditDateTimeView Members

        [CreateNew]
        public EditDateTimeViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public void Update(DateTime dateTime)
        {
            // Example: the user moves the time to 10:30, which sets the flag. A later Update from
            // the presenter then returns here, keeping 10:30 on screen until a button is clicked.
            if (_userDateTimeChanged)
                return;

            // Both assignments raise ValueChanged, so the flag covers both and is reset only after
            // the second.
            _Update = true;
            udtDate.DateTime = dateTime;
            udtTime.DateTime = dateTime;
            _Update = false;
        }

        public void EnableGui(Boolean saveEnabled, Boolean cancelEnabled)
        {
            this.ubAccept.Enabled = saveEnabled;
            this.ubCancel.Enabled = cancelEnabled ;
        }

   #endregion
        #region UI Events
        private void ubSave_Click(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                // Cleared before the presenter saves, so refreshes that the save triggers can
                // reach the editors again.
                _userDateTimeChanged = false;
                _presenter.ClickSave();
            }
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                 _userDateTimeChanged = false;
                _presenter.ClickCancel();
            }
        }
        private void UserDateTimeChanged(object sender, EventArgs e)
        {
            if ((_presenter != null) && (!_Update))            
            {
                _userDateTimeChanged = true;
                // Both editors are read every time, since the presenter takes the date from one
                // and the hour and minute from the other.
                _presenter.UserDateTimeChanged(udtDate.DateTime, udtTime.DateTime);
            }
        }
        #endregion 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Shows a text message in a styled panel at the bottom of the shell. The object builder injects a
 * presenter, and the Presenter setter links that presenter back to this view. OnLoad hands control
 * to the presenter before the base load runs. ShowInfo is the presenter's only way to change the
 * label text.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.StartModule
{
    [SmartPart]
    public partial class BottomInfoView : UserControl, IBottomInfoView
    {
        private BottomInfoViewPresenter _presenter;
        
        /// <summary>
        /// The builder fills this before the view loads, because OnLoad calls the presenter without
        /// a null check.
        /// </summary>
        [CreateNew]
        public BottomInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public BottomInfoView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #region IBottomInfoView Members

        public void ShowInfo(string message)
        {
            this.ulInfoText.Text = message;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed together with the view, so it must not be shared with
                // another view.
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}

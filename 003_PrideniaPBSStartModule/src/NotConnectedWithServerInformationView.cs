/*
 * Displays the not-connected notice as a smart part. The object builder injects the presenter
 * through the write-only Presenter setter, which hands the view back to it. OnLoad tells the
 * presenter the view is ready before the base load runs, and disposing the view also disposes the
 * presenter and the designer components.
 */
using System;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.StartModule
{
    [SmartPart]
// ReSharper disable once InconsistentNaming
    public partial class NotConnectedWithServerInformationView : BaseView, INotConnectedWithServerInformationView
    {
        private NotConnectedWithServerInformationViewPresenter _presenter;
        [CreateNew]
        public NotConnectedWithServerInformationViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;                
            }
        }


        public NotConnectedWithServerInformationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The presenter must be set before loading, because it is used here without a null check.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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

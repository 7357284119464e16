/*
 * Shows an error text in an error text panel. The panel's ErrorText property is bound through a
 * binding source to the ErrorText of an IErrorText object. The presenter supplies that object
 * through Bind, and the view keeps no other state. As in the other views, the builder injects a
 * new presenter that is linked back to this view. Loading tells the presenter the view is ready,
 * and disposing the view disposes it.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Core.BusinessObjects.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.Contract;
using Csla;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.CommonModule.Controls;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class ErrorInfoView : BaseView, IErrorInfoView
    {
        private ErrorInfoViewPresenter _presenter;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ErrorInfoView()
        {
            InitializeComponent();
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

        #region IErrorInfoView Members

        [CreateNew]
        public ErrorInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public void Bind(IErrorText errorData)
        {
            // Replacing the DataSource re-targets the panel's binding. The designer starts it at
            // the IErrorText type so the binding has a schema before any object arrives.
            errorDataBindingSource.DataSource = errorData;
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

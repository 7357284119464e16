/*
 * A blank placeholder view whose only content is a grey top panel. The panel is hidden when the
 * control is built and shown or hidden later through the write-only ShowTopPanel property. As in
 * the other views, the builder injects a new presenter that gets a link back to this view. Loading
 * the control tells the presenter the view is ready, and disposing the control disposes the
 * presenter.
 */
using System;
using System.Windows.Forms;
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

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class EmptyView : UserControl, IEmptyView
    {
        private EmptyViewPresenter _presenter;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EmptyView()
        {
            InitializeComponent();

            // The panel starts hidden, so it appears only after ShowTopPanel is set to true.
            ultraPanel1.Visible = false;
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

        #region IEmptyView Members

        [CreateNew]
        public EmptyViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
                
            }
        }

        public bool ShowTopPanel
        {
            // Write-only, so the view offers no way to read the panel's visibility back.
            set { ultraPanel1.Visible = value; }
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

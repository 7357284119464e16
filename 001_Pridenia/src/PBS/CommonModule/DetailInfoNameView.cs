/*
 * Shows the FullName of a name info object in a single label through a binding source, so the view
 * holds no name logic of its own. The builder injects a fresh presenter through the write-only
 * Presenter property, and that setter also hands the presenter this view. The presenter later
 * pushes data in by calling Bind. Loading the control tells the presenter the view is ready, and
 * disposing the control disposes the presenter with it.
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

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class DetailInfoNameView : UserControl, IDetailInfoNameView
    {
        private DetailInfoNameViewPresenter _presenter;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public DetailInfoNameView()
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
            // Relies on Presenter having been set before the control loads; the presenter is
            // notified before the base load handlers run.
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #endregion 

        #region IDetailInfoNameView Members

        [CreateNew]
        public DetailInfoNameViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // This back link is how the presenter reaches Bind through the view interface.
                _presenter.View = this;
            }
        }

        public void Bind(INameInfo nameInfo)
        {
            // Swapping the DataSource re-targets the label's Text binding to this object's
            // FullName. The designer starts it at the INameInfo type so the binding has a schema
            // before any data arrives.
            bsNameInfo.DataSource = nameInfo;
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

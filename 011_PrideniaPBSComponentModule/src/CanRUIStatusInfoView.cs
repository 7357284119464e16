using System;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.UIElements;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    [SmartPart]
    public partial class CanRUIStatusInfoView : BaseView, ICanRUIStatusInfoView
    {
        CanRUIStatusInfoViewPresenter _presenter;

        public CanRUIStatusInfoView() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets called after the view is loaded
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The Presenter setter must have run before load, or this call fails on a null
            // reference.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Bind the data to the view
        /// </summary>
        /// <param name="canRuiItem"></param>
        public void Bind(CanRUI canRuiItem)
        {
            // Replacing the data source refreshes every label bound through bscrCanRui, including
            // the temperature shown in the "0.0 °C" format.
            bscrCanRui.DataSource = canRuiItem;
        }

        /// <summary>
        /// Dispose of the object
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The presenter and components are disposed only on explicit disposal.
            if(disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets called on OnLoad if the presenter is being created.
        /// </summary>
        [CreateNew]
        public CanRUIStatusInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The presenter needs its view before OnLoad, because its Bind does nothing while
                // View is null.
                _presenter.View = this;
            }
        }
    }
}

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
    public partial class CanGatewayStatusInfoView : BaseView, ICanGatewayStatusInfoView
    {
        CanGatewayStatusInfoViewPresenter _presenter;

        public CanGatewayStatusInfoView() : base()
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
        /// <param name="canGatewayItem"></param>
        public void Bind(CanGateway canGatewayItem)
        {
            // Replacing the data source refreshes every label bound through bscrCanGateway:
            // hardware, software, bootloader and serial number.
            bscrCanGateway.DataSource = canGatewayItem;
        }

        /// <summary>
        /// Dispose of the object
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The presenter and components are released only on explicit disposal.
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
        public CanGatewayStatusInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The presenter needs its view before OnLoad, because its Bind skips the view
                // while View is null.
                _presenter.View = this;
            }
        }
    }
}

/*
 * Smart part that shows a location's information, binding a single ILocationInfo to its
 * description binding source and passing it to the teach information table.
 */
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public partial class LocationIbnStatusInfoView : BaseView, ILocationIbnStatusInfoView
    {
        private LocationIbnStatusInfoViewPresenter _presenter;

        /// <summary>
        /// CreateNew has the object builder create a fresh presenter, and the setter links it back
        /// to this view.
        /// </summary>
        [CreateNew]
        public LocationIbnStatusInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public LocationIbnStatusInfoView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // The presenter is notified before the base load logic runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(ILocationInfo objectInfoItem)
        {
            objectInfoBindingSource.DataSource = objectInfoItem;
            teachInformation1.UpdateTeachInformation(objectInfoItem);
        }
    }
}

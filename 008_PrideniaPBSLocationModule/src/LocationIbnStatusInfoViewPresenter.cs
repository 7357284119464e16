/*
 * Presenter for the location status info view. It follows the location info stored under the
 * WorkItem state key and rebinds the whole view both when that entry is replaced and when the
 * current item raises any PropertyChanged.
 */
using System;
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.LocationModule
{
    public class LocationIbnStatusInfoViewPresenter : BasePresenter<ILocationIbnStatusInfoView>
    {
        private ILocationInfo _locationInfo;

        /// <summary>
        /// The setter detaches from the previous item before attaching to the new one, so only the
        /// current item can trigger a rebind.
        /// </summary>
        [State("State://LocationInfoItem")]
        public ILocationInfo LocationInfo
        {
            set
            {
                if (_locationInfo != null)
                {
                    _locationInfo.PropertyChanged -= LocationInfo_PropertyChanged;
                }

                _locationInfo = value;

                if (_locationInfo != null)
                {
                    _locationInfo.PropertyChanged += LocationInfo_PropertyChanged;
                }
            }
            get { return _locationInfo; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            // The subscription is removed again in Dispose.
            WorkItem.State.StateChanged += State_StateChanged;
        }
        
        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://LocationInfoItem")
            {
                LocationInfo = (ILocationInfo)e.NewValue;
                Bind();
            }
        }

        /// <summary>
        /// Every property change rebinds the whole view, not just the field that changed.
        /// </summary>
        private void LocationInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();
        }

        private void Bind()
        {
            if (View != null)
            {
                // Unlike the heat-off presenter, a null LocationInfo is still passed to the view
                // here.
                View.Bind(LocationInfo);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            // Only the handler is detached and the reference dropped; the item itself is not
            // disposed here.
            if (_locationInfo != null)
            {
                _locationInfo.PropertyChanged -= LocationInfo_PropertyChanged;
                _locationInfo = null;
            }

            base.Dispose(disposing);
        }
    }
}

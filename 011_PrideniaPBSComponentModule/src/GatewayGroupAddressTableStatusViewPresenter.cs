using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Presenter of a gateway's group address table: shows the table of the gateway its work item
    /// puts in the state and reads it from the device again on request.
    /// </summary>
    public class GatewayGroupAddressTableStatusViewPresenter : BasePresenter<IGatewayGroupAddressTableStatusView>
    {
        private Gateway _gateway;

        [State("State://GatewayItem")]
        public Gateway Gateway
        {
            get { return _gateway; }
            set
            {
                if (_gateway != null)
                    _gateway.PropertyChanged -= Gateway_PropertyChanged;

                _gateway = value;

                if (_gateway != null)
                    _gateway.PropertyChanged += Gateway_PropertyChanged;
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            WorkItem.State.StateChanged += State_StateChanged;
            View.SetButtonInfoText(Resources.GatewayGroupAddressTableReadButton);
            UpdateView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://GatewayItem")
            {
                Gateway = (Gateway)e.NewValue;
                UpdateView();
            }
        }

        private void Gateway_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "GatewayRoomInformation" || e.PropertyName == "IsTeachedIn" || e.PropertyName == "BusName")
                UpdateView();
        }

        private void UpdateView()
        {
            if (View == null || _gateway == null)
                return;
            View.Bind(_gateway);
            View.SetInfoboxText(string.Format(Resources.GatewayGroupAddressTableInfo, _gateway.BusName));
            // Offline there is no device to read from.
            View.EnableGui(_gateway.IsTeachedIn && !CoreService.IsOfflineMode);
        }

        /// <summary>Reads the gateway, and with it its table, from the device again.</summary>
        public void ClickReadTable()
        {
            Gateway old = _gateway;
            try
            {
                Gateway = Gateway.Get(old.Key);
                old.Dispose();
                UpdateView();
            }
            catch (Exception ex)
            {
                LogAndShowError(string.Format(LoggingStrings.GatewayModuleWIErrorWhileGetGateway, old.Key), ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (_gateway != null)
            {
                _gateway.PropertyChanged -= Gateway_PropertyChanged;
                _gateway.Dispose();
                _gateway = null;
            }
            base.Dispose(disposing);
        }
    }
}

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
    public class GatewayGroupAddressTableStatusViewPresenter : StateItemPresenter<IGatewayGroupAddressTableStatusView, Gateway>
    {
        public GatewayGroupAddressTableStatusViewPresenter()
            : base("State://GatewayItem")
        { }

        [State("State://GatewayItem")]
        public Gateway Gateway
        {
            get { return Item; }
            set { Item = value; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            View.SetButtonInfoText(Resources.GatewayGroupAddressTableReadButton);
            UpdateView();
        }

        protected override void OnItemPropertyChanged(PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "GatewayRoomInformation" || e.PropertyName == "IsTeachedIn" || e.PropertyName == "BusName")
                UpdateView();
        }

        protected override void UpdateView()
        {
            if (View == null || Item == null)
                return;
            View.Bind(Item);
            View.SetInfoboxText(string.Format(Resources.GatewayGroupAddressTableInfo, Item.BusName));
            // Offline there is no device to read from.
            View.EnableGui(Item.IsTeachedIn && !CoreService.IsOfflineMode);
        }

        /// <summary>Reads the gateway, and with it its table, from the device again.</summary>
        public void ClickReadTable()
        {
            Gateway old = Item;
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
    }
}

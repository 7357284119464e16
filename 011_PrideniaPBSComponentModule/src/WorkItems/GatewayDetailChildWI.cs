/*
 * Loads a Gateway for a tab-style detail work item and shows its group-address table on a
 * service-functions tab. InitDetails adds that tab and places the table in it as an expandable
 * group. LoadData reads the key from State, loads the gateway into the owning property and
 * publishes a gateway under the GatewayItem State entry. A DeviceVariant change on the loaded
 * gateway reruns LoadData and ShowItems, and Dispose releases the gateway through the setter.
 */
using System;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ComponentModule.Properties;
using Microsoft.Practices.CompositeUI.Commands;
using System.ComponentModel;
using Pridenia.PBS.Infrastructure.Library.UI;
using Infragistics.Shared;
using Infragistics.Win;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
  public sealed class GatewayDetailChildWI : DetailBaseTabWorkItem
  {
    private GatewayGroupAddressTableStatusView _gatewayTable;
    private Gateway _gateway;

    public Gateway Gateway
    {
      get
     {
       return _gateway;
     }
     // The previous gateway is unsubscribed and disposed before replacement. A null value just
     // clears it.
     set
     {
       if (_gateway != null)
       {
         _gateway.PropertyChanged -= OnGateway_PropertyChanged;
         _gateway.Dispose();
       }
       _gateway = value;
       if (_gateway != null)
       {
         _gateway.PropertyChanged += OnGateway_PropertyChanged;
       }
     }
    }
		/// <summary>
		/// The tab must be added before TabWorkspaces can be indexed with ServiceFunctions below.
		/// </summary>
		protected override void InitDetails()
    {
      AddTabWorkspace(TabWorkspace.ServiceFunctions, Resources.TabServiceFunctionsTitle);
      
      #region add table
      // The table is shown as a small expandable group titled from resources.
      FlowSmartPartInfo gatewayContentInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Small);
      gatewayContentInfo.Title = Resources.GatewayModuleRoomdataTableTitle; 
      _gatewayTable = SmartPartHelper<GatewayGroupAddressTableStatusView>.GetOrCreateSmartPart(this, "SmartPartName://GatewayGroupAddressTableStatusView");
      TabWorkspaces[TabWorkspace.ServiceFunctions].Show(_gatewayTable, gatewayContentInfo);
      #endregion
    }

    protected override void AddAllShowConditions()
    {
    }

    /// <summary>
    /// Errors while reading the key or loading are logged with the key and not rethrown.
    /// </summary>
    protected override void LoadData()
    {
      try
      {
        ObjectKey = State["StateName://ObjectKey"].ToString();
        Gateway = Gateway.Get(ObjectKey);
        // Get is called again here, so the State entry receives a separately loaded object from
        // the one held in the Gateway property.
        AssignObjectToState("State://GatewayItem", Gateway.Get(ObjectKey));
      }
      catch (Exception ex)
      {
        Logging.LogError(String.Format(LoggingStrings.GatewayModuleWIErrorWhileGetGateway, ObjectKey), ex, typeof(GatewayDetailChildWI));
      }
    }
    /// <summary>
    /// The reload disposes the gateway that raised this event, because the setter replaces it.
    /// </summary>
    private void OnGateway_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "DeviceVariant")
      {
        LoadData();
        ShowItems();
      }
    }
    /// <summary>
    /// Nulling the property unsubscribes and disposes the gateway before base cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (Gateway != null)
      {
        Gateway = null;
      }
      base.Dispose(disposing);
    }
  }
}

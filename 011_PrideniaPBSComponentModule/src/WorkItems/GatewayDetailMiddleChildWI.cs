/*
 * Builds the flow-layout detail pane for a Gateway, with a name view, a status-info child work
 * item, a function label, a group-address table and an un-teach component view in one workspace.
 * AddAllContextInformation assigns each part to its UI contexts, and the un-teach view also
 * depends on whether the gateway is taught in. LoadData reads the key from State and loads the
 * gateway. It passes the key to the status child through that child's State, then fills the State
 * entries the views use. The Gateway setter owns the loaded object and reloads everything on
 * DeviceVariant changes.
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

namespace Pridenia.PBS.ComponentModule.WorkItems
{
  public sealed class GatewayDetailMiddleChildWI : DetailBaseFlowWorkItem
  {
    #region fields
    private GatewayIbnStatusInfoMiddleWI _gatewayIbnStatusInfoWI;
    private FunctionLabelWI _functionLabelWI;
    private DetailInfoNameView _detailInfoNameView;
    private GatewayGroupAddressTableStatusView _gatewayTable;
    private UnTeachGatewayComponentView _unTeachGatewayComponentView;
    private Gateway _gateway;
    #endregion

    public Gateway Gateway
    {
      get
     {
       return _gateway;
     }
     // Old gateways are detached, then disposed. Assigning the same instance disposes it before
     // subscribing again.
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
    /// Parts are shown in this order into the same flow workspace. The fields set here are read
    /// later by AddAllContextInformation and LoadData.
    /// </summary>
    protected override void InitDetails()
    {
      #region add contentinfo to layout
      _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
      Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);
      #endregion

      #region add ibn status info
      _gatewayIbnStatusInfoWI = WorkItemHelper<GatewayIbnStatusInfoMiddleWI>.GetOrCreateWorkItem(this, "WorkItem://GatewayIbnStatusInfoMiddleWI");
      // The child shows its layout only after its own OnRunStarted has created it; otherwise Show
      // does nothing.
      _gatewayIbnStatusInfoWI.Show(Workspaces["Workspace://DetailFlowLayoutWS"]);
      #endregion

      #region add function label workitem
      _functionLabelWI = WorkItemHelper<FunctionLabelWI>.GetOrCreateWorkItem(this, "WorkItemNames://FunctionLabelWI");
      _functionLabelWI.Show(Workspaces["Workspace://DetailFlowLayoutWS"]);
      #endregion

      #region add table
      // Unlike the first three parts, the table and un-teach view carry their own display info as
      // small expandable groups with resource titles.
      FlowSmartPartInfo gatewayContentInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Small);
      gatewayContentInfo.Title = Resources.GatewayModuleRoomdataTableTitle;
      _gatewayTable = SmartPartHelper<GatewayGroupAddressTableStatusView>.GetOrCreateSmartPart(this, "SmartPartName://GatewayGroupAddressTableStatusView");
      Workspaces["Workspace://DetailFlowLayoutWS"].Show(_gatewayTable, gatewayContentInfo);
      #endregion

      #region add untaughtcomponents
      FlowSmartPartInfo componentContentInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, SmartPartSize.Small);
      componentContentInfo.Title = Resources.UnTeachGatewayComponentViewTitle;
      _unTeachGatewayComponentView = SmartPartHelper<UnTeachGatewayComponentView>.GetOrCreateSmartPart(this, "SmartPart://UnTeachGatewayComponentView");
      Workspaces["Workspace://DetailFlowLayoutWS"].Show(_unTeachGatewayComponentView, componentContentInfo);
      #endregion
    }

    /// <summary>
    /// The name view and status info appear in room assignment and commissioning. The function
    /// label and table appear only in commissioning.
    /// </summary>
    protected override void AddAllContextInformation()
    {
      AddContextInformation(_detailInfoNameView,UIContext.RoomAssignment, UIContext.ComponentCommissioning);
      AddContextInformation(_gatewayIbnStatusInfoWI, UIContext.RoomAssignment, UIContext.ComponentCommissioning);
      AddContextInformation(_functionLabelWI,UIContext.ComponentCommissioning);
      AddContextInformation(_gatewayTable, UIContext.ComponentCommissioning);
      // The un-teach view gets IsTeachedIn as an extra condition besides the commissioning
      // context.
      AddContextInformation(_unTeachGatewayComponentView, IsTeachedIn, UIContext.ComponentCommissioning);
    }

    /// <summary>
    /// The child reloads by itself through its StateChanged handler once the key is written into
    /// its State.
    /// </summary>
    protected override void LoadData()
    {
      try
      {
        ObjectKey = State["StateName://ObjectKey"].ToString();
        Gateway = Gateway.Get(ObjectKey);

        // Alle WIs die durch die UC/State verbunden sind muessen hier aktualisiert werden.
        _gatewayIbnStatusInfoWI.State["StateName://ObjectKey"] = ObjectKey;
        // ggf nicht aktualisierte States dort setzen
        AssignObjectToState("State://GatewayItem", Gateway.Get(ObjectKey));
        // Each of these entries gets its own Get call, so they hold distinct instances rather than
        // the Gateway property's object.
        AssignObjectToState("State://NameInfoItem", Gateway.Get(ObjectKey));
        // The un-teach entry is filled from Initiation.Get with the same key, not from the
        // gateway.
        AssignObjectToState("State://ComponetToUnAssignItem", Initiation.Get(ObjectKey));
      }
      catch (Exception ex)
      {
        // The exception is logged with the key and swallowed. Steps completed before the failure
        // remain in effect.
        Logging.LogError(String.Format(LoggingStrings.GatewayModuleWIErrorWhileGetGateway, ObjectKey), ex, typeof(GatewayDetailChildWI));
      }
    }
    /// <summary>
    /// A DeviceVariant change reruns all of LoadData, including sending the key to the child, then
    /// calls ShowItems.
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
    /// Setting null through the setter detaches and disposes the gateway.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (Gateway != null)
      {
        Gateway = null;
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Returns false while no gateway is loaded, so the condition stays false until a load
    /// succeeds.
    /// </summary>
    private bool IsTeachedIn() 
    {
      return Gateway != null && Gateway.IsTeachedIn;
    }
  }
}

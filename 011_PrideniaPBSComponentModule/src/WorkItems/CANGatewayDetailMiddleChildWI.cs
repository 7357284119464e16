/*
 * Builds the flow-layout detail pane for a CAN gateway and keeps its embedded status-info child
 * pointed at the same key. InitDetails places a name view, the status-info child work item and a
 * function-label child into one flow workspace. AddAllContextInformation then ties each of them to
 * the UI contexts where it appears. LoadData reads the key from State, loads the gateway, writes
 * the key into the child's State and publishes the gateway under the name-info State entry. As in
 * the tab variant, the CanGateway setter owns the loaded object and triggers a reload on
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

namespace Pridenia.PBS.ComponentModule.WorkItems
{
  public sealed class CANGatewayDetailMiddleChildWI : DetailBaseFlowWorkItem
  {
    #region fields
    private CanGatewayIbnStatusInfoMiddleWI _gatewayIbnStatusInfoWI;
    private FunctionLabelWI _functionLabelWI;
    private DetailInfoNameView _detailInfoNameView;
    private CanGateway _canGateway;
    #endregion

    public CanGateway CanGateway
    {
      get
     {
       return _canGateway;
     }
     // The old gateway is detached before it is disposed, so it no longer calls back into this
     // work item. A null value simply clears the field.
     set
     {
       if (_canGateway != null)
       {
         _canGateway.PropertyChanged -= OnGateway_PropertyChanged;
         _canGateway.Dispose();
       }
       _canGateway = value;
       if (_canGateway != null)
       {
         _canGateway.PropertyChanged += OnGateway_PropertyChanged;
       }
     }
    }
		/// <summary>
		/// The fields set here are used later by AddAllContextInformation and LoadData. The three
		/// parts go into the same workspace in this order.
		/// </summary>
		protected override void InitDetails()
    {
      #region add contentinfo to layout
      _detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
      Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);
	  #endregion

      #region add ibn status info
      _gatewayIbnStatusInfoWI = WorkItemHelper<CanGatewayIbnStatusInfoMiddleWI>.GetOrCreateWorkItem(this, "WorkItem://CanGatewayIbnStatusInfoMiddleWI");
      // The child's Show displays its layout only once its own OnRunStarted has created it; before
      // that, the call does nothing.
      _gatewayIbnStatusInfoWI.Show(Workspaces["Workspace://DetailFlowLayoutWS"]);
      #endregion

      #region add function label workitem
      _functionLabelWI = WorkItemHelper<FunctionLabelWI>.GetOrCreateWorkItem(this, "WorkItemNames://FunctionLabelWI");
      _functionLabelWI.Show(Workspaces["Workspace://DetailFlowLayoutWS"]);
      #endregion
    }

    /// <summary>
    /// The function label is registered for commissioning only, while the name view and status info
    /// also appear during room assignment.
    /// </summary>
    protected override void AddAllContextInformation()
    {
      AddContextInformation(_detailInfoNameView,UIContext.RoomAssignment, UIContext.ComponentCommissioning);
      AddContextInformation(_gatewayIbnStatusInfoWI, UIContext.RoomAssignment, UIContext.ComponentCommissioning);
      AddContextInformation(_functionLabelWI,UIContext.ComponentCommissioning);
    }

    protected override void LoadData()
    {
      try
      {
        ObjectKey = State["StateName://ObjectKey"].ToString();
        // The child does not receive this instance. It reacts to its ObjectKey State entry through
        // its StateChanged handler and loads its own gateway by that key.
        CanGateway = CanGateway.Get(ObjectKey);

        // Alle WIs die durch die UC/State verbunden sind muessen hier aktualisiert werden.
        _gatewayIbnStatusInfoWI.State["StateName://ObjectKey"] = ObjectKey;
        // ggf nicht aktualisierte States dort setzen
      AssignObjectToState("State://NameInfoItem", CanGateway);
      }
      catch (Exception ex)
      {
        // Steps that completed before a failure stay in effect; the exception is logged with the
        // key and not rethrown.
        Logging.LogError(String.Format(LoggingStrings.GatewayModuleWIErrorWhileGetGateway, ObjectKey), ex, typeof(CANGatewayDetailChildWI));
      }
    }
    /// <summary>
    /// A DeviceVariant change reruns the whole LoadData, including sending the key to the child
    /// again, and then calls ShowItems.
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
    /// Nulling the property through the setter unsubscribes and disposes the gateway before base
    /// cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (CanGateway != null)
      {
        CanGateway = null;
      }
      base.Dispose(disposing);
    }
  }
}

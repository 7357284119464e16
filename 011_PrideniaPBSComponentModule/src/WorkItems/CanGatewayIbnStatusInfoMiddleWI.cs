/*
 * Runs a sub-panel inside a CAN gateway detail pane that shows component assignment, error text
 * and status for one CanGateway. OnRunStarted builds a sub-flow layout holding three views and
 * subscribes to the work item's State. When the ObjectKey entry changes, the gateway is reloaded,
 * published under three State entries, and the error view is activated or hidden. The parent
 * places the panel through Show, Hide and Activate, each of which does nothing until OnRunStarted
 * has created the layout. The GatewayItem setter owns the loaded object and rechecks error
 * visibility whenever ErrorText changes.
 */
using System;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.CommonModule;
using System.ComponentModel;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
  public class CanGatewayIbnStatusInfoMiddleWI : BaseWorkItem, IChildWorkItem
  {
    private DetailSubFlowLayoutView _detailSubFlowLayout;
    private CanGatewayStatusInfoView _gatewayIbnStatusInfoView;
    private ErrorInfoView _errorInfoView;
    private CanComponentAssignmentInfoView _canComponentAssignmentInfoView;
    /// <summary>
    /// Display info used in Show when the whole sub-layout is put into the parent's workspace.
    /// </summary>
    private FlowSmartPartInfo _smartPartInfo;
    private string _objectKey;
    private CanGateway _gatewayItem;

		/// <summary>
		/// The State attribute binds this to the ObjectKey entry. LoadData also overwrites it
		/// directly from State.
		/// </summary>
		[State("StateName://ObjectKey")]
    public string ObjectKey
    {
      get { return _objectKey; }
      set { _objectKey = value; }
    }

    public CanGateway GatewayItem
    {
      get
      {
        return _gatewayItem;
      }
      // Detaching before Dispose keeps the released gateway from raising ErrorText changes into
      // ShowItems. Assigning the same instance disposes it first and then subscribes again.
      set
      {
        if (_gatewayItem != null)
        {
          _gatewayItem.PropertyChanged -= OnGatewayItem_PropertyChanged;
          _gatewayItem.Dispose();
        }
        _gatewayItem = value;
        if (_gatewayItem != null)
        {
          _gatewayItem.PropertyChanged += OnGatewayItem_PropertyChanged;
        }
      }
    }

    #region event handlers

    protected override void OnRunStarted()
    {
      base.OnRunStarted();

      // The handler is attached before the views are created, so key changes written by the parent
      // after this point trigger a reload.
      State.StateChanged += State_StateChanged;

      _smartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.UserControl);

      #region add main info to layout
      // The sub-layout is the single part that Show, Hide and Activate move in the parent's
      // workspace; the three views below go into the sub-flow workspace.
      _detailSubFlowLayout = SmartPartHelper<DetailSubFlowLayoutView>.GetOrCreateSmartPart(this, "SmartPartName://DetailSubFlowLayoutView");
      _detailSubFlowLayout.SmartPartWidth = 250;
      #region components
      _canComponentAssignmentInfoView = SmartPartHelper<CanComponentAssignmentInfoView>.GetOrCreateSmartPart(this, "SmartPart://CanComponentAssignmentInfoView");
      Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_canComponentAssignmentInfoView);
      #endregion
      #region error
      new FlowSmartPartInfo(FlowDisplayTypes.UserControl);
      _errorInfoView = SmartPartHelper<ErrorInfoView>.GetOrCreateSmartPart(this, "SmartPart://ErrorInfoView");
      Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_errorInfoView);
      #endregion

      #region statusInfo
      new FlowSmartPartInfo(FlowDisplayTypes.UserControl);
      _gatewayIbnStatusInfoView = SmartPartHelper<CanGatewayStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://CanGatewayStatusInfoView");
      Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_gatewayIbnStatusInfoView);
      #endregion
      #endregion
    }

    /// <summary>
    /// Other State keys are ignored. The key is taken from the event, and LoadData then reads it
    /// again from State before reloading.
    /// </summary>
    private void State_StateChanged(object sender, StateChangedEventArgs e)
    {
      if (e.Key == "StateName://ObjectKey")
      {
        ObjectKey = (string)e.NewValue;
        LoadData();
        ShowItems();
      }
    }

    #endregion

    #region Public Methods
    /// <summary>
    /// ShowItems runs first, so the error view's visibility matches the current gateway when the
    /// layout is displayed.
    /// </summary>
    public void Show(IWorkspace workSpace)
    {
      if (_detailSubFlowLayout != null)
      {
        ShowItems();
        workSpace.Show(_detailSubFlowLayout, _smartPartInfo);

      }
    }
    /// <summary>
    /// Like Show and Activate, this is a no-op before OnRunStarted.
    /// </summary>
    public void Hide(IWorkspace workspace)
    {
      if (_detailSubFlowLayout != null)
        workspace.Hide(_detailSubFlowLayout);
    }
    public void Activate(IWorkspace workspace)
    {
      if (_detailSubFlowLayout != null)
        workspace.Activate(_detailSubFlowLayout);
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// LoadData the selected Device
    /// </summary>
    private void LoadData()
    {
      try
      {
        ObjectKey = State["StateName://ObjectKey"].ToString();
        GatewayItem = CanGateway.Get(ObjectKey);
        // The same gateway instance is published under three State entries, one name per view
        // area.
        AssignObjectToState("State://CanGatewayItem", GatewayItem);
        AssignObjectToState("State://ErrorTextItem", GatewayItem);
        AssignObjectToState("State://CanComponentAssignmentInfoItem", GatewayItem);
      }
      catch (Exception ex)
      {
        // Failures are logged and swallowed. If Get throws, GatewayItem keeps its earlier value,
        // and the following ShowItems judges the error view by that older object.
        Logging.LogError(String.Format(LoggingStrings.StatusInfoWILoadDataError, _objectKey), ex, typeof(CanGatewayIbnStatusInfoMiddleWI));
      }
    }
    /// <summary>
    /// Only ErrorText changes matter here; they toggle the error view without reloading.
    /// </summary>
    private void OnGatewayItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "ErrorText")
      {
        ShowItems();
      }
    }

    /// <summary>
    /// Nulling through the setter unsubscribes and disposes the gateway before the base class
    /// disposes.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (GatewayItem != null)
      {
        GatewayItem = null;
      }
      base.Dispose(disposing);
    }

    internal void ShowItems() {
      
      // The view is activated only when a gateway is loaded and its ErrorText is non-empty. For
      // example, null or "" text hides it, while any other text activates it, and with no gateway
      // loaded it is hidden.
      if(GatewayItem != null && !String.IsNullOrEmpty(GatewayItem.ErrorText))
        Workspaces["Workspace://DetailSubFlowLayoutWS"].Activate(_errorInfoView);
      else {
        Workspaces["Workspace://DetailSubFlowLayoutWS"].Hide(_errorInfoView);
      }
    }
    #endregion
  }
}

/*
 * Runs a sub-panel for one Gateway inside a detail pane, laying out component assignment, error
 * text and status views in a vertical sub-flow layout. OnRunStarted creates the layout and views
 * and subscribes to State. When the ObjectKey entry changes, the gateway is reloaded, published
 * under three State entries, and the error view is activated or hidden. The parent moves the
 * layout with Show, Hide and Activate, each of which does nothing before OnRunStarted. The
 * GatewayItem setter owns the loaded object, and ErrorText changes refresh error visibility.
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
  public class GatewayIbnStatusInfoMiddleWI : BaseWorkItem, IChildWorkItem
  {
    private DetailSubFlowLayoutView _detailSubFlowLayout;
    private GatewayStatusInfoView _gatewayIbnStatusInfoView;
    private ErrorInfoView _errorInfoView;
    private CanComponentAssignmentInfoView _canComponentAssignmentInfoView;
    /// <summary>
    /// Display info for the whole sub-layout, set to Vertical in OnRunStarted and used by Show.
    /// </summary>
    private FlowSmartPartInfo _smartPartInfo;
    private string _objectKey;
    private Gateway _gatewayItem;

		/// <summary>
		/// Bound to the ObjectKey State entry by the State attribute. LoadData also sets it from
		/// State directly.
		/// </summary>
		[State("StateName://ObjectKey")]
    public string ObjectKey
    {
      get { return _objectKey; }
      set { _objectKey = value; }
    }

    public Gateway GatewayItem
    {
      get
      {
        return _gatewayItem;
      }
      // Unsubscribing before Dispose stops a released gateway from calling ShowItems. Reassigning
      // the held instance disposes it and then resubscribes.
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

      // Attached before the views exist, so any ObjectKey written by the parent after run start
      // triggers a reload.
      State.StateChanged += State_StateChanged;

      _smartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.Vertical);

      #region add main info to layout
      // Show, Hide and Activate act on this layout only, and stay no-ops until it is created here.
      _detailSubFlowLayout = SmartPartHelper<DetailSubFlowLayoutView>.GetOrCreateSmartPart(this, "SmartPartName://DetailSubFlowLayoutView");
      _detailSubFlowLayout.SmartPartWidth = 250;
      #region components
      _canComponentAssignmentInfoView = SmartPartHelper<CanComponentAssignmentInfoView>.GetOrCreateSmartPart(this, "SmartPart://CanComponentAssignmentInfoView");
      Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_canComponentAssignmentInfoView);
      #endregion

      #region error
      new FlowSmartPartInfo(FlowDisplayTypes.Vertical);
      _errorInfoView = SmartPartHelper<ErrorInfoView>.GetOrCreateSmartPart(this, "SmartPart://ErrorInfoView");
      Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_errorInfoView);
      #endregion

      #region statusInfo
      new FlowSmartPartInfo(FlowDisplayTypes.Vertical);
      _gatewayIbnStatusInfoView = SmartPartHelper<GatewayStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://GatewayStatusInfoView");
      Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_gatewayIbnStatusInfoView);
      #endregion
      #endregion
    }

    /// <summary>
    /// Only ObjectKey changes are handled. LoadData then reads the key again from State, reloads
    /// and republishes, and ShowItems updates the error view.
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
    /// The error view's visibility is updated before the layout is shown in the parent's workspace.
    /// </summary>
    public void Show(IWorkspace workSpace)
    {
      if (_detailSubFlowLayout != null)
      {
        ShowItems();
        workSpace.Show(_detailSubFlowLayout, _smartPartInfo);

      }
    }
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
        GatewayItem = Gateway.Get(ObjectKey);
        // One gateway instance is published under three State entries.
        AssignObjectToState("State://GatewayItem", GatewayItem);
        AssignObjectToState("State://ErrorTextItem", GatewayItem);
        AssignObjectToState("State://CanComponentAssignmentInfoItem", GatewayItem);
      }
      catch (Exception ex)
      {
        // Failures are logged with the key and swallowed. If Get throws, GatewayItem stays as
        // before, and ShowItems then decides by that object.
        Logging.LogError(String.Format(LoggingStrings.StatusInfoWILoadDataError, _objectKey), ex, typeof(GatewayIbnStatusInfoMiddleWI));
      }
    }
    /// <summary>
    /// Only ErrorText changes toggle the error view; no reload happens here.
    /// </summary>
    private void OnGatewayItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "ErrorText")
      {
        ShowItems();
      }
    }

    /// <summary>
    /// Clearing through the setter detaches and disposes the gateway before the base disposes.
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
      
      // Activated only with a loaded gateway whose ErrorText is non-empty. For example, "" or null
      // text hides the view, as does having no gateway.
      if(GatewayItem != null && !String.IsNullOrEmpty( GatewayItem.ErrorText))
        Workspaces["Workspace://DetailSubFlowLayoutWS"].Activate(_errorInfoView);
      else {
        Workspaces["Workspace://DetailSubFlowLayoutWS"].Hide(_errorInfoView);
      }
    }
    #endregion
  }
}

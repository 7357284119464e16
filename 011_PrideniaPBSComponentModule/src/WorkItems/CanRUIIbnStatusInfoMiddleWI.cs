/*
 * Runs a sub-panel for one CanRUI inside a detail pane, showing component assignment, error text
 * and status views in a sub-flow layout. OnRunStarted creates the layout and views and subscribes
 * to State changes. A new ObjectKey entry causes the CanRUI to be reloaded, published under three
 * State entries, and the error view to be activated or hidden. Show, Hide and Activate let a
 * parent place the layout, and each does nothing before OnRunStarted has run. The RuiItem setter
 * owns the loaded object, and its ErrorText changes re-evaluate the error view.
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
  public class CanRUIIbnStatusInfoMiddleWI : BaseWorkItem, IChildWorkItem
  {
    private DetailSubFlowLayoutView _detailSubFlowLayout;
    private CanRUIStatusInfoView _ruiIbnStatusInfoView;
    private ErrorInfoView _errorInfoView;
    private CanComponentAssignmentInfoView _canComponentAssignmentInfoView;
    /// <summary>
    /// Display info passed to the parent workspace when Show displays the sub-layout.
    /// </summary>
    private FlowSmartPartInfo _smartPartInfo;
    private string _objectKey;
    private CanRUI _ruiItem;

		/// <summary>
		/// The State attribute ties this property to the ObjectKey entry, and LoadData overwrites
		/// it again from State.
		/// </summary>
		[State("StateName://ObjectKey")]
    public string ObjectKey
    {
      get { return _objectKey; }
      set { _objectKey = value; }
    }

    public CanRUI RuiItem
    {
      get
      {
        return _ruiItem;
      }
      // The old CanRUI is unsubscribed before disposal so it cannot call OnRuiItem_PropertyChanged
      // afterwards. Reassigning the held instance disposes it and then resubscribes.
      set
      {
        if (_ruiItem != null)
        {
          _ruiItem.PropertyChanged -= OnRuiItem_PropertyChanged;
          _ruiItem.Dispose();
        }
        _ruiItem = value;
        if (_ruiItem != null)
        {
          _ruiItem.PropertyChanged += OnRuiItem_PropertyChanged;
        }
      }
    }

    #region event handlers

    protected override void OnRunStarted()
    {
      base.OnRunStarted();

      // Subscribing here means key changes written into State after run start reach
      // State_StateChanged.
      State.StateChanged += State_StateChanged;

      _smartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.UserControl);

      #region add main info to layout
      // Show, Hide and Activate all operate on this layout, so they stay no-ops until this line
      // has run.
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
      _ruiIbnStatusInfoView = SmartPartHelper<CanRUIStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://CanRuiStatusInfoView");
      Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_ruiIbnStatusInfoView);
      #endregion
      #endregion
    }

    /// <summary>
    /// Only the ObjectKey entry is handled. After the key is copied, LoadData reloads and
    /// republishes, and ShowItems then sets error visibility.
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
    /// Error visibility is refreshed before the layout is handed to the workspace.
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
        // The key comes from State, not from the event argument, so both paths read the same
        // stored value.
        ObjectKey = State["StateName://ObjectKey"].ToString();
        RuiItem = CanRUI.Get(ObjectKey);
        // A single CanRUI instance is published under three State entries.
        AssignObjectToState("State://CanRUIItem", RuiItem);
        AssignObjectToState("State://ErrorTextItem", RuiItem);
        AssignObjectToState("State://CanComponentAssignmentInfoItem", RuiItem);
      }
      catch (Exception ex)
      {
        // The exception is logged with the key and not rethrown. A failed Get leaves RuiItem
        // unchanged, so later visibility checks use the previous object.
        Logging.LogError(String.Format(LoggingStrings.StatusInfoWILoadDataError, _objectKey), ex, typeof(CanRUIIbnStatusInfoMiddleWI));
      }
    }
    /// <summary>
    /// An ErrorText change only re-evaluates the error view; other property changes are ignored.
    /// </summary>
    private void OnRuiItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "ErrorText")
      {
        ShowItems();
      }
    }

    /// <summary>
    /// Clearing via the setter detaches and disposes the CanRUI first.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (RuiItem != null)
      {
        RuiItem = null;
      }
      base.Dispose(disposing);
    }

    internal void ShowItems() {
      
      // Activation needs both a loaded CanRUI and non-empty ErrorText. Null or "" text, or no
      // object at all, hides the error view.
      if(RuiItem != null && !String.IsNullOrEmpty(RuiItem.ErrorText))
        Workspaces["Workspace://DetailSubFlowLayoutWS"].Activate(_errorInfoView);
      else {
        Workspaces["Workspace://DetailSubFlowLayoutWS"].Hide(_errorInfoView);
      }
       
    }
    #endregion
  }
}

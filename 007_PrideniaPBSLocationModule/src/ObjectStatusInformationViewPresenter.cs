/*
 * Keeps the view bound to the ObjectInfo held in work item state under the ObjectInfoItem key.
 * Once the view is set, it watches state changes for that key. Each time the object is replaced,
 * it moves its PropertyChanged handler to the new object and rebinds on every property change. The
 * SetContext event switches service items and error display in the view. Dispose unhooks both
 * event sources and disposes the held object.
 */
namespace Pridenia.PBS.LocationModule
{
  using System;
  using System.ComponentModel;

  using Microsoft.Practices.CompositeUI;
  using Microsoft.Practices.CompositeUI.EventBroker;

  using Pridenia.PBS.CommonModule;
  using Pridenia.PBS.Core.BusinessObjects;
  using Pridenia.PBS.Infrastructure.Interface;

  public class ObjectStatusInformationViewPresenter : BasePresenter<IObjectStatusInformationView>
  {
    private ObjectInfo _objectInfo;
    [State("State://ObjectInfoItem")]
    public ObjectInfo ObjectInfo
    {
      get { return _objectInfo; }
      // Unhooking the old object before storing the new one stops a replaced ObjectInfo from still
      // triggering rebinds.
      set
      {
        if (_objectInfo != null)
        {
          _objectInfo.PropertyChanged -= ObjectInfo_PropertyChanged;
        }
        _objectInfo = value;
        if (_objectInfo != null)
        {
          _objectInfo.PropertyChanged += ObjectInfo_PropertyChanged;
        }
      }
    }

    protected override void OnViewSet()
    {
      base.OnViewSet();
      // Dispose removes this handler again and skips that step when WorkItem is null.
      this.WorkItem.State.StateChanged += this.State_StateChanged;
    }

    public void OnCloseView()
    {
      CloseView();
    }

    private void State_StateChanged(object sender, StateChangedEventArgs e)
    {
      if (e.Key == "State://ObjectInfoItem")
      {
        ObjectInfo = (ObjectInfo) e.NewValue;
        // A new state value rebinds at once; a null value is stored but not bound.
        if (ObjectInfo != null)
        {
          this.Bind();
        }
      }
    }

    private void ObjectInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      this.Bind();
    }

    private void Bind()
    {
      if (View != null)
      {
        View.Bind(_objectInfo);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (this.WorkItem != null)
      {
        this.WorkItem.State.StateChanged -= this.State_StateChanged;
      }
      if (_objectInfo != null)
      {
        _objectInfo.PropertyChanged -= ObjectInfo_PropertyChanged;
        _objectInfo.Dispose();
        _objectInfo = null;
      }
      base.Dispose(disposing);
    }

    [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
    public void OnSetContext(object sender, EventArgs<UIContext> eventArgs)
    { 
      // Errors count as absent when no ObjectInfo is held; service items show only in the service
      // plan view context.
      View.UpdateUI(eventArgs.Data == UIContext.ServicePlanView, ObjectInfo == null ? false : ObjectInfo.ErrorTextAvailable);
    }
  }
}

using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
  public class EditDayNightEndViewPresenter : BasePresenter<IEditDayNightEndView>
  {
    #region fields

    private DayNightTime _dayNightTime;
    /// <summary>
    /// Gets or sets the day night end time.
    /// </summary>
    /// <value>The day night end time.</value>
    [State("State://DayNightEndTime")]
    public DayNightTime DayNightTime
    {
      get
      {
        return _dayNightTime;
      }
      set
      {
        // The handler is moved from the old object to the new one so that only the current object
        // updates the view.
        if (_dayNightTime != null)
        {
          _dayNightTime.PropertyChanged -= DayNightTime_PropertyChanged;
        }
        _dayNightTime = value;
        if (_dayNightTime != null)
        {
          _dayNightTime.PropertyChanged += DayNightTime_PropertyChanged;
        }
      }
    }
    #endregion

    #region overrides

    /// <summary>
    /// Called when [view set].
    /// </summary>
    protected override void OnViewSet()
    {
      base.OnViewSet();

      // The DayNightTime changes through shared work item state; this subscription is how a newly
      // selected object reaches the view.
      WorkItem.State.StateChanged += State_StateChanged;
      View.LockViewForOfflineMode(CoreService.IsOfflineMode);
    }
    #endregion

    #region ViewSet, ViewReady, CloseView

    /// <summary>
    /// Closes the view and removes it from memory
    /// </summary>
    public void OnCloseView()
    {
      // call base for default processing
      base.CloseView();
    }
    #endregion


    #region private functions

    /// <summary>
    /// Handles the StateChanged event of the State control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="Microsoft.Practices.CompositeUI.StateChangedEventArgs"/> instance containing the event data.</param>
    private void State_StateChanged(object sender, StateChangedEventArgs e)
    {
      // Ignores changes to any other state key.
      if (e.Key == "State://DayNightEndTime")
      {
        DayNightTime = (DayNightTime)e.NewValue;
        Bind();
        // Reads from the property after it is assigned; a null NewValue skips the dirty flag.
        if (DayNightTime != null)
        {
          View.SetChanged(DayNightTime.IsDirty);
        }
      }
    }

    /// <summary>
    /// Handles the PropertyChanged event of the DayNightTime control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
    private void DayNightTime_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      UpdateView();
      // Runs on every property change so the view's changed marker follows IsDirty while the user
      // types.
      View.SetChanged(DayNightTime.IsDirty);
    }

    /// <summary>
    /// Binds this instance.
    /// </summary>
    private void Bind()
    {
      if (View != null)
      {
        View.Bind(_dayNightTime);
        UpdateView();
      }
    }

    /// <summary>
    /// Updates the view.
    /// </summary>
    private void UpdateView()
    {
      if (View != null && _dayNightTime != null)
      {
        View.EnableGui(_dayNightTime.IsSavable, _dayNightTime.IsDirty);
      }
    }
    #endregion

    #region event handling methods

    /// <summary>
    /// Clicks the save.
    /// </summary>
    public void ClickSave()
    {
      try
      {
        // ApplyEdit commits the edit in progress before Save.
        DayNightTime.ApplyEdit();
        // The object returned by Save replaces the earlier instance and is bound to the view.
        DayNightTime = (DayNightTime)DayNightTime.Save();
        Bind();
      }
      catch (Exception exception)
      {
        LogAndShowError(Properties.LoggingStrings.LocationModuleEditDayNightEndViewSaveDayNightTimeFailed, exception);
      }
    }
    /// <summary>
    /// Clicks the cancel.
    /// </summary>
    public void ClickCancel()
    {
      try
      {
        // Reverts the edit in progress; the PropertyChanged events that follow update the buttons
        // and the changed marker.
        DayNightTime.CancelEdit();
      }
      catch (Exception exception)
      {
        LogAndShowError(Properties.LoggingStrings.LocationModuleEditDayNightEndViewCancelDayNightTimeFailed, exception);
      }
    }

    /// <summary>
    /// Occurs when [go to link].
    /// </summary>
    [EventPublication("EventTopic://GoToLink", PublicationScope.Global)]
    public event EventHandler<GoToLinkEventArgs> GoToLink;

    /// <summary>
    /// Called when [go to link].
    /// </summary>
    internal void OnGoToLink(string key, DataObjectType dataObjectType)
    {
      if (GoToLink != null)
      {
        // The view name tells the receivers which view the navigation came from.
        GoToLink(this, new GoToLinkEventArgs(key, dataObjectType, "SmartPartName://EditDayNightEndView"));
      }
    }
    #endregion

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources for the <see cref="T:System.Windows.Forms.Control"/> and its child controls.
    /// </summary>
    /// <param name="disposing">
    ///   <b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      // release managed resources
      if (WorkItem != null)
      {
        WorkItem.State.StateChanged -= State_StateChanged;
      }
      if (_dayNightTime != null)
      {
        _dayNightTime.PropertyChanged -= DayNightTime_PropertyChanged;
        // Releases the object shared through work item state, so anything else still holding it
        // will see a disposed object.
        _dayNightTime.Dispose();
        _dayNightTime = null;
      }
      // call base for default processing
      base.Dispose(disposing);
    }
  }
}

using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Helper;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.LocationModule.Properties;


namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// Presenter for the WeekProfileView.
    /// </summary>
    public class WeekProfileViewPresenter : BasePresenter<IWeekProfileView>
    {
        #region Members

        /// <summary>
        /// The presenter subscribes to PropertyChanged of the current profile. The setter moves the
        /// subscription when the profile is replaced.
        /// </summary>
        private WeekProfile _weekProfile;
        #endregion

        #region State

        /// <summary>
        /// Gets or sets the week profile.
        /// </summary>
        /// <value>The week profile.</value>
        [State("State://WeekProfileItem")]
        public WeekProfile WeekProfile
        {
            get
            {
                return _weekProfile;
            }

            set
            {
                // Unsubscribes from the old profile so that it no longer triggers view updates.
                if (_weekProfile != null)
                {
                    _weekProfile.PropertyChanged -= WeekProfile_PropertyChanged;
                }
                
                _weekProfile = value;

                if (_weekProfile != null)
                {
                    _weekProfile.PropertyChanged += WeekProfile_PropertyChanged;
                }
            }
        }

        #endregion
        #region Ctor

        /// <summary>
        /// Default Ctor
        /// </summary>
        public WeekProfileViewPresenter() { }

        #endregion

public void BindResize()
 {
// Subscribes first and then asks for the dimensions, so the answer to the request is not missed.
ShellFormInterfaceHelper.FormDimensions += OnFormResized;
ShellFormInterfaceHelper.requestFormDimensions();
 }

#region Overwritten methods

/// <summary>
/// Called when [view set].
/// </summary>
protected override void OnViewSet()
{
base.OnViewSet();
// Listens for state changes to pick up a new profile assigned under the WeekProfileItem key.
WorkItem.State.StateChanged += State_StateChanged;
}

public void OnCloseView()
 {
     CloseView();
 }

#endregion

#region Eventhandling

/// <summary>
/// Called when [state changed].
/// </summary>
/// <param name="sender">Object.</param>
/// <param name="e">The e.</param>
private void State_StateChanged(object sender, Microsoft.Practices.CompositeUI.StateChangedEventArgs e)
{
if (e.Key == "State://WeekProfileItem")
{
// Takes the new profile from the state and rebinds the view.
WeekProfile = (WeekProfile)e.NewValue;
Bind();
if (WeekProfile != null)
View.SetChanged(WeekProfile.IsDirty);
}
}

/// <summary>
/// Call UpdateView whenever something has changed.
/// </summary>
/// <param name="sender">Object.</param>
/// <param name="e">Event arguments.</param>
private void WeekProfile_PropertyChanged(object sender,System.ComponentModel.PropertyChangedEventArgs e)
{
// Remembers the selected day for each profile key, so it is restored when that profile is shown
// again.
if (e.PropertyName.Equals("SelectedDay"))
{
weekProfileActiveDays[WeekProfile.Key] = WeekProfile.SelectedDay;}

UpdateView();
View.SetChanged(WeekProfile.IsDirty);}

#endregion

#region Private methods

/// <summary>
/// Bind the data to view
/// </summary>
private void Bind()
{
if (View == null || WeekProfile == null)
{
return;
}

// A profile key seen for the first time starts on day 0.
if (!weekProfileActiveDays.ContainsKey(WeekProfile.Key))
{
weekProfileActiveDays[WeekProfile.Key] = 0;
}

int currentDay = weekProfileActiveDays[WeekProfile.Key];

View.Bind(WeekProfile, currentDay);
UpdateView();
}

/// <summary>
/// Update the view state
/// </summary>
private void UpdateView()
{
if (View == null || WeekProfile == null)
{
return;
}

// Enables the buttons and editing from the save state, the inheritance state and the offline mode.
View.EnableGui(WeekProfile.IsSavable,WeekProfile.InheritActive, this.CoreService.IsOfflineMode);
}

#endregion

/// <summary>
/// Saves the week profile
/// </summary>
public void ClickSave()
{
try
{
// The pending edit is applied before Save.
WeekProfile.ApplyEdit();
WeekProfile.Save();
}
catch (Exception ex)
{
// A failed save is logged and shown to the user. The exception is not passed on.
Logging.LogError(LoggingStrings.CommonModuleWeekTimeProfileWriteObjectFailed, ex, GetType());
View.Show(String.Format(Resources.CommonModuleWeekTimeProfileWriteObjectFailed, ex.Message), Resources.LocationModuleChangeImpossible, MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);
}
}

/// <summary>
/// Discards the changes on the week profile
/// </summary>
public void ClickCancel()
{
try
{
WeekProfile.CancelEdit();
}
catch (Exception ex)
{
Logging.LogError(LoggingStrings.CommonModuleWeekTimeProfileResetObjectFailed, ex, GetType());
View.Show(Resources.LocationModuleCancelFailed, Resources.LocationModuleMCError,MessageBoxButtonsEx.OK, MessageBoxIconEx.Information);
}
}

#region Dispose

/// <summary>
/// Dispose the object
/// </summary>
/// <param name="disposing">True if releasing managed and unmanaged resouces, false if only unmanged.</param>
protected override void Dispose(bool disposing)
{
// Unsubscribes from the static helper event, which would otherwise keep this presenter alive.
ShellFormInterfaceHelper.FormDimensions -= OnFormResized;
if (WorkItem != null)
WorkItem.State.StateChanged -= State_StateChanged;
if (WeekProfile != null)
{
WeekProfile.PropertyChanged -= WeekProfile_PropertyChanged;
WeekProfile.Dispose();
WeekProfile = null;
}

base.Dispose(disposing);
// The dictionary is static, so this clears the remembered days for every presenter instance, not
// only this one.
weekProfileActiveDays.Clear();}

#endregion

/// <summary>
/// Subscribes to FormDimensions event.
/// </summary>
/// <param name="sender">Event sender.</param>
/// <param name="eventArgs">Event arguments.</param>
[EventSubscription("EventTopic://FormDimensions", ThreadOption.Background)]
private void OnFormResized(object sender, EventArgs<int, int> eventArgs)
{
// Runs on a background thread (ThreadOption.Background), and the view does the marshalling to the
// UI thread.
if (View != null)
{
View.OnFormResize(eventArgs.FirstData);
}
}
/// <summary>
/// Static, so it is shared by all presenters. The key is the profile Key and the value is the
/// selected day index.
/// </summary>
private static Dictionary<string, int> weekProfileActiveDays = new Dictionary<string, int>();
}
}

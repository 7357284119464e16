using System;
using System.ComponentModel;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Controls;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.LocationModule
{
	public class OverdriveViewPresenter : BasePresenter<IOverdriveView>
	{
		#region Variables

		private Overdrive _overdrive;
		private SystemState _systemState;

		#endregion

		#region Properties

		/// <summary>
		/// Overdrive im Arbeitsbereich.
		/// </summary>
		[State("State://OverdriveItem")]
		public Overdrive Overdrive
		{
			get { return _overdrive; }
			set
			{
				// The handler is detached from the previous instance before replacing it, so a
				// replaced object doesn't keep raising events into this presenter.
				if (_overdrive != null) _overdrive.PropertyChanged -= Overdrive_PropertyChanged;
				_overdrive = value;
				if (_overdrive != null) _overdrive.PropertyChanged += Overdrive_PropertyChanged;
			}
		}

		/// <summary>
		/// Systemstatus des Steuergeräts.
		/// </summary>
		private SystemState SystemState
		{
			get { return _systemState; }
			set
			{
				// The same detach-before-replace rule applies to the system state, so its handler
				// is attached at most once.
				if (_systemState != null) _systemState.PropertyChanged -= SystemState_PropertyChanged;
				_systemState = value;
				if (_systemState != null) _systemState.PropertyChanged += SystemState_PropertyChanged;
			}
		}

		#endregion


		#region Methods

		/// <summary>
		/// Called after the View is set inside of the presenter.
		/// </summary>
		protected override void OnViewSet()
		{
			base.OnViewSet();
			WorkItem.State.StateChanged += State_StateChanged;

			View.LockViewForOfflineMode(CoreService.IsOfflineMode);

			//get systemstate object
			SystemState = SystemState.Instance;
		}

		/// <summary>
		/// Call by the view if it closes to prevent the original workitem to close.
		/// </summary>
		public void OnCloseView()
		{
			CloseView();
		}

		/// <summary>
		///  Reacts on changes in the workitem state.
		/// </summary>     
		private void State_StateChanged(object sender, StateChangedEventArgs e)
		{
			if (e.Key == "State://OverdriveItem")
			{
				// The new value can be null; Bind checks for that, and so does the changed flag.
				Overdrive = (Overdrive)e.NewValue;

				Bind();
				if (Overdrive != null)
				{
					View.SetChanged(Overdrive.IsDirty);
				}
			}
		}

		/// <summary>
		/// Called if the property of the overdrive object was changed.
		/// </summary>
		void Overdrive_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Both are checked because property changes can arrive before the view is set or after
			// Overdrive is cleared in Dispose.
			if (View != null && Overdrive != null)
			{
				AdaptEndTime();
				// This passes IsValid directly and skips CheckSaveEnable, so after an edit a
				// relative override with temperature 0 can still enable the activate button.
				View.EnableGui(Overdrive.IsValid, Overdrive.IsDirty, Overdrive.OverdriveActive);
				View.SetChanged(Overdrive.IsDirty);
			}
		}

		/// <summary>
		/// Called if the systemstate object was changed.
		/// </summary>
		private void SystemState_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only changes to the operation mode matter here, since the heating or cooling display
			// depends on nothing else in the system state.
			if (e.PropertyName == "CurrentOperationMode" && View != null && Overdrive != null)
			{
				UpdateUI();
			}
		}

		#region Business methods



		/// <summary>
		/// Binds the bindingsource-controls to the business object.
		/// </summary>
		private void Bind()
		{
			if (View != null)
			{
				View.Bind(Overdrive);

				if (Overdrive != null)
				{
					View.EnableGui(CheckSaveEnable(), Overdrive.IsDirty, Overdrive.OverdriveActive);

					UpdateUI();
				}
			}
		}

		/// <summary>
		/// Methode rechnet den eingegebenen Endtime-Wert so um,
		/// dass er zum StartTime-Wert passt.
		/// </summary>
		private void AdaptEndTime()
		{
			// The handler is detached while OverdriveEnd is shifted, so the assignments below
			// don't re-enter this method through PropertyChanged. It is re-attached at the end, so
			// an exception in between would leave it detached.
			_overdrive.PropertyChanged -= Overdrive_PropertyChanged;
			//if end "earlier" than start
			if (Overdrive.OverdriveEnd.TimeOfDay <= Overdrive.OverdriveStart.TimeOfDay &&
			    Overdrive.OverdriveEnd.Date == Overdrive.OverdriveStart.Date)
			{
				//End is stored as DateTime, Start only as Time !
				//Actual the validation rules pass validation if the endtime contents a max. distance of 24 hours with starttime for saving Overdrive with the uper time end restriction of 09:00h.
				//Take care about this if you change 09:00 for another timespan!             
				Overdrive.OverdriveEnd += new TimeSpan(1, 0, 0, 0);
			}
				//if end "later" than start
			else if (Overdrive.OverdriveEnd.TimeOfDay > Overdrive.OverdriveStart.TimeOfDay &&
			         Overdrive.OverdriveEnd.Date > Overdrive.OverdriveStart.Date)
			{
				//substract one day
				Overdrive.OverdriveEnd -= new TimeSpan(1, 0, 0, 0);
			}
			_overdrive.PropertyChanged += Overdrive_PropertyChanged;
		}


		/// <summary>
		/// Checks if the save button should be activated. 
		/// </summary>
		private bool CheckSaveEnable()
		{
			if(Overdrive.IsOverdriveRelative)
			{
				// A relative override with a temperature of 0 would change nothing, so save stays
				// disabled even if the object is valid.
				return Overdrive.IsValid && (Overdrive.OverdriveTemp != 0);
			}
			return Overdrive.IsValid;
		}

		/// <summary>
		/// Updates the UI according to the cooling or heating mode.
		/// </summary>    
		private void UpdateUI()
		{
			// Only Cooling counts as cooling; every other operation mode shows the heating icon and
			// labels.
			bool coolingModeActive = SystemState.CurrentOperationMode == OperationModes.Cooling;
			View.UpdateUI(coolingModeActive, Overdrive.QuickHeatingUpPossible, Overdrive.IsOverdriveRelative);
		}

		/// <summary>
		/// Diese Methode startet den Aktivierungsvorgang.
		/// </summary>  
		public void ClickActivate()
		{
			try
			{
				// Activation is refused with a message rather than an exception when the override
				// cannot run now.
				if (!Overdrive.IsOverdrivePossible())
				{
					View.Show(MessageBoxStrings.LocationModuleOverdriveNotPossible,
					          MessageBoxStrings.LocationModuleOverdriveNotPossible_Header, MessageBoxButtonsEx.OK,
					          MessageBoxIconEx.Information);
					return;
				}

				Overdrive.Start();

				Overdrive.ApplyEdit();
				// Save returns a new object. Assigning it through the property moves the
				// PropertyChanged subscription from the old instance to the returned one, and Bind
				// moves the view to it.
				Overdrive = Overdrive.Save();
				Bind();
			}
			catch (Exception exception)
			{
				LogAndShowError(LoggingStrings.LocationModuleOverdriveViewActivateObjectFailed, exception);
			}
		}

		/// <summary>
		/// Diese Methode startet den Deaktivierungsvorgang.
		/// </summary>   
		public void ClickDeactivate()
		{
			try
			{
				// Pending edits are discarded first, so stopping never saves values the user typed
				// but didn't activate.
				Overdrive.CancelEdit();
				Overdrive.End();
				Overdrive.ApplyEdit();
				Overdrive = Overdrive.Save();
				Bind();
			}
			catch (Exception exception)
			{
				LogAndShowError(LoggingStrings.LocationModuleOverdriveDeactivateFailed, exception);
			}
		}

		/// <summary>
		/// Diese Methode stellt das editierte Objekt auf die Startwerte zurück.
		/// </summary>   
		public void ClickCancel()
		{
			try
			{
				Overdrive.CancelEdit();
			}
			catch (Exception exception)
			{
				LogAndShowError(LoggingStrings.LocationModuleOverdriveViewResetObjectFailed, exception);
			}
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (WorkItem != null)
			{
				WorkItem.State.StateChanged -= State_StateChanged;
			}
			if (Overdrive != null)
			{
				Overdrive.PropertyChanged -= Overdrive_PropertyChanged;
				Overdrive.Dispose();
				Overdrive = null;
			}
			// Assigning null through the property unsubscribes from the shared
			// SystemState.Instance, so it no longer holds a reference to this presenter.
			SystemState = null;
			base.Dispose(disposing);
		}

		#endregion
	}
}

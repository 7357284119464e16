using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Csla;

namespace Pridenia.PBS.LocationModule
{
	public class PresetDetailViewPresenter : BasePresenter<IPresetDetailView>
	{
		private PresetLocation _presetLocation;
		private Schedule _schedule;
		private ScheduleEntrys _scheduleEntries;
		[State("State://PresetLocationItem")]
		public PresetLocation PresetLocation
		{
			get { return _presetLocation; }
			// Setting a new preset always drops the schedule objects, because they belong to the
			// previous preset and would no longer match it.
			set
			{
				_presetLocation = value;
				DisposeScheduleObjectIfNeeded();
			}
		}

		/// <summary> Dispose _schedule if needed. </summary>
		private void DisposeScheduleObjectIfNeeded()
		{
			if (_schedule != null)
			{
				_schedule.Dispose();
				_schedule = null;
			}
			if (_scheduleEntries != null)
			{
				_scheduleEntries.Dispose();
				_scheduleEntries = null;
			}
		}

		/// <summary> Called when OnViewSet. </summary>
		protected override void OnViewSet()
		{
			base.OnViewSet();
			WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);

			this.View.LockViewForOfflineMode(CoreService.IsOfflineMode);
		}

		/// <summary> Called when OnCloseView. </summary>
		public void OnCloseView()
		{
			CloseView();
		}

		/// <summary> Called when State_StateChanged. </summary>
		/// <param name="sender"> The sender. </param>
		/// <param name="e"> The state change arguments. </param>
		private void State_StateChanged(object sender, StateChangedEventArgs e)
		{
			// Only the preset location key reloads the view; changes to other state keys are
			// ignored.
			if (e.Key == "State://PresetLocationItem")
			{
				PresetLocation = (PresetLocation)e.NewValue;
				Bind();
			}

		}

		/// <summary> Binds the preset location and its schedule to the view. </summary>
		private void Bind()
		{
			try
			{
				// A null preset leaves the view bound to whatever it showed before.
				if (PresetLocation != null)
				{
					View.Bind(PresetLocation);
					DisposeScheduleObjectIfNeeded();
					// Any earlier schedule and entries were disposed above, so a reload replaces
					// them rather than leaving the old objects alive.
					_schedule = Schedule.GetPresetSchedule(PresetLocation.Key);
					_scheduleEntries = _schedule.GetEntrysFromWeek();
					View.Bind(_scheduleEntries);
				}
			}
			catch (Exception ex)
			{
				Logging.LogError(LoggingStrings.LocationModuleDatabindingFailed, ex, typeof(PresetDetailViewPresenter));
			}
		}

		/// <summary> Called when ClickReset. </summary>
		public void ClickReset()
		{
			// Any answer other than Yes, including closing the dialog, leaves the preset
			// untouched.
			if (View.Show(MessageBoxStrings.CommonModulePresetDetailViewApplyText, MessageBoxStrings.CommonModulePresetDetailViewApplyHeader,
			              MessageBoxButtonsEx.YesNo, MessageBoxIconEx.Question) != DialogResultEx.Yes)
			{
				return;
			}
			try
			{
				PresetLocation.ResetToPreset = true;
				// The edit is applied before saving so that the reset flag is committed into the
				// object being saved.
				PresetLocation.ApplyEdit();
				PresetLocation.Save();
			}
			catch (Exception ex)
			{
				LogAndShowError(LoggingStrings.LocationModuleDatabindingFailed, ex);
			}
		}

		/// <summary> Called when Dispose. </summary>
		/// <param name="disposing"> Whether to dispose. </param>
		protected override void Dispose(bool disposing)
		{
			if (WorkItem != null)
			{
				WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
			}
			// The setter already disposes the schedule objects, so the call below only covers the
			// case where no preset was set.
			if (PresetLocation != null)
			{
				PresetLocation.Dispose();
				PresetLocation = null;
			}
			DisposeScheduleObjectIfNeeded();
			base.Dispose(disposing);
		}
	}
}

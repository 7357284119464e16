namespace Pridenia.PBS.LocationModule
{
	#region Using

	using System;
	using System.ComponentModel;
	using Pridenia.PBS.Core.BusinessObjects;
	using Pridenia.PBS.Infrastructure.Interface;
	using Pridenia.PBS.LocationModule.Properties;
	using Microsoft.Practices.CompositeUI;

	#endregion

	/// <summary>
	/// Presenter for Object information
	/// </summary>
	public class ExtendedObjectInfoViewPresenter : BasePresenter<IExtendedObjectInfoView>
	{
		private BuildingInformation _buildingInformation;
		
		/// <summary>
		/// Gets or sets the building information.
		/// </summary>
		/// <value>The building information.</value>
		[State("State://BuildingInformationItem")]
		public BuildingInformation BuildingInformation
		{
			get
			{
				return _buildingInformation;
			}

			set
			{
				// remove to notification properly
				if (_buildingInformation != null)
				{
					// Unhooks the previous object first so a replaced or disposed instance no
					// longer drives this view's buttons and address.
					_buildingInformation.PropertyChanged -= BuildingInformation_PropertyChanged;
				}

				_buildingInformation = value;

				if (_buildingInformation != null)
				{
					_buildingInformation.PropertyChanged += BuildingInformation_PropertyChanged;
				}
			}
		}

		/// <summary>
		/// Overridden OnViewSet()
		/// </summary>
		protected override void OnViewSet()
		{
			base.OnViewSet();

			// The view is refreshed from WorkItem state changes, not only at injection, so a new
			// building object arriving later is rebound here.
			WorkItem.State.StateChanged += State_StateChanged;

			View.LockViewForOfflineMode(CoreService.IsOfflineMode);
		}

		/// <summary>
		/// Handles close events of the views (e.g. button clicks)
		/// and fires a CloseView-Event.
		/// </summary>		
		public void OnCloseView()
		{
			CloseView();
		}

		/// <summary>
		/// Handles the StateChanged event of the State control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="Microsoft.Practices.CompositeUI.StateChangedEventArgs"/> instance containing the event data.</param>
		private void State_StateChanged(object sender, StateChangedEventArgs e)
		{
			// Only this key concerns the view; other state entries are ignored.
			if (e.Key == "State://BuildingInformationItem")
			{
				BuildingInformation = (BuildingInformation)e.NewValue;

				Bind();

				// Runs after Bind so the changed marker reflects the object just bound.
				if (BuildingInformation != null)
				{
					View.SetChanged(BuildingInformation.IsDirty);
				}
			}
		}

		/// <summary>
		/// Handles the PropertyChanged event of the BuildingInformation control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void BuildingInformation_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Property changes can arrive before the view is attached or after it is gone, so the
			// view is checked first.
			if (View != null)
			{
				View.UpdateInstallateurAddress(BuildingInformation.InstallateurAddress);
				View.EnableGui(BuildingInformation.IsSavable, BuildingInformation.IsDirty);

				View.SetChanged(BuildingInformation.IsDirty);
			}
		}

		/// <summary>
		/// Binds this instance.
		/// </summary>
		private void Bind()
		{
			if (View != null)
			{
				View.Bind(BuildingInformation);
				// Save follows IsSavable and revert follows IsDirty; with no object both stay
				// disabled.
				View.EnableGui(BuildingInformation != null && BuildingInformation.IsSavable, BuildingInformation != null && BuildingInformation.IsDirty);
			}
		}

		/// <summary>
		/// Called when [click cancel].
		/// </summary>
		public void ClickCancel()
		{
			try
			{
				if (BuildingInformation != null)
				{
					BuildingInformation.CancelEdit();
				}
			}
			catch (Exception ex)
			{
				LogAndShowError(LoggingStrings.LocationModuleFailedToRevertObjectInfo, ex);
			}
		}

		/// <summary>
		/// Called when [click save].
		/// </summary>
		public void ClickSave()
		{
			try
			{
				if (BuildingInformation != null)
				{
					// ApplyEdit commits the pending edit level before Save, so the edited values
					// are the ones persisted.
					BuildingInformation.ApplyEdit();
					BuildingInformation.Save();
				}
			}
			catch (Exception ex)
			{
				LogAndShowError(LoggingStrings.LocationModuleFailedToSaveObjectInfo, ex);
			}
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (WorkItem != null)
			{
				WorkItem.State.StateChanged -= State_StateChanged;
			}

			if (_buildingInformation != null)
			{
				_buildingInformation.PropertyChanged -= BuildingInformation_PropertyChanged;
				// The presenter disposes the business object it holds, so it must not be used by
				// anyone else once the view closes.
				_buildingInformation.Dispose();
				_buildingInformation = null;
			}

			base.Dispose(disposing);
		}
	}
}

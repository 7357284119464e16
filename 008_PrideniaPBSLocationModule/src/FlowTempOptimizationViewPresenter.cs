namespace Pridenia.PBS.LocationModule
{
	#region Using

	using System;
	using System.ComponentModel;
	using Pridenia.PBS.Core.BusinessObjects;
	using Pridenia.PBS.Infrastructure.Interface;
	using Pridenia.PBS.Infrastructure.Interface.AppUtils;
	using Pridenia.PBS.LocationModule.Properties;
	using Microsoft.Practices.CompositeUI;

	#endregion

	/// <summary>
	/// Presenter for FlowTempOptimization.
	/// </summary>
	public class FlowTempOptimizationViewPresenter : BasePresenter<IFlowTempOptimizationView>
	{
		private FlowTempOptimization _flowTempOptimization;

		/// <summary>
		/// Gets or sets the flowTempOptimization.
		/// </summary>
		/// <value>The View information.</value>
		[State("State://FlowTempOptimizationItem")]
		public FlowTempOptimization FlowTempOptimization
		{
			get
			{
				return _flowTempOptimization;
			}

			set
			{
				// remove to notification properly
				if (_flowTempOptimization != null)
				{
					// Unsubscribing the old instance prevents stale change events from updating
					// the view after the object is replaced.
					_flowTempOptimization.PropertyChanged -= FlowTempOptimization_PropertyChanged;
				}

				_flowTempOptimization = value;

				// subscribe new object
				if (_flowTempOptimization != null)
				{
					_flowTempOptimization.PropertyChanged += FlowTempOptimization_PropertyChanged;
				}
			}
		}

		/// <summary>
		/// Overridden OnViewSet()
		/// </summary>
		protected override void OnViewSet()
		{
			base.OnViewSet();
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

		void State_StateChanged(object sender, StateChangedEventArgs e)
		{
			if (e.Key == "State://FlowTempOptimizationItem")
			{
				FlowTempOptimization = (FlowTempOptimization)e.NewValue;
				Bind();
				if (FlowTempOptimization != null)
				{
					View.SetChanged(FlowTempOptimization.IsDirty);
				}
			}
		}

		void FlowTempOptimization_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.UpdateView();
			// Not guarded against a missing view, unlike UpdateView.
			View.SetChanged(FlowTempOptimization.IsDirty);
		}

		private void Bind()
		{
			// Binding requires both a view and an object; otherwise nothing is shown or enabled.
			if (View != null && this._flowTempOptimization != null)
			{
				View.Bind(this._flowTempOptimization);
				this.UpdateView();
			}
		}

		private void UpdateView()
		{
			if (View != null && this._flowTempOptimization != null)
			{
				View.EnableGui(this._flowTempOptimization.IsSavable, this._flowTempOptimization.IsDirty);
			}
		}

		/// <summary>
		/// Saves changes.
		/// </summary>
		public void ClickSave()
		{
			if (this._flowTempOptimization != null)
			{
				try
				{
					this._flowTempOptimization.ApplyEdit();
					this._flowTempOptimization.Save();
				}
				catch (Exception ex)
				{
					LogAndShowError(LoggingStrings.LocationModuleFlowTempOptimizationViewSaveFailed, ex);
				}
			}
		}

		/// <summary>
		/// Cancels changes.
		/// </summary>
		public void ClickCancel()
		{
			if (this._flowTempOptimization != null)
			{
				using (new WaitCursor())
				{
					try
					{
						// CancelEdit restores the values from before the edit; rebinding
						// afterwards refreshes the controls and button states.
						this._flowTempOptimization.CancelEdit();
						this.Bind();
					}
					catch (Exception ex)
					{
						// A revert failure is logged under the save-failure message.
						LogAndShowError(LoggingStrings.LocationModuleFlowTempOptimizationViewSaveFailed, ex);
					}
				}
			}
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">
		/// true to release both managed and unmanaged resources; false to release only unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (WorkItem != null)
			{
				WorkItem.State.StateChanged -= State_StateChanged;
			}

			if (this._flowTempOptimization != null)
			{
				this._flowTempOptimization.PropertyChanged -= FlowTempOptimization_PropertyChanged;
				// The business object is owned and disposed here, so the reference is cleared to
				// avoid touching it after disposal.
				_flowTempOptimization.Dispose();
				_flowTempOptimization = null;
			}

			base.Dispose(disposing);
		}
	}
}

using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
	public class TemperatureLevelViewPresenter : BasePresenter<ITemperatureLevelView>
	{
		private TemperatureLevel _temperatureLevel;

		/// <summary>
		/// The setter moves the PropertyChanged subscription from the old object to the new one, so
		/// only the current level drives the view.
		/// </summary>
		[State("State://TemperatureLevelItem")]
		public TemperatureLevel TemperatureLevel
		{
			get
			{
				return this._temperatureLevel;
			}
			set
			{
				if (this._temperatureLevel != null)
				{
					this._temperatureLevel.PropertyChanged -= TemperatureLevel_PropertyChanged;
				}
				this._temperatureLevel = value;
				if (this._temperatureLevel != null)
				{
					this._temperatureLevel.PropertyChanged += TemperatureLevel_PropertyChanged;
				}
			}
		}

		protected override void OnViewSet()
		{
            base.OnViewSet();
            // Removed again in Dispose. Without that, the work item would keep calling into a
            // disposed presenter.
            this.WorkItem.State.StateChanged += State_StateChanged;
            this.View.LockViewForOfflineMode(base.CoreService.IsOfflineMode);		
		}

        public void OnCloseView()
        {
            this.CloseView();
        }
        #region event handler
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Must match the State attribute key above, or updates to the item are ignored.
            if (e.Key == "State://TemperatureLevelItem")
            {
                // This cast fails if the state holds a different type; a null value only clears
                // the binding.
                this.TemperatureLevel = (TemperatureLevel)e.NewValue;
                Bind();
                if (this.TemperatureLevel != null)
                    this.View.SetChanged(this.TemperatureLevel.IsDirty);
            }
        }

		private void TemperatureLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the current level is subscribed, so TemperatureLevel is non-null whenever this
			// runs.
			this.CheckData();
			this.View.SetChanged(this.TemperatureLevel.IsDirty);
		}
        #endregion

        #region helper method
		private void Bind()
		{
            if (this.View != null)
            {
                this.View.Bind(this._temperatureLevel);
                // Refreshes the button states right after binding, so they match the newly bound
                // object.
                this.CheckData();
            }
		}

		private void CheckData()
		{
            // If either the view or the level is missing, the buttons keep their previous state.
            if (this.View != null && this._temperatureLevel != null)
            {
                this.View.EnableGui(this._temperatureLevel.IsSavable, this._temperatureLevel.IsDirty);
            }
		}
        #endregion

        #region save and cancel
        public void ClickSave()
        {
            try
            {
                // ApplyEdit commits the pending edits before Save. A failure in either step is
                // caught below, so the caller never sees the exception.
                this.TemperatureLevel.ApplyEdit();
                this.TemperatureLevel.Save();
            }
            catch (Exception ex)
            {
                this.LogAndShowError(LoggingStrings.LocationModuleTemperatureLevelViewSaveFailed, ex);
            }
        }

        

        public void ClickCancel()
        {
            try
            {
                // Reverts the business object's pending edits. The bound editors then pick up the
                // restored values through the binding source.
                this.TemperatureLevel.CancelEdit();
            }
            catch (Exception ex)
            {
                this.LogAndShowError(LoggingStrings.LocationModuleTemperatureLevelViewSaveFailed, ex);
            }
        }
        #endregion

        [EventPublication("EventTopic://GoToLink", PublicationScope.Global)]
        public event EventHandler<GoToLinkEventArgs> GoToLink;
        internal void OnGoToLink(string key, Core.Contract.DataObjectType dataObjectType)
        {
            // No event is raised without a subscriber. The last argument names this view as the
            // source of the link.
            if (GoToLink != null)
                GoToLink(this, new GoToLinkEventArgs(key, dataObjectType, "SmartPartName://TemperatureLevelView"));
        }

        protected override void Dispose(bool disposing)
        {
            if (this.WorkItem != null)
                this.WorkItem.State.StateChanged -= State_StateChanged;
            if (this._temperatureLevel != null)
            {
                this._temperatureLevel.PropertyChanged -= TemperatureLevel_PropertyChanged;
                // The presenter disposes the level it holds, after unhooking its handler, and
                // clears the field so the object cannot be reused here.
                this._temperatureLevel.Dispose();
                this._temperatureLevel = null;
            }
            base.Dispose(disposing);
        }
	}
}

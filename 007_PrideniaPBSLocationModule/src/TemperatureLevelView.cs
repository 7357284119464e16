/*
 * A user control that edits a TemperatureLevel's comfort, economy, minimum, maximum and
 * anti-freeze temperatures through a binding source, with accept and cancel buttons and an
 * inheritance link. A presenter is injected through the Presenter setter, which links it back to
 * this view. The presenter then pushes the business object in through Bind and the button states
 * through EnableGui. Button clicks and link clicks are forwarded to the presenter's ClickSave,
 * ClickCancel and OnGoToLink.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.LocationModule
{
	[SmartPart]
	public partial class TemperatureLevelView : FunctionBoxTypeU, ITemperatureLevelView
	{
		#region Private Fields

		private TemperatureLevelViewPresenter _presenter;
		
		#endregion

		#region Constructors and Destructors
		
		/// <summary>
		/// Only builds the controls; _presenter stays null until the Presenter setter runs.
		/// </summary>
		public TemperatureLevelView()
		{
			this.InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
		    // Relies on the presenter having been injected before the control loads. The presenter
		    // is told first, then the base load runs.
		    this._presenter.OnViewReady();
		    base.OnLoad(e);
		}

		#endregion

		#region ITemperatureLevelView Members

		public void Bind(TemperatureLevel temperatureLevel)
		{
			// A null level leaves the current data source and its bound values in place.
			if (this.temperatureLevelBindingSource != null && temperatureLevel != null)
			{
                    this.temperatureLevelBindingSource.DataSource = temperatureLevel;
			}
		}

        /// <summary>
        /// Accept follows whether the object can be saved, and Cancel follows whether it has
        /// unsaved edits.
        /// </summary>
        public void EnableGui(bool isSaveable, bool isDirty)
        {
            this.ubAccept.Enabled = isSaveable;
            this.ubCancel.Enabled = isDirty;
        }

		#endregion

		#region Event Handlers
		private void _ubCancel_Click(object sender, EventArgs e)
		{
			if (this._presenter != null)
			{
				this._presenter.ClickCancel();
			}
		}

		private void _ubSave_Click(object sender, EventArgs e)
		{
			// The wait cursor lasts for the whole synchronous save and is reset when the using
			// block ends.
			using (new WaitCursor())
			{
				if (this._presenter != null)
				{
					this._presenter.ClickSave();
				}
			}
		}

        private void ultraNumericEditor_ValidationError(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            // We do not want to keep the focus on the control if the validation failes so we tell it via this flag
            e.RetainFocus = false;
        }

        private void inheritanceLink1_LinkClicked(object sender, Controls.LinkClickedEventArgs e)
        {
            this._presenter.OnGoToLink(e.Key, e.DataObjectType);
        }

        /// <summary>
        /// The inheritance link sits outside the panels handled by the base class, so it is locked
        /// separately.
        /// </summary>
        public override void LockViewForOfflineMode(bool offlineMode)
        {
            base.LockViewForOfflineMode(offlineMode);
            inheritanceLink1.LockViewForOfflineMode(offlineMode);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Setting View links the presenter back to this control, so the presenter can call Bind,
        /// EnableGui and SetChanged.
        /// </summary>
        [CreateNew]
		public TemperatureLevelViewPresenter Presenter
		{
			set
			{
				this._presenter = value;
				this._presenter.View = this;
			}
		}
        #endregion

		#region IDisposable Members

        /// <summary>
        /// The presenter is disposed together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null)
                    this._presenter.Dispose();

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#endregion
	}
}

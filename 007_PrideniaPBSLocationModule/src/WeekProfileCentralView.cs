/*
 * Implements a function box that shows a week profile with activate, stop and cancel buttons, and
 * forwards their clicks to the presenter. The Presenter setter links the presenter back to this
 * view. OnLoad relies on that link, so it must be set before the view loads. The presenter drives
 * the view through Bind and EnableGui. Clicks on the frame, the info text or the inheritance link
 * clear the selected time slot.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public partial class WeekProfileCentralView : CommonModule.FunctionBoxTypeA1, IWeekProfileCentralView
    {
        /// <summary>
        /// Makes the size adjustment in ConfigureForDataObjectType happen only on the first Bind.
        /// </summary>
        bool _isConfiguredForDataObjectType;
        WeekProfileCentralViewPresenter _presenter;

		public WeekProfileCentralView()
		{
			InitializeComponent();
			ulInfoText.Text = Resources.LocationModuleCentralScheduleName;
		}

		protected override void OnLoad(EventArgs e)
		{
			_presenter.OnViewReady();
			base.OnLoad(e);
		}

		public void Bind(WeekProfile weekProfile, int currentDay)
		{
			bsWeekProfile.DataSource = weekProfile;
			weekProfileControl1.Bind(weekProfile, currentDay);
			ConfigureForDataObjectType(weekProfile.DataObjectType);
		}

		void ConfigureForDataObjectType(DataObjectType dataObjectType)
		{
			if (_isConfiguredForDataObjectType)
				return;

			if (dataObjectType == DataObjectType.VacationProfileModel)
			{
				// A vacation profile model grows the view by 15 pixels, once, even if Bind runs
				// again.
				Height += 15;
			}
			_isConfiguredForDataObjectType = true;
		}

		public void EnableGui(bool isValid, bool isDirty, bool isActive, bool isInheritanceActive, bool isOfflineMode)
		{
			// For example, a valid profile that is active but not dirty leaves Activate disabled,
			// since there is nothing new to activate.
			ubActivateChange.Enabled = isValid && (! isActive || (isDirty && isActive));
			ubStop.Enabled = isValid && isActive;
			ubCancel.Enabled = isDirty;
			FunctionActive = isActive;
			SetActive(isActive);

			pnlButtons.Enabled = ! isOfflineMode;
			// The schedule cannot be edited offline or while it inherits its values.
			weekProfileControl1.Editable = !isOfflineMode && !isInheritanceActive;
			inheritanceLink1.LockViewForOfflineMode(isOfflineMode);
		}


		private void ubActivateChange_Click(object sender, EventArgs e)
		{
			// Compresses the week profile control before saving it as active.
			weekProfileControl1.Compress();
			_presenter.ClickSave(true);
		}

		private void ubStop_Click(object sender, EventArgs e)
		{
			DeselectTimeSlot();
			_presenter.ClickSave(false);
		}

		private void ubCancel_Click(object sender, EventArgs e)
		{
			DeselectTimeSlot();
			_presenter.ClickCancel();
		}

		private void control_Click(object sender, EventArgs e)
		{
			DeselectTimeSlot();
		}

		private void DeselectTimeSlot()
		{
			weekProfileControl1.ResetFocusOnTimeSlot();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_presenter != null)
					_presenter.Dispose();

				if (components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		[CreateNew]
		public WeekProfileCentralViewPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}
	}
}

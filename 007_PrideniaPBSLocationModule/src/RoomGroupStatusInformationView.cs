/*
 * Shows one room group's status panels as a smart part. The injected presenter passes a room group
 * to Bind, which sets the binding source and updates the controls that data binding does not
 * cover. UpdateUI shows or hides the service-only panels. The service-mode flag is kept so that
 * later Bind calls agree with it.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.LocationModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.LocationModule
{
	[SmartPart]
	public partial class RoomGroupStatusInformationView : CommonModule.StatusInfoBase, IRoomGroupStatusInformationView
	{
		#region Construction & Destruction

		public RoomGroupStatusInformationView()
		{
			InitializeComponent();
		}

		#endregion

		#region Events

		protected override void OnLoad( EventArgs e )
		{
			// The presenter must already be injected through the Presenter setter, because
			// _presenter is used here without a null check.
			_presenter.OnViewReady();
			base.OnLoad( e );
		}

		#endregion

		#region Public methods

		public void Bind( RoomGroup roomGroup )
		{
			bindingSourceRoomGroup.DataSource = roomGroup;

			if( roomGroup.HeatingMode != Core.Contract.HeatingModes.Off
				&& roomGroup.IsSetTemperatureValid )
			{
				zentralStates1.SetTemperature = string.Format( Resources.SetTemperatureToFormat,
					roomGroup.SetTemperature,
					roomGroup.NextScheduleTimeFormatted );
			}
			else
			{
				zentralStates1.SetTemperature = string.Empty;
			}

			zentralStates1.UpdateHeatingMode( roomGroup.HeatingMode );

			teachInformation1.UpdateTeachInformation( roomGroup );
			// This uses the flag from the last UpdateUI call. Until that call the flag is false,
			// so the error panel stays hidden.
			errorTextPanel1.Visible = _showServiceItems && roomGroup.ErrorTextAvailable;
		}

		private bool _showServiceItems = false;
		public void UpdateUI( bool showServiceItems, bool hasError )
		{
			_showServiceItems = showServiceItems;

			errorTextPanel1.Visible = showServiceItems && hasError;
			teachInformation1.Visible = showServiceItems;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The object builder creates and injects a new presenter here, and the setter links that
		/// presenter back to this view.
		/// </summary>
		[CreateNew]
		public RoomGroupStatusInformationViewPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}
		private RoomGroupStatusInformationViewPresenter _presenter;

		#endregion
	}
}

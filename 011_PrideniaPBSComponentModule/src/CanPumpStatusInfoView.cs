/*
 * Shows the status of one CanPump: designer labels are bound through the bscrCanPump binding
 * source, and the red and green LED images and texts are set by hand. The object builder injects a
 * new presenter through the Presenter setter, which links the presenter back to this view. On load
 * the presenter is told the view is ready, and Bind then supplies the pump to show.
 */
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.ComponentModule.Properties;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;

namespace Pridenia.PBS.ComponentModule
{
	/// <summary>
	/// The view of the CanPumpView
	/// </summary>
	[SmartPart]
	public partial class CanPumpStatusInfoView : BaseView, ICanPumpStatusInfoView
	{
		private CanPumpStatusInfoViewPresenter _presenter;

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public CanPumpStatusInfoView()
		{
			InitializeComponent();
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// On load event handler
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(System.EventArgs e)
		{
			// Relies on the Presenter property being set before the control loads. The presenter
			// is notified before base.OnLoad raises the Load event.
			_presenter.OnViewReady();
			base.OnLoad(e);
		}

		/// <summary>
		/// LED modes are int values compared with the LedModeType enum. Any value other than ON or
		/// BLINK, including unknown codes, shows the off image and off text.
		/// </summary>
		private void SetLedStatus(CanPump item)
		{
			// Zeige rote LED an.
			switch (item.RedLedMode)
			{
				case ((int)CanPump.LedModeType.ON ):
					this.upbRedLed.Image = Resources._091005_LED_leuchtet_rot_16t;
					this.ulRedLedStateText.Text = Resources.PumpLedOnStateText;
					break;
				case ((int)CanPump.LedModeType.BLINK ):
					this.upbRedLed.Image = Resources._091005_LED_blinkt_rot_16t;
					this.ulRedLedStateText.Text = Resources.PumpLedBlinksStateText;
					break;
				default:
					this.upbRedLed.Image = Resources._091005_LED_aus_16t;
					this.ulRedLedStateText.Text = Resources.PumpLedOffStateText;
					break;
			}

			// Zeige grüne LED an.
			switch (item.GreenLedMode)
			{
				case ((int)CanPump.LedModeType.ON ):
					this.upbGreenLed.Image = Resources._091005_LED_leuchtet_gruen_16t;
					this.ulGreenLedStateText.Text = Resources.PumpLedOnStateText;
					break;
				case ((int)CanPump.LedModeType.BLINK ):
					this.upbGreenLed.Image = Resources._091005_LED_blinkt_gruen_16t;
					this.ulGreenLedStateText.Text = Resources.PumpLedBlinksStateText;
					break;
				default:
					this.upbGreenLed.Image = Resources._091005_LED_aus_16t;
					this.ulGreenLedStateText.Text = Resources.PumpLedOffStateText;
					break;
			}
		}
		#endregion

		#region ICanPumpView Members

		/// <summary>
		/// Bint eine Pumpe dem PumpView zu
		/// </summary>
		/// <param name="canPumpItem"></param>
		public void Bind(CanPump canPumpItem)
		{
			// Replacing DataSource refreshes every label bound in the designer. The LED images are
			// not data-bound, so SetLedStatus must run on each Bind.
			bscrCanPump.DataSource = canPumpItem;
			SetLedStatus(canPumpItem);
		}
		#endregion


		[CreateNew]
		public CanPumpStatusInfoViewPresenter Presenter
		{
			set
			{
				this._presenter = value;
				// Gives the presenter a reference back to this view.
				this._presenter.View = this;
			}
		}

		#region Disposing
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The presenter is disposed together with the view.
				if (this._presenter != null)
				{
					this._presenter.Dispose();
				}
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

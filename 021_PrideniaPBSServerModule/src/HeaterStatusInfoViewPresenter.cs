using System.ComponentModel;
using Csla;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Pridenia.PBS.Core.Contract;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ServerModule
{
	/// <summary>
	/// Rebinds the view every time the shared heater or any of its properties changes.
	/// </summary>
	public class HeaterStatusInfoViewPresenter : Infrastructure.Interface.BasePresenter<IHeaterStatusInfoView>
	{
		//all views in the workitem tree will use the same working heater object
		private Heater _heaterItem;

		/// <summary>
		/// The heater selected in the view
		/// </summary>
		[State("State://HeaterItem")]
		public Heater HeaterItem
		{
			get { return _heaterItem; }
			set
			{
				if (_heaterItem != null)
				{
					_heaterItem.PropertyChanged -= HeaterItem_PropertyChanged;
				}

				_heaterItem = value;

				if (_heaterItem != null)
				{
					_heaterItem.PropertyChanged += HeaterItem_PropertyChanged;
				}
			}
		}

		private HeaterCircuitControl _heaterCircuitControl;


		private HeaterCircuitControl HeaterCircuitControl
		{
			// Assigning a new value disposes the previous instance, so no reference to the old one
			// may be kept elsewhere.
			set
			{
				// Cleanup old instance - bypass csla for an instance that will be replaced..
				if (_heaterCircuitControl != null)
				{
					_heaterCircuitControl.Dispose();
				}

				_heaterCircuitControl = value;
			}
			get { return _heaterCircuitControl; }
		}

		protected override void OnViewSet()
		{
			//let base class set up stuff
			base.OnViewSet();

			//register for state orp properties changes
			WorkItem.State.StateChanged += State_StateChanged;
		}

		public void OnCloseView()
		{
			CloseView();
		}
#region event callback'ssu


		private void State_StateChanged(object sender, StateChangedEventArgs e)
		{
			if (e.Key == "State://HeaterItem")
			{
				HeaterItem = (Heater) e.NewValue;
				Bind();
			}
		}

		private void HeaterItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			Bind();
		}
#endregion

		/// <summary>
		/// bind the current heater to the respective view controls
		/// </summary>
		private void Bind()
		{
			if (View == null || HeaterItem == null)
			{
				return;
			}

			View.Bind(HeaterItem);

			View.UpdateUI(HeaterItem.HasHeaterCircuitControl);


			// The previous controller is disposed on every rebind, even when the same controller
			// is fetched again, so any heater property change causes a new fetch.
			HeaterCircuitControl = null;

			if (HeaterItem.HasHeaterCircuitControl)
			{
				// Get is called through the type, because the property name is the same as the
				// class name.
				HeaterCircuitControl = HeaterCircuitControl.Get(
					Key.Get(DataObjectType.HeaterCircuitControl, HeaterItem.AssoziatedHeaterCircuitControlId));

				View.Bind(HeaterCircuitControl);
			}
		
		}

		#region IDisposable implementation
		protected override void Dispose(bool disposing)
		{
			if (_heaterItem != null)
			{
				_heaterItem.PropertyChanged -= HeaterItem_PropertyChanged;

				// The heater comes from shared work item state, yet disposing here ends it for
				// every other view that uses the same object.
				_heaterItem.Dispose();

				_heaterItem = null;
			}

			HeaterCircuitControl = null;

			if (WorkItem != null)
			{
				WorkItem.State.StateChanged -= State_StateChanged;
			}

			base.Dispose(disposing);
		}

		#endregion
	}
}

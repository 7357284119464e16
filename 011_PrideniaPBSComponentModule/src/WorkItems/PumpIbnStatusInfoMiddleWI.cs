/*
 * Hosts a pump's commissioning status panel inside a flow layout view, with an error panel that is
 * active only while the loaded pump reports a nonzero ErrorState. When the work item runs, it
 * creates the layout view and both child views and places the child views in the layout's
 * workspace. A parent then places the layout itself through Show, Hide and Activate. Writing the
 * object key into State triggers the load: the pump is fetched, published to State for the views,
 * and the error panel is toggled. The pump's own ErrorState notifications re-run that toggle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.ComponentModule.Properties;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
	public class PumpIbnStatusInfoMiddleWI : BaseWorkItem, IChildWorkItem
	{
		private DetailSubFlowLayoutView	_detailSubFlowLayout;
		private PumpIbnStatusInfoView		_pumpIbnStatusInfoView;
		private ErrorInfoView						_errorInfoView;

		private FlowSmartPartInfo		_smartPartInfo;

	  #region properties

		[State("StateName://ObjectKey")]
		public string ObjectKey
		{
			get{return _objectKey;}
			set{_objectKey = value;}
		}

		/// <summary>
		/// The setter owns the pump. The instance it replaces is unsubscribed and disposed, so no
		/// one may keep using an old instance, and assigning null releases the current one.
		/// </summary>
		public Pump PumpItem
		{
			get { return _pumpItem; }
			set
			{
				if (_pumpItem != null)
				{
					_pumpItem.PropertyChanged -= OnPumpItem_PropertyChanged;
					_pumpItem.Dispose();
				}
				_pumpItem = value;
				if (_pumpItem != null)
				{
					_pumpItem.PropertyChanged += OnPumpItem_PropertyChanged;
				}
			}
		}

		#region private vars

		private string		_objectKey;
		private Pump			_pumpItem;

		#endregion /*private vars*/

		#endregion /*properties*/

	  #region Workitem StateChange
	  
		protected override void OnRunStarted()
		{
			base.OnRunStarted();

			// No load happens for a key written to State before this subscription exists.
			State.StateChanged += State_StateChanged;

			_smartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.UserControl);

			_detailSubFlowLayout = SmartPartHelper<DetailSubFlowLayoutView>.GetOrCreateSmartPart(this, "SmartPartName://DetailSubFlowLayoutView");
			_detailSubFlowLayout.SmartPartWidth = 250;

			_errorInfoView = SmartPartHelper<ErrorInfoView>.GetOrCreateSmartPart(this, "SmartPart://ErrorInfoView");
			// This Show is what puts the error view into the layout; ShowItems later only
			// activates or hides it.
			Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_errorInfoView);


			_pumpIbnStatusInfoView = SmartPartHelper<PumpIbnStatusInfoView>.GetOrCreateSmartPart(this, "SmartPart://PumpIbnStatusInfoView");
			Workspaces["Workspace://DetailSubFlowLayoutWS"].Show(_pumpIbnStatusInfoView);
		}

		private void State_StateChanged(object sender, StateChangedEventArgs e)
		{
			switch (e.Key)
			{
				// Other keys are ignored. LoadData must replace PumpItem before ShowItems reads
				// its ErrorState.
				case "StateName://ObjectKey":
					ObjectKey = (string)e.NewValue;
					LoadData();
					ShowItems();
					break;
			}
		}
		
		/// <summary>
		/// Does nothing until OnRunStarted has created the layout view. The error panel is
		/// refreshed first so the layout appears in the right state.
		/// </summary>
		public void Show(IWorkspace workSpace)
		{
			if (_detailSubFlowLayout != null)
			{
				ShowItems();
				workSpace.Show(_detailSubFlowLayout, _smartPartInfo);
			}
		}

		public void Hide(IWorkspace workspace)
		{
			if (_detailSubFlowLayout != null)
			{
				workspace.Hide(_detailSubFlowLayout);
			}
		}

		public void Activate(IWorkspace workspace)
		{
			if (_detailSubFlowLayout != null)
			{
				workspace.Activate(_detailSubFlowLayout);
			}
		}

		private void LoadData()
		{
			try
			{
				// The key is re-read from State, so the result does not depend on which caller set
				// ObjectKey.
				ObjectKey = State["StateName://ObjectKey"].ToString();

				PumpItem = Pump.Get(ObjectKey);

				AssignObjectToState("State://PumpItem", PumpItem);
				// The error text view receives the same pump object as the status view.
				AssignObjectToState("State://ErrorTextItem", PumpItem);
			}
			catch (System.Exception exception)
			{
				// Failures are logged and swallowed. If Pump.Get throws, PumpItem keeps the
				// previous pump.
				Logging.LogError(string.Format(LoggingStrings.StatusInfoWILoadDataError, _objectKey), exception, typeof(PumpIbnStatusInfoMiddleWI));
			}
		}

		private void OnPumpItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "ErrorState")
			{
				ShowItems();
			}
		}

		#endregion /*Workitem StateChange*/

		#region dispose

		protected override void Dispose(bool disposing)
		{
			// Setting null runs the setter, which unsubscribes and disposes the pump before base
			// disposal.
			if (PumpItem != null)
			{
				PumpItem = null;
			}
			base.Dispose(disposing);
		}

		#endregion /*dispose*/

		internal void ShowItems()
		{
			// Example: a pump with ErrorState 3 activates the error view; ErrorState 0, or no pump
			// loaded, hides it.
			if ( (PumpItem != null) && (PumpItem.ErrorState != 0))
			{
				Workspaces["Workspace://DetailSubFlowLayoutWS"].Activate(_errorInfoView);
			}
			else
			{
				Workspaces["Workspace://DetailSubFlowLayoutWS"].Hide(_errorInfoView);
			}
		}
	}
}

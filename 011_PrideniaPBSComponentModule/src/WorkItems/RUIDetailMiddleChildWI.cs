/*
 * Builds the middle detail column for an RUI in one flow workspace. The column holds a name view,
 * a nested commissioning status work item, a function label work item, the backlight and RTS LED
 * status views, and an un-teach component view. AddAllContextInformation ties each element to a
 * predicate and to the UI contexts where it applies, so visibility depends on the current context,
 * on whether the RUI is taught in and on its type. LoadData takes the object key from State, hands
 * it to the nested status work item, then loads the RUI and related objects. Changes to the RUI's
 * serial number or taught-in flag repeat the load.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Infrastructure.Library.UI;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
	public sealed class RUIDetailMiddleChildWI : DetailBaseFlowWorkItem
	{
		#region private fields

		private RUIIbnStatusInfoMiddleWI			_ruiIbnStatusInfoMiddleWI;
		private FunctionLabelWI						_functionLabelWI;
		private DetailInfoNameView							  _detailInfoNameView;

		private BackLightStatusView						  _ruiBackLight;
		private BackLightStatusView						  _rtsLed;
		private UnTeachComponentView				  _unTeachComponentView;

		private RUI											_rui;

		#endregion /*private fields*/

		#region properties

		#region RUI

		public RUI Rui
		{
			get { return _rui; }
			// The setter owns the RUI. The replaced instance is unsubscribed and disposed, and
			// assigning null releases the current one.
			set
			{
				if (_rui != null)
				{
					_rui.PropertyChanged -= OnRui_PropertyChanged;
					_rui.Dispose();
				}
				_rui = value;
				if (_rui != null)
				{
					_rui.PropertyChanged += OnRui_PropertyChanged;
				}
			}
		}

		#endregion /*RUI*/

		#endregion /*properties*/

		#region methods
  
		protected override void InitDetails()
		{
			_detailInfoNameView = SmartPartHelper<DetailInfoNameView>.GetOrCreateSmartPart(this, "SmartPart://DetailInfoNameView");
			Workspaces["Workspace://DetailFlowLayoutWS"].Show(_detailInfoNameView);


			// Both child work items are placed through their own Show methods into the same
			// workspace as the views.
			_ruiIbnStatusInfoMiddleWI = WorkItemHelper<RUIIbnStatusInfoMiddleWI>.GetOrCreateWorkItem(this, "WorkItem://RuiIbnStatusInfoMiddleWI");
			_ruiIbnStatusInfoMiddleWI.Show(Workspaces["Workspace://DetailFlowLayoutWS"]);

			_functionLabelWI = WorkItemHelper<FunctionLabelWI>.GetOrCreateWorkItem(this, "WorkItemNames://FunctionLabelWI");
			_functionLabelWI.Show(Workspaces["Workspace://DetailFlowLayoutWS"]);

			FlowSmartPartInfo _backLightSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, (SmartPartSize)400);
			_backLightSmartPartInfo.Title = Properties.Resources.RUIModuleWIRTSBackLightTitle;
			_backLightSmartPartInfo.Image = Properties.Resources.I077_Komponmente_blinkt_PBS_16;

			_ruiBackLight = SmartPartHelper<BackLightStatusView>.GetOrCreateSmartPart(this, "SmartPartName://BackLightStatusView");
			Workspaces["Workspace://DetailFlowLayoutWS"].Show(_ruiBackLight,
				                                                             _backLightSmartPartInfo);


			FlowSmartPartInfo _ledSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, (SmartPartSize)350);
			_ledSmartPartInfo.Title = Properties.Resources.RUIModuleWIRTSLedTitle;

			_rtsLed = SmartPartHelper<BackLightStatusView>.GetOrCreateSmartPart(this, "SmartPartName://RtsLedStatusView");
			Workspaces["Workspace://DetailFlowLayoutWS"].Show(_rtsLed,
				                                                             _ledSmartPartInfo);


			FlowSmartPartInfo _unTeachedComponentSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, (SmartPartSize)400);
			_unTeachedComponentSmartPartInfo.Title = Properties.Resources.UnTeachComponentViewTitle;

			_unTeachComponentView = SmartPartHelper<UnTeachComponentView>.GetOrCreateSmartPart(this, "SmartPart://UnTeachComponentView");
			Workspaces["Workspace://DetailFlowLayoutWS"].Show(_unTeachComponentView,
				                                                             _unTeachedComponentSmartPartInfo);

		}

		protected override void AddAllContextInformation()
		{
			// The name view and the status work item apply in both room assignment and component
			// commissioning; every other element applies only in commissioning.
			AddContextInformation(_detailInfoNameView, IsTeachedIn,
				                      UIContext.RoomAssignment,
				                      UIContext.ComponentCommissioning);

			AddContextInformation(_ruiIbnStatusInfoMiddleWI, IsTeachedIn, UIContext.RoomAssignment, UIContext.ComponentCommissioning);

			AddContextInformation(_functionLabelWI, IsTeachedIn, UIContext.ComponentCommissioning);

			// For a given RUI type, at most one of the backlight and LED views can pass its
			// predicate.
			AddContextInformation(_ruiBackLight, IsNoRtsObject, UIContext.ComponentCommissioning);
			AddContextInformation(_rtsLed, IsRtsObject, UIContext.ComponentCommissioning);

			AddContextInformation(_unTeachComponentView, IsTeachedIn, UIContext.ComponentCommissioning);
		}

		protected override void LoadData()
		{
			try
			{
				ObjectKey = State["StateName://ObjectKey"].ToString();

				// The key is handed to the nested work item through its State before RUI.Get runs,
				// so the nested item receives it even if a later call throws.
				_ruiIbnStatusInfoMiddleWI.State["StateName://ObjectKey"] = ObjectKey;  

				Rui = RUI.Get(ObjectKey);

				AssignObjectToState("State://BackLightStatusItem", RuiDeviceCheck.Get(ObjectKey));
				// The un-teach view's item comes from Initiation.Get with the same key, and the
				// name view receives the RUI.
				AssignObjectToState("State://ComponetToUnAssignItem", Initiation.Get(ObjectKey));
				AssignObjectToState("State://NameInfoItem", Rui);
			}
			catch (System.Exception exception)
			{
				// Errors are logged and swallowed. Anything assigned before the failure, such as
				// the forwarded key, stays in place.
				Logging.LogError(string.Format(LoggingStrings.RUIModuleWIErrorWhileGetRUI, ObjectKey), exception, typeof(RUIDetailChildWI));
			}
		}

		private void OnRui_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// LoadData reassigns Rui, which detaches and disposes the instance raising this event
			// before ShowItems re-evaluates.
			if (e.PropertyName == "SerialNo"
				|| e.PropertyName == "IsTeachedIn")
			{
				LoadData();
				ShowItems();
			}
		}

		#endregion /*methods*/

		#region conditions

		private bool IsTeachedIn()
		{
			return (Rui != null) && Rui.IsTeachedIn;
		}

		private bool IsRtsObject()
		{
			// Example: a taught-in RUI of type Rts passes; one that is not taught in fails here
			// and in IsNoRtsObject.
			return IsTeachedIn()
				&& (Rui.RuiType != RUIType.NoRui)
				&& (Rui.RuiType == RUIType.Rts);
		}

		private bool IsNoRtsObject()
		{
			// True only for a taught-in RUI whose type is neither NoRui nor Rts.
			return IsTeachedIn()
				&& (Rui.RuiType != RUIType.NoRui)
				&& (Rui.RuiType != RUIType.Rts);
		}

		#endregion /*conditions*/

		#region dispose

		protected override void Dispose(bool disposing)
		{
			// Assigning null runs the setter, which detaches and disposes the RUI before base
			// disposal.
			if (Rui != null)
			{
				Rui = null;
			}
			base.Dispose(disposing);
		}

		#endregion /*dispose*/
	}
}

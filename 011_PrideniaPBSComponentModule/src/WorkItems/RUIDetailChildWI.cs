/*
 * Builds the tabbed detail page for an RUI. A service functions tab holds a backlight status view,
 * an RTS LED status view and, outside offline mode, a temperature compensation offset view; a
 * diagrams tab holds a diagram view. AddAllShowConditions ties each service view to a predicate
 * over the loaded RUI, so visibility depends on whether it is taught in and on its type. LoadData
 * fetches the RUI and related objects by the object key in State and publishes them to State for
 * the views. Changes to the RUI's serial number or taught-in flag reload the data and re-evaluate
 * visibility.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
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
	public sealed class RUIDetailChildWI : DetailBaseTabWorkItem
	{
		#region private fields

		private BackLightStatusView						  _ruiBackLight;
		private BackLightStatusView						  _rtsLed;
		private RUITempCompensationOffsetView		  _tempCompensationOffset;
		
		private ShowDiagramView							_showDiagramView;

		private RUI											_rui;

		#endregion /*private fields*/

		#region properties

		#region RUI

		public RUI Rui
		{
			get { return _rui; }
			// The setter owns the RUI. The replaced instance is unsubscribed and disposed, so no
			// old reference may be used afterwards, and assigning null releases the current one.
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
			AddTabWorkspace(TabWorkspace.TAB_DETAIL_SERVICE_FUNCTIONS, Properties.Resources.TabServiceFunctionsTitle);
			AddTabWorkspace(TabWorkspace.TAB_DETAIL_SERVICE_DIAGRAMS, Properties.Resources.TabServiceDiagramsTitle);

			FlowSmartPartInfo _backLightSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, (SmartPartSize)400);
			_backLightSmartPartInfo.Title = Properties.Resources.RUIModuleWIRTSBackLightTitle;
			_backLightSmartPartInfo.Image = Properties.Resources.I077_Komponmente_blinkt_PBS_16;

			_ruiBackLight = SmartPartHelper<BackLightStatusView>.GetOrCreateSmartPart(this, "SmartPartName://BackLightStatusView");
			TabWorkspaces[TabWorkspace.TAB_DETAIL_SERVICE_FUNCTIONS].Show(_ruiBackLight,
				                                                            _backLightSmartPartInfo);

			FlowSmartPartInfo _ledSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, (SmartPartSize)400);
			_ledSmartPartInfo.Title = Properties.Resources.RUIModuleWIRTSLedTitle;

			// Both status views are of type BackLightStatusView but are requested under different
			// smart part names.
			_rtsLed = SmartPartHelper<BackLightStatusView>.GetOrCreateSmartPart(this, "SmartPartName://RtsLedStatusView");
			TabWorkspaces[TabWorkspace.TAB_DETAIL_SERVICE_FUNCTIONS].Show(_rtsLed, _ledSmartPartInfo);

			// In offline mode the temperature compensation view is not created here, so
			// _tempCompensationOffset remains unassigned.
			if (!CoreService.IsOfflineMode)
			{
				FlowSmartPartInfo _tempCompensationSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup, (SmartPartSize)400);
				_tempCompensationSmartPartInfo.Title = Properties.Resources.RUIModuleWIRUITempCompensationOffsetTitle;

				_tempCompensationOffset = SmartPartHelper<RUITempCompensationOffsetView>.GetOrCreateSmartPart(this, "SmartPart://RUITempCompensationOffsetView");
				TabWorkspaces[TabWorkspace.TAB_DETAIL_SERVICE_FUNCTIONS].Show(_tempCompensationOffset, _tempCompensationSmartPartInfo);
			}

			FlowSmartPartInfo _smartPartInfoShowDiagram = new FlowSmartPartInfo(FlowDisplayTypes.UserControl);
			_smartPartInfoShowDiagram.Title = Properties.Resources.PumpModuleWIDiagramTitle;
			_smartPartInfoShowDiagram.Image = Properties.Resources._091005_Diagramme_ansehen_16t;

			_showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, "SmartPart://ShowPumpDiagramView");
			_showDiagramView.ToolTipText = Properties.Resources.ShowRoomDiagramToolTipText;

			TabWorkspaces[TabWorkspace.TAB_DETAIL_SERVICE_DIAGRAMS].Show(_showDiagramView,
				                                                             _smartPartInfoShowDiagram);
		}

		protected override void AddAllShowConditions()
		{
			// Each view is paired with a predicate and its tab. For a given RUI type, at most one
			// of the LED and backlight predicates can be true.
			AddShowCondition(_rtsLed, IsRtsObject, TabWorkspace.TAB_DETAIL_SERVICE_FUNCTIONS);
			AddShowCondition(_ruiBackLight, IsNoRtsObject, TabWorkspace.TAB_DETAIL_SERVICE_FUNCTIONS);
			AddShowCondition(_tempCompensationOffset, IsTeachedIn, TabWorkspace.TAB_DETAIL_SERVICE_FUNCTIONS);
		}

		protected override void LoadData()
		{
			try
			{
				ObjectKey = State["StateName://ObjectKey"].ToString();

				Rui = RUI.Get(ObjectKey);

				// RuiDeviceCheck and TempCompensationOffset are fetched with the same key as the
				// RUI. The diagram view receives the RUI itself.
				AssignObjectToState("State://BackLightStatusItem", RuiDeviceCheck.Get(ObjectKey));
				AssignObjectToState("State://TempCompensationOffsetItem", TempCompensationOffset.Get(ObjectKey));
				AssignObjectToState("State://DiagramItem", Rui);
			}
			catch (System.Exception exception)
			{
				// Errors are logged and swallowed. If RUI.Get throws, Rui keeps the previous
				// instance.
				Logging.LogError(string.Format(LoggingStrings.RUIModuleWIErrorWhileGetRUI, ObjectKey), exception, typeof(RUIDetailChildWI));
			}
		}

		private void OnRui_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// LoadData reassigns Rui, which unsubscribes and disposes the very instance raising
			// this event. ShowItems then evaluates the conditions against the newly fetched RUI.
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
			// Example: a taught-in RUI of type Rts passes. A taught-in RUI of any other type
			// except NoRui fails here but passes IsNoRtsObject. An RUI that is not taught in fails
			// both.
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

/*
 * Builds the tabbed detail page for a window contact. A diagrams tab holds a diagram view, and a
 * service functions tab gets an on/off view only when the server's datapoint list contains the
 * vent detector datapoint. LoadData fetches the window contact by the object key in State and
 * publishes it to State for the views. A change of its VentDetectorActive property reloads it.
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
	public sealed class WindowContactPumpDetailChildWI : DetailBaseTabWorkItem
	{
		private ShowDiagramView _showDiagramView;
		private WindowContactOnOffView _windowContactOnOffView;
		private WindowContact _windowContact;

		#region properties

		#region WindowContact

		public WindowContact WindowContact
		{
			get { return _windowContact; }
			// The setter owns the contact. The replaced instance is unsubscribed and disposed, so
			// no old reference may be used afterwards.
			set
			{
				if (_windowContact != null)
				{
					_windowContact.PropertyChanged -= _windowContact_PropertyChanged;
					_windowContact.Dispose();
				}
				_windowContact = value;
				if (_windowContact != null)
				{
					_windowContact.PropertyChanged += _windowContact_PropertyChanged;
				}
			}
		}

		#endregion /*WindowContact*/

		private void _windowContact_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only VentDetectorActive triggers a reload. LoadData replaces WindowContact, so the
			// instance raising this event is detached and disposed in the process.
			if (e.PropertyName == "VentDetectorActive")
			{
				LoadData();
			}
		}
		#endregion /*properties*/

		/// <summary>
		/// Fetches the datapoint list on each call and returns true at the first datapoint named
		/// Pump_VentDetector_Active. An empty list or no match returns false.
		/// </summary>
		private bool testVentDetectorAvailable()
		{
			bool testResult = false;
			foreach (IDatapointInfo dataPointInfo in ServerInterface.Instance.GetDatapointList())
			{
				testResult = testResult || (dataPointInfo.DatapointName == "Pump_VentDetector_Active");
				if (testResult)
				{
					return testResult;
				}
			}
			return testResult;
		}

		#region methods

		protected override void InitDetails()
		{
			AddTabWorkspace(TabWorkspace.TAB_DETAIL_SERVICE_FUNCTIONS, Properties.Resources.TabServiceFunctionsTitle);
			AddTabWorkspace(TabWorkspace.TAB_DETAIL_SERVICE_DIAGRAMS, Properties.Resources.TabServiceDiagramsTitle);
			// The check runs only while the page is built, so the on/off view is either created
			// then or never.
			if (testVentDetectorAvailable())
			{
				FlowSmartPartInfo _smartPartInfoOnOff = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup);
				_smartPartInfoOnOff.Title = Properties.Resources.WindowContactOnOffWITitle;

				_windowContactOnOffView = SmartPartHelper<WindowContactOnOffView>.GetOrCreateSmartPart(this, "SmartPart://WindowContactOnOffView");

				TabWorkspaces[TabWorkspace.TAB_DETAIL_SERVICE_FUNCTIONS].Show(_windowContactOnOffView,
																																		_smartPartInfoOnOff);
			}
			FlowSmartPartInfo _smartPartInfoShowDiagram = new FlowSmartPartInfo(FlowDisplayTypes.UserControl);
			_smartPartInfoShowDiagram.Title = Properties.Resources.PumpModuleWIDiagramTitle;
			_smartPartInfoShowDiagram.Image = Properties.Resources._091005_Diagramme_ansehen_16t;

			_showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, "SmartPart://ShowPumpDiagramView");
			_showDiagramView.ToolTipText = Properties.Resources.ShowRoomDiagramToolTipText;

			TabWorkspaces[TabWorkspace.TAB_DETAIL_SERVICE_DIAGRAMS].Show(_showDiagramView,
																																	 _smartPartInfoShowDiagram);

		}

		protected override void LoadData()
		{
			try
			{
				ObjectKey = State["StateName://ObjectKey"].ToString();
				WindowContact = WindowContact.Get(ObjectKey);
				// The diagram view receives the result of a second WindowContact.Get call. The
				// on/off view receives the instance held by the property.
				AssignObjectToState("State://DiagramItem", Pridenia.PBS.Core.BusinessObjects.WindowContact.Get(ObjectKey));
				AssignObjectToState("State://WindowContactItem", WindowContact);
			}
			catch (System.Exception exception)
			{
				// Errors are logged with the runtime type and swallowed. If Get throws, the
				// previous WindowContact stays.
				Logging.LogError(string.Format(LoggingStrings.ComponentModuleWIErrorWhileGetWindowContact, 
					ObjectKey), exception, GetType());
			}
		}
		#endregion /*methods*/
	}
}

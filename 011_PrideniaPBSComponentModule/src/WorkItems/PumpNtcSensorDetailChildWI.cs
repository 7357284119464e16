/*
 * Builds a pump NTC sensor's tabbed detail area with a service-functions tab and a
 * service-diagrams tab. It puts the diagram view in the diagrams tab and hands it the sensor
 * loaded for the key held in state.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.UI;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
	/// <summary>
	///  PumpNtcSensorDetailChildWI
	/// </summary>
	public sealed class PumpNtcSensorDetailChildWI : DetailBaseTabWorkItem
	{
		#region Fields

		// UI - TabServiceDiagramsWorkspace
		private ShowDiagramView _showDiagramView;


		#endregion Fields


		#region Methods

        /// <summary>
        /// Add all WorkItem's SmartParts to Workspace
        /// </summary>
		protected override void InitDetails()
		{
			// Erstellen der TabWorkSpaces
			AddTabWorkspace(TabWorkspace.TabServiceFunctionsWorkspace, Properties.Resources.TabServiceFunctionsTitle);
			// The diagrams tab must be added before the view is shown in TabWorkspaces under the
			// same key below.
			AddTabWorkspace(TabWorkspace.TabServiceDiagramsWorkspace, Properties.Resources.TabServiceDiagramsTitle);

			// Title and image set here go with the diagram view when it is placed in its tab.
			FlowSmartPartInfo diagramsSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.UserControl);
			diagramsSmartPartInfo.Title = Properties.Resources.PumpModuleWIDiagramTitle;
			diagramsSmartPartInfo.Image = Properties.Resources._091005_Diagramme_ansehen_16t;

			_showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, "SmartPart://ShowPumpDiagramView");
			_showDiagramView.ToolTipText = Properties.Resources.ShowRoomDiagramToolTipText;
			// Shows the view in the diagrams tab; the functions tab added above gets no smart part
			// in this method.
			TabWorkspaces[TabWorkspace.TabServiceDiagramsWorkspace].Show(_showDiagramView, diagramsSmartPartInfo);

		}

		/// <summary>
		/// Retrieves the new object (BusinessObject)
		/// </summary>
		protected override void LoadData()
		{
			try
			{
                // The key is read again from state, and the sensor fetched for it goes straight
                // into the DiagramItem state entry; no reference is kept here, so nothing here
                // disposes it.
                ObjectKey = State["StateName://ObjectKey"].ToString();

				//
				// TabServiceDiagramsWorkspace
				//
				AssignObjectToState("State://DiagramItem", NtcSensor.Get(ObjectKey));
			}
			catch (Exception exc)
			{
                // Any failure, whether reading the key or fetching the sensor, is logged with the
                // key and swallowed, leaving the DiagramItem entry unchanged.
                Logging.LogError(string.Format(LoggingStrings.ComponentModuleWIErrorWhileGetNtcSensor, ObjectKey), exc, GetType());
			}
		}

	    #endregion Methods
	}
}

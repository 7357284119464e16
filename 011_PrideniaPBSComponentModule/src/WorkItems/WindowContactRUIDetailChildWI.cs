/*
 * Shows a window contact's details in a tabbed work item. InitDetails adds a service tab and a
 * diagram tab. It places an on/off view in the service tab only when the server lists the vent
 * detector datapoint, and always places a diagram view in the diagram tab. LoadData reads the
 * object key from state, fetches the window contact, and calls Get again for each of two state
 * slots. Setting WindowContact subscribes to the contact's property changes, so a change of
 * VentDetectorActive reruns LoadData.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.CommonModule;
using GE = Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.ComponentModule.Properties;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.ComponentModule.WorkItems
{
	/// <summary>
	/// DetailChildWI for a RUI window contact.
	/// </summary>
	public sealed class WindowContactRUIDetailChildWI : Pridenia.PBS.CommonModule.WorkItems.DetailBaseTabWorkItem
	{
        #region private property
        private ShowDiagramView _showDiagramView;
        private WindowContactOnOffView _windowContactOnOffView;

        private GE.WindowContact _windowContact;
        /// <summary>
        /// The window contact shown by this work item.
        /// </summary>
        public GE.WindowContact WindowContact
        {
            get { return _windowContact; }
            set
            {
                // Unhooks the handler before disposing, so the old contact can no longer trigger a
                // reload; assigning null just releases the current contact.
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

        private void _windowContact_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only this property triggers a reload. LoadData then assigns WindowContact anew,
            // which unhooks and disposes the sender and hooks the freshly fetched contact.
            if (e.PropertyName == "VentDetectorActive")
            {
                LoadData();
            }
        }
        #endregion

        private Boolean testVentDetectorAvailable()
        {
            Boolean isAvailable = false;

            // Returns true at the first datapoint whose name matches exactly; an empty list yields
            // false.
            foreach (IDatapointInfo datapointInfo in GE.ServerInterface.Instance.GetDatapointList())
            {
                isAvailable = isAvailable || (datapointInfo.DatapointName == "RUI_VentDetector_Active");
                if (isAvailable)
                {
                    return isAvailable;
                }
            }

            return isAvailable;
        }

		#region protected methods

		/// <summary>
		/// This method initializes the tabpages with the <see cref="GE.WindowContact"></see>-data.
		/// </summary>
		protected override void InitDetails()
		{
            AddTabWorkspace(TabWorkspace.Service, Resources.TabServiceFunctionsTitle);
            AddTabWorkspace(TabWorkspace.Diagram, Resources.TabServiceDiagramsTitle);

            FlowSmartPartInfo flowSmartPartInfo;

            // When the datapoint is absent, no on/off view is created and _windowContactOnOffView
            // stays null.
            if (this.testVentDetectorAvailable())
            {
                FlowSmartPartInfo serviceSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup);
                serviceSmartPartInfo.Title = Resources.WindowContactOnOffWITitle;

                this._windowContactOnOffView = SmartPartHelper<WindowContactOnOffView>.GetOrCreateSmartPart(this, "SmartPart://WindowContactOnOffView");
                this.TabWorkspaces[TabWorkspace.Service].Show(this._windowContactOnOffView, serviceSmartPartInfo);
            }

            // Create Diagram View
            flowSmartPartInfo = new FlowSmartPartInfo(FlowDisplayTypes.ExpandableGroup);
            flowSmartPartInfo.Title = Resources.PumpModuleWIDiagramTitle;
            flowSmartPartInfo.Image = Resources._091005_Diagramme_ansehen_16t;

            this._showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(this, "SmartPart://ShowPumpDiagramView");
            this._showDiagramView.ToolTipText = Resources.ShowRoomDiagramToolTipText;

            this.TabWorkspaces[TabWorkspace.Diagram].Show(this._showDiagramView, flowSmartPartInfo);
		}

		
		/// <summary>
		/// Load all data for the <see cref="WindowContact"></see>.
		/// </summary>
		protected override void LoadData()
		{
            try
            {
                // The state entry must exist; a missing entry or a failing Get throws, and the
                // catch below logs the error instead of propagating it.
                ObjectKey = State["StateName://ObjectKey"].ToString();
                WindowContact = GE.WindowContact.Get(ObjectKey);

                // Each slot receives the result of its own Get call rather than the WindowContact
                // assigned above.
                AssignObjectToState("State://DiagramItem", GE.WindowContact.Get(ObjectKey));
                AssignObjectToState("State://WindowContactItem", GE.WindowContact.Get(ObjectKey));
            }
            catch (Exception exc)
            {
                // If reading the state key failed, ObjectKey still holds whatever value it had
                // before this call.
                Logging.LogError(string.Format(LoggingStrings.ComponentModuleWIErrorWhileGetWindowContact, ObjectKey), exc, this.GetType());
            }
        }
		#endregion
	}
}

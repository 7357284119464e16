/*
 * Builds a tabbed detail view for one heater circuit: a manual-mode tab with three row views and a
 * diagrams tab with a diagram view. LoadData reads the object key from state, fetches the heater
 * circuit and related items, and puts them into state for the views. The HeaterCircuitItem setter
 * owns the current item: it unsubscribes from and disposes the old one before attaching to the new
 * one. A change of HasHeaterCircuitControl reloads the manual-mode item and calls ShowItems, and
 * two show conditions tie view visibility to the item's flags.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule.WorkItems;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.ServerModule.Properties;

using Pridenia.PBS.ServerModule.Constants;

namespace Pridenia.PBS.ServerModule.WorkItems
{
    public sealed class HeaterCircuitChildWI : DetailBaseTabWorkItem
    {
        #region SmartParts
        ManualModeHeaterCircuitView _manualModeHccView;
        HeaterCircuitHeatingCurveSettingsView _heaterCircuitHeatingCurveSettingsView;
        ShowDiagramView _showDiagramView;
        HeaterCircuitCoolingModeParticipationView _heaterCircuitCoolingModeParticipationView;
        #endregion


        #region Properties
        /// <summary>
        /// Backing field for HeaterCircuitItem; assign through the property so event subscription
        /// and disposal stay paired.
        /// </summary>
        private HeaterCircuit _heaterCircuitItem;

        public HeaterCircuit HeaterCircuitItem
        {
            get
            {
                return _heaterCircuitItem;
            }
            set
            {
                // The previous item is detached and disposed before it is replaced, so assigning a
                // new item, or null, ends the old one's lifetime.
                if (_heaterCircuitItem != null)
                {
                    _heaterCircuitItem.PropertyChanged -= OnHeaterCircuitItem_PropertyChanged;
                    _heaterCircuitItem.Dispose();
                }

                _heaterCircuitItem = value;

                // A null value leaves no subscription, so the show conditions below read null as
                // false.
                if (_heaterCircuitItem != null)
                {
                    _heaterCircuitItem.PropertyChanged += OnHeaterCircuitItem_PropertyChanged;
                }
            }
        }

        #endregion

        #region Workspace
        protected override void InitDetails()
        {
            // Both tabs must exist before views are shown in TabWorkspaces under these keys.
            AddTabWorkspace(TabWorkspace.ManualMode, Resources.TabServiceFunctionsTitle);
            AddTabWorkspace(TabWorkspace.Diagrams, Resources.TabServiceDiagramsTitle);

            #region Manual Mode Workspace
            FlowSmartPartInfo manualModeHeaterCircuitViewInfo = new FlowSmartPartInfo(FlowDisplayTypes.Row, SmartPartSize.Big);
            manualModeHeaterCircuitViewInfo.Title = Resources.HeaterCircuitModuleWIManualModeHCCTitle;

            _manualModeHccView = SmartPartHelper<ManualModeHeaterCircuitView>.GetOrCreateSmartPart(
                this, UIKeyNames.ManualModeHeaterCircuitViewKey);
            // The views share the ManualMode tab as rows; the order of the Show calls sets their
            // order there.
            TabWorkspaces[TabWorkspace.ManualMode].Show(_manualModeHccView, manualModeHeaterCircuitViewInfo);

            FlowSmartPartInfo heaterCircuitCoolingModeParticipationInfo = new FlowSmartPartInfo(FlowDisplayTypes.Row, SmartPartSize.Big);
            heaterCircuitCoolingModeParticipationInfo.Title = Resources.HeaterCircuitCoolingModeParticipationViewTitle;

            _heaterCircuitCoolingModeParticipationView = SmartPartHelper<HeaterCircuitCoolingModeParticipationView>.GetOrCreateSmartPart(
                this, UIKeyNames.HeaterCircuitCoolingModeParticipationViewKey);
            TabWorkspaces[TabWorkspace.ManualMode].Show(_heaterCircuitCoolingModeParticipationView, heaterCircuitCoolingModeParticipationInfo);

            FlowSmartPartInfo heaterCircuitHeatingCurveInfo = new FlowSmartPartInfo(FlowDisplayTypes.Row, SmartPartSize.Big);
            heaterCircuitHeatingCurveInfo.Title = Resources.HeaterCircuitHeatingCurveSettingsViewTitle;


            _heaterCircuitHeatingCurveSettingsView = SmartPartHelper<HeaterCircuitHeatingCurveSettingsView>.GetOrCreateSmartPart(
                this, UIKeyNames.HeaterCircuitHeatingCurveSettingsViewKey);
            TabWorkspaces[TabWorkspace.ManualMode].Show(_heaterCircuitHeatingCurveSettingsView, heaterCircuitHeatingCurveInfo);

            #endregion

            #region DiagramWorkspace

            // The diagram view gets a single-column layout with its own title and image in the
            // Diagrams tab.
            FlowSmartPartInfo diagramSaveInfo = new FlowSmartPartInfo(
                FlowDisplayTypes.OneColumn);

            diagramSaveInfo.Title = Resources.LocationModuleWIDiagramTitle;
            diagramSaveInfo.Image = Resources._091005_Diagramme_ansehen_16t;

            _showDiagramView = SmartPartHelper<ShowDiagramView>.GetOrCreateSmartPart(
                this, UIKeyNames.ShowPumpDiagramViewKey);

            TabWorkspaces[TabWorkspace.Diagrams].Show(_showDiagramView, diagramSaveInfo);

            #endregion
        }

        protected override void AddAllShowConditions()
        {
            // Only two views are made conditional. The heating-curve view and the diagram view
            // have no condition registered here.
            AddShowCondition(_manualModeHccView, HasHeaterCircuitControlItemAssigned, TabWorkspace.ManualMode);
            AddShowCondition(_heaterCircuitCoolingModeParticipationView, HasHeaterCircuitControlItemNotOnlyRadiators, TabWorkspace.ManualMode);
        }
        #endregion

        #region LoadData
        protected override void LoadData()
        {
            try
            {
                // The object key comes from state set by the parent; a missing entry throws here
                // and is caught below.
                ObjectKey = State[StateNameKeys.ObjectKeyState].ToString();
                // Assigning through the property disposes any item from an earlier load and
                // subscribes to the new one.
                HeaterCircuitItem = HeaterCircuit.Get(ObjectKey);
                LoadManualModeHeaterCircuitData(ObjectKey);
                // If an earlier step throws, the log entry is written and these remaining state
                // items are not refreshed.
                AssignObjectToState(StateNames.HeaterCircuitHeatingCurveItem, HeaterCircuitHeatingCurve.Get(ObjectKey));
                AssignObjectToState(StateNames.HeaterCircuitCoolingModeParticipationItem, HeaterCircuitCoolingModeParticipation.Get(ObjectKey));
            }
            catch (Exception ex)
            {
                Logging.LogError(string.Format(LoggingStrings.HeaterCircuitModuleErrorWhileGetHeaterCircuit, ObjectKey), ex, typeof(HeaterCircuitChildWI));
            }
        }

        private void LoadManualModeHeaterCircuitData(string ObjectKey)
        {
            // Without an assigned control, nothing is stored, so any earlier
            // ManualModeHeaterCircuitItem stays in state.
            if (HeaterCircuitItem.HasHeaterCircuitControl)
            {
                // The manual-mode item is looked up by a key built from its own object type and
                // the associated control id, not from the heater circuit's key.
                var associatedObjectKey = Key.Get(DataObjectType.ManualModeHeaterCircuitControl,
                                   HeaterCircuitItem.AssoziatedHeaterCircuitControlId);
                AssignObjectToState(StateNames.ManualModeHeaterCircuitItem, ManualModeHeaterCircuit.Get(associatedObjectKey));
            }
        }
        #endregion

        #region Events
        void OnHeaterCircuitItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "HasHeaterCircuitControl")
            {
                // When HasHeaterCircuitControl turns true, the manual-mode item is loaded into
                // state before ShowItems runs. HasHeaterCircuitControlItemAssigned then also
                // returns true.
                LoadManualModeHeaterCircuitData(ObjectKey);
                ShowItems();
            }
        }

        #endregion

        #region ShowConditions
        private bool HasHeaterCircuitControlItemAssigned()
        {
            // The null check covers a LoadData that failed before HeaterCircuitItem was assigned.
            return HeaterCircuitItem != null && HeaterCircuitItem.HasHeaterCircuitControl;
        }

        private bool HasHeaterCircuitControlItemNotOnlyRadiators()
        {
            // True for a loaded circuit that is not radiator-only, which gates the cooling-mode
            // participation view.
            return HeaterCircuitItem != null && !HeaterCircuitItem.HasOnlyRadiators;
        }
        #endregion
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Setting null through the property unsubscribes from and disposes the item before
            // base disposal.
            if (HeaterCircuitItem != null)
            {
                HeaterCircuitItem = null;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}

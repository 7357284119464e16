/*
 * Supplies one heater circuit's measured values to its chart view. SetCurrent stores the circuit
 * and calls Bind from the base class. The overridden BindData fetches the set and current inlet
 * temperatures by the circuit's component id. When the circuit has a control, it also fetches the
 * primary set temperature and valve stroke by the control's id, then passes the temperature tables
 * to ExpandTempRange. ObjectType and ObjectComponentId report the current circuit to the base
 * class.
 */
using System;
using System.Data;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.TrendAnalyzerModule.Properties;

namespace Pridenia.PBS.TrendAnalyzerModule
{
    public class HeaterCircuitChartViewPresenter : ChartBaseViewPresenter<IHeaterCircuitChartView>
    {
        #region Public Properties

        public HeaterCircuit HeaterCircuitItem
        {
            get { return _heaterCircuitItem; }
            set { _heaterCircuitItem = value; }
        }

        public override DataObjectType ObjectType
        {
            // Read without a null check, so it throws if no circuit has been set yet; the same
            // holds for ObjectComponentId.
            get { return HeaterCircuitItem.DataObjectType; }
        }

        public override uint ObjectComponentId
        {
            get { return HeaterCircuitItem.ComponentId; }
        }
        #endregion Public Properties

        #region Protected Methods

        protected override void OnViewSet()
        {
            base.OnViewSet();
        }

        protected override void BindData()
        {
            try
            {
                // Without measured values or a circuit there is nothing to fetch, so the series
                // keep whatever they held before.
                if (MeasuredValuesItem == null || _heaterCircuitItem == null)
                {
                    return;
                }

                // The uint component id is cast to int for the lookup.
                DataTable inletSetTempTable = MeasuredValuesItem.GetInletSetTemp((int)_heaterCircuitItem.ComponentId);
                View.BindInletSetTemp(inletSetTempTable);

                DataTable inletCurrentTempTable = MeasuredValuesItem.GetInletCurrentTemp((int)_heaterCircuitItem.ComponentId);
                View.BindInletCurrentTemp(inletCurrentTempTable);

                // Stays null for a circuit without a control, in which case ExpandTempRange
                // receives null as its third table.
                DataTable inletSetTempPrimaryTable = null;
                if (HeaterCircuitItem.HasHeaterCircuitControl)
                {
                    // Primary set temperature and valve stroke are looked up by the associated
                    // control's id, not by the circuit's own id.
                    inletSetTempPrimaryTable = MeasuredValuesItem.GetInletSetTempPrimary((int)HeaterCircuitItem.AssoziatedHeaterCircuitControlId);
                    View.BindInletSetTempPrimary(inletSetTempPrimaryTable);

                    View.BindValveStroke(MeasuredValuesItem.GetValveStroke((int)HeaterCircuitItem.AssoziatedHeaterCircuitControlId));
                }
                ExpandTempRange(inletSetTempTable, inletCurrentTempTable, inletSetTempPrimaryTable);
            }
            catch (Exception exp)
            {
                // Any failure while fetching or binding is logged and not rethrown.
                Logging.LogError(LoggingStrings.ModuleDatabindingFailed, exp, typeof(HeaterCircuitChartViewPresenter));
            }
        }
        #endregion Protected Methods

        #region Internal Methods

        internal void SetCurrent(HeaterCircuit heaterCircuitItem)
        {
            HeaterCircuitItem = heaterCircuitItem;
            Bind();
        }
        #endregion Internal Methods

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // The presenter disposes the circuit it was given, so the caller must not use that
            // circuit after the view is disposed.
            if (HeaterCircuitItem != null)
            {
                HeaterCircuitItem.Dispose();
                HeaterCircuitItem = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private Fields

            private HeaterCircuit _heaterCircuitItem;
        
        #endregion Private Fields
    }
}

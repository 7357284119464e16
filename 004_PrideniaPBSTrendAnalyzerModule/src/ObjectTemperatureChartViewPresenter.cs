/*
 * Supplies heater data to the object temperature chart. When the view is ready, it loads the
 * heater, asks the view for a valve-stroke layer if the heater has circuit control, then binds.
 * BindData fetches the outdoor and inlet set temperatures, binds them and passes both tables to
 * ExpandTempRange. It binds the valve stroke under the same condition that created its layer.
 */
namespace Pridenia.PBS.TrendAnalyzerModule {
    using System;
    using System.Data;

    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.TrendAnalyzerModule.Properties;

    public class ObjectTemperatureChartViewPresenter : ChartBaseViewPresenter<IObjectTemperatureChartView> {

        #region IChartBaseViewPresenter

        public override DataObjectType ObjectType {
            get { return DataObjectType.Heater; }
        }

        public override uint ObjectComponentId {
            get { return 1; }
        }

        private Heater HeaterItem { get; set; }

        #endregion IChartBaseViewPresenter

        #region IViewPresenter

        public override void OnViewReady() {
            base.OnViewReady();

            HeaterItem = Heater.Get();

            // The layer has to exist before Bind, because BindData binds the valve stroke into it
            // under this same check.
            if (HeaterItem.HasHeaterCircuitControl) {
                View.AddHeaterCircuitControlSeries(HeaterItem.MinValveStroke);
            }

            this.Bind();
        }

        #endregion IViewPresenter

        #region IChartBaseViewPresenter

        protected override void BindData() {
            try {

                DataTable outdoorTemp = MeasuredValuesItem.GetOutdoorTemp();
                View.BindSetOutdoorTemp(outdoorTemp);

                DataTable inletSetTemp = MeasuredValuesItem.GetInletSetTempHeater();
                View.BindSetInletSetTempHeater(inletSetTemp);

                this.ExpandTempRange(new[] { outdoorTemp, inletSetTemp });

                // HeaterItem is null before OnViewReady and after Dispose, and this check avoids
                // dereferencing it then.
                if (HeaterItem != null) {
                    if (HeaterItem.HasHeaterCircuitControl) {
                        View.BindValveStroke(MeasuredValuesItem.GetValveStroke((int)HeaterItem.AssoziatedHeaterCircuitControlId));
                    }
                }
            } catch (Exception e) {
                // A failure is logged and not rethrown, so tables bound before the failing step
                // stay on the chart.
                Logging.LogError(LoggingStrings.ModuleDatabindingFailed, e, this.GetType());
            }
        }

        #endregion IChartBaseViewPresenter

        #region IDispose

        protected override void Dispose(bool disposing) {
            // The presenter disposes the heater it loaded and clears the reference, which the null
            // check in BindData respects.
            if (HeaterItem != null) {
                HeaterItem.Dispose();
                HeaterItem = null;
            } 

            base.Dispose(disposing);
        }

        #endregion IDispose
    }
}

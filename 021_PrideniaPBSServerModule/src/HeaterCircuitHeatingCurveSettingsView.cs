/*
 * Hosts the heating-curve editor. The constructor fills the parallel-shift drop-down, and the
 * injected presenter is given this view. Bind points the designer's binding source at one
 * HeaterCircuitHeatingCurve, so the drop-down and three numeric editors write back to it on every
 * property change, and their min and max limits come from the same item. On load the presenter is
 * told the view is ready; button clicks go to its save and cancel methods, and EnableUI lets it
 * set which buttons are usable.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using IFunctionBox = Pridenia.PBS.Infrastructure.Interface.IFunctionBox;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class HeaterCircuitHeatingCurveSettingsView : FunctionBoxTypeU, IHeaterCircuitHeatingCurveSettingsView
    {
        private HeaterCircuitHeatingCurveSettingsViewPresenter _presenter;
        [CreateNew]
        public HeaterCircuitHeatingCurveSettingsViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Assigning the view links the pair both ways; the presenter later calls Bind,
                // EnableUI and the base view methods through this reference.
                _presenter.View = this;
            }
        }

        public HeaterCircuitHeatingCurveSettingsView()
        {
            InitializeComponent();
            // Clearing first leaves exactly these three shift values as the choices for the bound
            // ParallelShift property.
            uceParallelShift.Items.Clear();
            uceParallelShift.Items.Add(HeatingCurveParallelShift.EcomodeType, Properties.Resources.HeatingCurveParallelShiftEco);
            uceParallelShift.Items.Add(HeatingCurveParallelShift.HotwatermodusType, Properties.Resources.HeatingCurveParallelShiftNormal);
            uceParallelShift.Items.Add(HeatingCurveParallelShift.RoomcomfortType, Properties.Resources.HeatingCurveParallelShiftComfort);
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(HeaterCircuitHeatingCurve item)
        {
            heaterCircuitHeatingCurveBindingSource.DataSource = item;
        }

        public void EnableUI(bool isSaveAble, bool isDirty)
        {
            ubAccept.Enabled = isSaveAble;
            // Accept follows the item's savable flag, while Cancel is usable only when there are
            // unsaved changes to roll back.
            ubCancel.Enabled = isDirty;
        }

        private void ubAccept_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave();
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    ((Presenter<IHeaterCircuitHeatingCurveSettingsView>)_presenter).Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

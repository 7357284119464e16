/*
 * Shows a heater circuit's set and measured flow temperatures and, when it has one, its control
 * data, by replacing the data sources of two designer binding sources. The presenter is injected
 * through the Presenter setter, which links it back to the view. OnLoad then asks it to fill the
 * view, and Dispose releases it along with the designer components.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class HeaterCircuitIbnStatusInfoView : StatusInfoBase, IHeaterCircuitIbnStatusInfoView
    {
        #region fields

        private HeaterCircuitIbnStatusInfoViewPresenter _presenter;

        #endregion

        #region ctor

        public HeaterCircuitIbnStatusInfoView()
        {
            InitializeComponent();
        }

        #endregion

        #region events

        protected override void OnLoad(EventArgs e)
        {
            // The Presenter setter must already have run, so the presenter can bind data before
            // the base class raises Load.
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #endregion
        #region public methods

        public void Bind(HeaterCircuit heaterCircuitItem)
        {
            this.heaterCircuitBindingSource.DataSource = heaterCircuitItem;
        }

        public void Bind(HeaterCircuitControl heaterCircuitControlItem)
        {
            this.heaterCircuitControlBindingSource.DataSource = heaterCircuitControlItem;
        }

        /// <summary>
        /// The presenter hides this panel when the circuit has no control, so values from an
        /// earlier circuit's disposed control stay out of sight.
        /// </summary>
        public void UpdateUI(bool hccInfoVisible)
        {
            heaterCircuitControlInfo1.Visible = hccInfoVisible;
        }

        #endregion
        #region dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region auto-create care code

        /// <summary>
        /// CreateNew has the object builder build a new presenter for this view; the setter sets
        /// the presenter's View, which lets it call Bind and UpdateUI.
        /// </summary>
        [CreateNew]
        public HeaterCircuitIbnStatusInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
    }
}

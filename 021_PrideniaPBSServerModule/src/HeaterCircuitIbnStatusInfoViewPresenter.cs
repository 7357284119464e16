using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ServerModule
{
    public class HeaterCircuitIbnStatusInfoViewPresenter : BasePresenter<IHeaterCircuitIbnStatusInfoView>
    {
        #region fields

        private Pridenia.PBS.Core.BusinessObjects.HeaterCircuit _heaterCircuit;
        private Pridenia.PBS.Core.BusinessObjects.HeaterCircuitControl _heaterCircuitControl;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the selected heatercircuit.
        /// </summary>
        /// <value>The selected heatercircuit.</value>
        [State("State://HeaterCircuitItem")]
        public Pridenia.PBS.Core.BusinessObjects.HeaterCircuit HeaterCircuit
        {
            get { return _heaterCircuit; }
            set
            {
                // The previous circuit is unhooked first, so a replaced circuit no longer calls
                // Bind; setting the same circuit again still leaves a single subscription.
                if (_heaterCircuit != null)
                {
                    _heaterCircuit.PropertyChanged -= new PropertyChangedEventHandler(HeaterCircuit_PropertyChanged);
                }

                _heaterCircuit = value;

                if (_heaterCircuit != null)
                {
                    _heaterCircuit.PropertyChanged += new PropertyChangedEventHandler(HeaterCircuit_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// The presenter owns the loaded control object: replacing it, even with null, disposes the
        /// previous one.
        /// </summary>
        private Pridenia.PBS.Core.BusinessObjects.HeaterCircuitControl HeaterCircuitControl
        {
            get { return _heaterCircuitControl; }
            set 
            {
                if (_heaterCircuitControl != null)
                    _heaterCircuitControl.Dispose();
                
                _heaterCircuitControl = value; 
            }
        }

        #endregion

        #region overrides
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Subscribed only once a view exists, because Bind does nothing without one.
            this.WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }

        #endregion

        #region public handlers

        public void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region private methods

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Other state keys are ignored; a null new value clears the circuit, and Bind then
            // leaves the view as it was.
            if (e.Key == "State://HeaterCircuitItem")
            {
                this.HeaterCircuit = (Pridenia.PBS.Core.BusinessObjects.HeaterCircuit)e.NewValue;
                this.Bind();
            }
        }

        private void HeaterCircuit_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();
        }

        private void Bind()
        {
            if (View != null && HeaterCircuit != null)
            {
                View.Bind(HeaterCircuit);

                View.UpdateUI(HeaterCircuit.HasHeaterCircuitControl);

                // Disposes the control from the previous bind before a new one is fetched, so at
                // most one loaded control is held.
                HeaterCircuitControl = null;

                if (HeaterCircuit.HasHeaterCircuitControl)
                {
                    // The key is built from the control data-object type and the circuit's
                    // associated control id; this runs on every bind, so each property change on
                    // the circuit reloads the control.
                    HeaterCircuitControl = Pridenia.PBS.Core.BusinessObjects.HeaterCircuitControl.Get(Pridenia.PBS.Core.BusinessObjects.Key.Get(Core.Contract.DataObjectType.HeaterCircuitControl, HeaterCircuit.AssoziatedHeaterCircuitControlId));

                    View.Bind(HeaterCircuitControl);
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }

            if (_heaterCircuit != null)
            {
                _heaterCircuit.PropertyChanged -= new PropertyChangedEventHandler(HeaterCircuit_PropertyChanged);
                _heaterCircuit = null;
            }

            // Setting the property to null disposes the loaded control.
            HeaterCircuitControl = null;

            base.Dispose(disposing);
        }

    }
}

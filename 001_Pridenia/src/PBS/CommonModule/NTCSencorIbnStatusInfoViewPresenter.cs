using System;
using System.Windows.Forms;
using Csla;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Microsoft.Practices.CompositeUI;

namespace Pridenia.PBS.CommonModule
{
    public class NTCSencorIbnStatusInfoViewPresenter : BasePresenter<INTCSencorIbnStatusInfoView>
    {
        private NtcSensor _ntcSensor;
        
        [State("State://NTCSensorItem")]
        public NtcSensor NtcSensor
        {
            get { return _ntcSensor; }
            // The handler is removed from the previous sensor before the swap, so only the current
            // sensor can trigger rebinding; null just detaches.
            set
            {
                // Handly over a new source instance
                if (_ntcSensor != null)
                {
                    _ntcSensor.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(NtcSensor_PropertyChanged);
                }

                _ntcSensor = value;

                if (_ntcSensor != null)
                {
                    _ntcSensor.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(NtcSensor_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Only subscribes here; nothing is shown until the state item is set or changes.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            this.WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Other keys are ignored. A null NewValue is accepted and bound, and the view shows it as
        /// a hyphen.
        /// </summary>
        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://NTCSensorItem")
            {
                this.NtcSensor = (NtcSensor)e.NewValue;
                
                this.Bind();
            }
        }

        /// <summary>
        /// Every property, not just the temperature, triggers a full rebind; this resets the
        /// binding source and the label text.
        /// </summary>
        void NtcSensor_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Bind();
        }

        
        /// <summary>
        /// No-op until a view is attached; the sensor may be null.
        /// </summary>
        private void Bind()
        {
            if (this.View != null)
            {
                this.View.Bind( this.NtcSensor);
            }
        }

        /// <summary>
        /// The state subscription is removed before the sensor is detached and disposed, so no
        /// state change can rebind during teardown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.WorkItem != null)
            {
                this.WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }
            if (_ntcSensor != null)
            {
                _ntcSensor.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(NtcSensor_PropertyChanged);
                _ntcSensor.Dispose();
                _ntcSensor = null;
            }
            base.Dispose(disposing);
        }
    }
}

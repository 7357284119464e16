using System;
using Pridenia.PBS.Infrastructure.Interface;
using System.ComponentModel;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.ComponentModule;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.ComponentModule
{
    public class PumpIbnStatusInfoViewPresenter : BasePresenter<IPumpIbnStatusInfoView>
    {
        private Pump _pump;
        [State("State://PumpItem")]
        public Pump Pump
        {
            get { return _pump; }
            set 
            {
                // The old pump is detached first so it can no longer trigger Bind. A fresh
                // delegate still removes the earlier subscription because delegates compare equal
                // by target and method.
                if (_pump != null)
                {
                    _pump.PropertyChanged -= new PropertyChangedEventHandler(Pump_PropertyChanged);
                }
                _pump = value;
                if (_pump != null)
                {
                    _pump.PropertyChanged += new PropertyChangedEventHandler(Pump_PropertyChanged);
                }
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            //监听State变化
            WorkItem.State.StateChanged += new EventHandler<StateChangedEventArgs>(State_StateChanged);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://PumpItem")
            {
                // A null new value only detaches the old pump, and Bind then does nothing.
                Pump = (Pump)e.NewValue;
                Bind();
            }
        }

        private void Pump_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Bind();
        }

        private void Bind()
        {
            // Property changes can arrive before the view is set.
            if (View != null && Pump != null)
            {
                View.Bind(Pump);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= new EventHandler<StateChangedEventArgs>(State_StateChanged);
            }
            // The handler is removed so the pump cannot call back into this
            // presenter after teardown.
            if (_pump != null)
            {
                _pump.PropertyChanged -= new PropertyChangedEventHandler(Pump_PropertyChanged);
                _pump = null;
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Presenter that shows a ChimneySweep business object from the work item state in its view and
 * saves activation changes. The object arrives through the injected ChimneySweep property or later
 * through the work item's StateChanged event. Either way, the property setter moves the
 * PropertyChanged subscription to the new object, and each property change or state replacement
 * rebinds the view. ClickSave writes the flag, saves the object and continues with the instance
 * that Save returns.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using System;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;
using Csla;

namespace Pridenia.PBS.CommonModule
{
    public class ChimneySweepViewPresenter : BasePresenter<IChimneySweepView>
    {
        private ChimneySweep _chimneySweep;

        #region Eigenschaften

        /// <summary>
        /// Schornsteinfreischaltung
        /// </summary>
        [State("State://ChimneySweepItem")]
        public ChimneySweep ChimneySweep
        {

            set
            {
                // Unsubscribing from the old object keeps replaced instances from rebinding the
                // view; a null value is accepted and leaves no subscription.
                if (_chimneySweep != null)
                {
                    _chimneySweep.PropertyChanged -= ChimneySweep_PropertyChanged;
                }

                _chimneySweep = value;

                if (_chimneySweep != null)
                {
                    _chimneySweep.PropertyChanged += ChimneySweep_PropertyChanged;
                }
            }
            get
            {
                return _chimneySweep;
            }
        }

        #endregion Eigenschaften

        #region Methoden

        protected override void OnViewSet()
        {
            base.OnViewSet();

            // The state subscription starts once a view exists and is removed again in Dispose.
            WorkItem.State.StateChanged += State_StateChanged;
        }

        public void OnCloseView()
        {
            CloseView();
        }

        #endregion Methoden

        #region Event Handling

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key == "State://ChimneySweepItem")
            {
                ChimneySweep = (ChimneySweep)e.NewValue;
                Bind();
            }
        }

        void ChimneySweep_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Bind();
        }

        #endregion Event Handling

        #region Private Methoden

        private void Bind()
        {
            if ((View != null) && (ChimneySweep != null))
            {
                View.Bind(ChimneySweep);
            }
        }

        /// <summary>
        /// Setzt den Aktivierungszustand und speichert ihn.
        /// </summary>
        public void ClickSave(bool active)
        {
            try
            {
                ChimneySweep.ChimneySweepActive = active;

                ChimneySweep.ApplyEdit();
                // Save returns the object to keep using; assigning it through the property moves
                // the PropertyChanged subscription onto it before the view is rebound.
                ChimneySweep = (ChimneySweep)ChimneySweep.Save();
                Bind();
            }
            catch (Exception e)
            {
                // Any failure in setting, applying or saving is logged and shown to the user
                // instead of reaching the button handler.
                LogAndShowError(LoggingStrings.CommonModuleChimneySweepViewErrorWhileSave, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The presenter detaches its handler and then disposes the business object it
            // currently holds.
            if (_chimneySweep != null)
            {
                _chimneySweep.PropertyChanged -= ChimneySweep_PropertyChanged;

                _chimneySweep.Dispose();
                _chimneySweep = null;
            }

            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }

            base.Dispose(disposing);
        }

        #endregion Private Methoden
    }
}

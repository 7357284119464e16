/*
 * Tracks the heater circuit curves that the work item state holds under StateKey. It binds them
 * into the view when the view is ready and again whenever that state entry is replaced. Through
 * ListChanged it keeps the Accept and Cancel buttons and the italic "changed" header in step with
 * IsSavable and IsDirty. A save that returns a new object writes it back into state, which raises
 * StateChanged and rebinds the view.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Gives HeatingCurveView the heating curves the work item keeps in
    /// "State://HeaterCircuitHeatingCurvesItem" and saves or reloads them.
    /// </summary>
    public class HeatingCurveViewPresenter : BasePresenter<IHeatingCurveView>
    {
        private const string StateKey = "State://HeaterCircuitHeatingCurvesItem";
        private HeaterCircuitHeatingCurves _heatingCurves;

        [State(StateKey)]
        public HeaterCircuitHeatingCurves HeatingCurves
        {
            get { return _heatingCurves; }
            set
            {
                // The handler moves from the old list to the new one, so only the current list
                // drives UpdateGui.
                if (_heatingCurves != null)
                    _heatingCurves.ListChanged -= HeatingCurves_ListChanged;
                _heatingCurves = value;
                if (_heatingCurves != null)
                    _heatingCurves.ListChanged += HeatingCurves_ListChanged;
            }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Subscribed once the view is set; Dispose removes it.
            WorkItem.State.StateChanged += State_StateChanged;
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            Bind();
        }

        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.Key != StateKey)
                return;
            // A value that is not HeaterCircuitHeatingCurves becomes null, and the view then shows
            // no items.
            HeatingCurves = e.NewValue as HeaterCircuitHeatingCurves;
            Bind();
        }

        private void HeatingCurves_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateGui();
        }

        private void Bind()
        {
            if (View == null)
                return;
            View.Bind(HeatingCurves);
            UpdateGui();
        }

        private void UpdateGui()
        {
            if (View == null)
                return;
            // With no curves, both buttons are disabled and the header is not italic.
            bool dirty = HeatingCurves != null && HeatingCurves.IsDirty;
            View.EnableGui(HeatingCurves != null && HeatingCurves.IsSavable, dirty);
            View.SetChanged(dirty);
        }

        public void ClickSave()
        {
            try
            {
                // If Save returns another instance, storing it under StateKey raises
                // State_StateChanged, which swaps the list and rebinds the view. A failure is
                // logged and shown, and the current list stays.
                HeaterCircuitHeatingCurves saved = HeatingCurves.Save();
                if (!ReferenceEquals(saved, HeatingCurves))
                    WorkItem.State[StateKey] = saved;
                UpdateGui();
            }
            catch (Exception ex)
            {
                LogAndShowError(LoggingStrings.CommonModuleHeatingCurveViewSaveFailed, ex);
            }
        }

        public void ClickCancel()
        {
            // The curves are read from the server again.
            HeatingCurves.CancelEdit();
            // Rebinding rebuilds the items so they show the values left after CancelEdit.
            Bind();
        }

        protected override void Dispose(bool disposing)
        {
            // Setting null through the property detaches the ListChanged handler.
            HeatingCurves = null;
            if (WorkItem != null)
            {
                WorkItem.State.StateChanged -= State_StateChanged;
            }
            base.Dispose(disposing);
        }
    }
}

using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.ComponentModule.Properties;

namespace Pridenia.PBS.ComponentModule
{
    public partial class PumpOffViewPresenter : BasePresenter<IPumpOffView>
    {
        #region Events - PumpOffViewPresenter

        /// <summary>
        /// Wenn dei Ansicht gesetzt ist, dann sollen Sie Client-/Statusereignisse abonieren.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // The handler stays subscribed to the work item state for the life of the presenter.
            this.WorkItem.State.StateChanged += this.State_StateChanged;
            this.View.LockViewForOfflineMode(this.CoreService.IsOfflineMode);
        }
        
        /// <summary>
        /// Reagiert auf den Buttonclick zum Schließen der View.
        /// </summary>
        public void OnCloseView()
        {
            this.CloseView();
        }

        #endregion

        #region Events - StateEvents
        /// <summary>
        /// Wenn ein Status geändert wird, dann soll die GUI aktualisiert werden, wenn es der passende Status ist.
        /// </summary>
        /// <param name="sender">Geisendeten Zustände als sender verlangen.</param>
        /// <param name="e">The event argument.</param>
        private void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            // The new instance replaces the old one through the property setter, which moves the
            // PropertyChanged handler across; the view is then refreshed.
            if (e.Key == "State://PumpModeStateItem")
            {
                this.PumpModeState = e.NewValue as PumpModeState;
                this.UpdateUI();
            }
            if (e.Key == "State://PumpOnOffItem")
            {
                // PumpOnOff has no change handler, so only a new mode state refreshes the view.
                this.PumpOnOff = e.NewValue as PumpOnOff;
            }

        }

        /// <summary>
        /// Wenn ein Property des Präsentationsobjektes geändert wird, dann aktualisiert man die Ansicht - sofern noch nicht erfolgt.
        /// </summary>
        /// <param name="sender">Ausloesendes Aktion.</param>
        /// <param name="e">Property, das geändert wurde.</param>
        void PumpModeState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.UpdateUI();
        }
        #endregion

        #region Methods - UI
        /// <summary>
        /// Aktuisiert die Bindungen der View an das Präsentationsobjekt.
        /// </summary>
        private void UpdateUI()
        {
            // Either can be null during setup or after disposal, so updates are skipped until both
            // exist.
            if (this.View != null && this.PumpModeState != null)
            {
                this.View.UpdateUI(this.PumpModeState.Mode, this.PumpModeState.IsDirty);
                this.View.SetChanged(this.PumpModeState.IsDirty);
            }

        }
        #endregion

        #region Methods - Events


        /// <summary>
        /// Aktualisiert den PumpeOnOff-Staus.
        /// </summary>
        /// <param name="pumpOff">The pump off.</param>
        public void SetPumpOnOffState(Boolean pumpOff)
        {
            // Throws if PumpOnOff has not yet arrived through the state.
            this.PumpOnOff.PumpOff = pumpOff;
        }
        
        /// <summary>
        /// Setzt den PumpmodeState.
        /// </summary>
        /// <param name="mode">The mode.</param>
        public void SetPumpModeStateState(Int32 mode)
        {
            this.PumpModeState.Mode = mode;
        }

        /// <summary>
        /// Liefert den aktuellen PumpModeState.
        /// </summary>
        /// <returns>Int32.</returns>
        public Int32 GetPumpModeStateState()
        {
            return this.PumpModeState.Mode;
        }
        
        /// <summary>
        /// Reagiert auf den Button zum Aktualisieren der Ansicht.
        /// </summary>
        public void ClickSave()
        {
            try
            {
                // PumpOnOff is saved first; if it throws, PumpModeState is not saved and both stay
                // edited.
                this.PumpOnOff.ApplyEdit();
                this.PumpOnOff.Save();

                this.PumpModeState.ApplyEdit();
                this.PumpModeState.Save();
            }
            catch (Exception ex)
            {
                // Any failure from either save is logged and shown, never rethrown.
                this.LogAndShowError(LoggingStrings.PumpModulePumpOffViewSavePumpOnOffFailed, ex);
            }
        }

        /// <summary>
        /// Click auf den Abbruch Button .
        /// </summary>
        public void ClickCancel()
        {
            try
            {
                // Both the mode edit and the pump on/off edit are undone.
                this.PumpModeState.CancelEdit();
                this.PumpOnOff.CancelEdit();
            }
            catch (Exception ex)
            {
                this.LogAndShowError(LoggingStrings.ComponentModulePumpOffViewCancelFailed, ex);
            }

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Unhooks the handler before disposing, so the disposed object no longer calls
            // UpdateUI.
            if (this._pumpModeState != null)
            {
                this._pumpModeState.PropertyChanged -= this.PumpModeState_PropertyChanged;
                this._pumpModeState.Dispose();
                this._pumpModeState = null;
            }
            base.Dispose(disposing);
        }
    }
}

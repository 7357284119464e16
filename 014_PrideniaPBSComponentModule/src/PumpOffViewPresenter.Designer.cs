using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule;

namespace Pridenia.PBS.ComponentModule
{
    public partial class PumpOffViewPresenter
    {
        #region Attributes
        // values
        private PumpModeState _pumpModeState;
        private PumpOnOff _pumpOnOff;

        #endregion

        #region Properties
        [State("State://PumpModeStateItem")]
        public PumpModeState PumpModeState
        {
            get { return this._pumpModeState; }
            set 
            {
                if (this._pumpModeState != null)
                {
                    this._pumpModeState.PropertyChanged -= this.PumpModeState_PropertyChanged;
                }
                this._pumpModeState = value;
                if (this._pumpModeState != null)
                {
                    this._pumpModeState.PropertyChanged += this.PumpModeState_PropertyChanged;
                }
            }
        }

        [State("State://PumpOnOffItem")]
        public PumpOnOff PumpOnOff
        {
            get { return this._pumpOnOff; }
            set { this._pumpOnOff = value; }
        }

        #endregion
    }
}

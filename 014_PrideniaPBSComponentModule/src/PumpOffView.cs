using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule;

namespace Pridenia.PBS.ComponentModule
{
    [SmartPart]
    public partial class PumpOffView : FunctionBoxTypeU, IPumpOffView
    {
        #region Konstanten
        /// <summary>
        /// These match the DataValue of the three option items: 0 automatic, 1 off, 2 manual.
        /// </summary>
        const int AUTOMATIC_CHECKED = 0;
        const int OFF_CHECKED = 1;
        const int MANUAL_CHECKED = 2;
        #endregion
        #region Attributes
        private bool mousedown;
        private PumpOffViewPresenter _presenter;
        /// <summary>
        /// -1 means no state has been recorded yet.
        /// </summary>
        int laststate = -1;
        #endregion
        #region Constructors

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse PumpOffView.
        /// </summary>
        public PumpOffView()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// This event is called when the user control loads itself.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Aktualisiert die grafische Oberfläche nach dem Bestätigungsdialog.
        /// </summary>
        /// <param name="IsPumpOff">If true the pump is turned off.</param>
        /// <param name="IsDirty">Flag zur Kenzeichnung von geänderten Daten.</param>
        public void UpdateUI(Boolean IsPumpOff, Boolean IsDirty)
        {
            // The old value is kept before overwriting, so a blocked mouse change can restore it.
            this.laststate = Convert.ToInt32(this.uloAutomatikOffSetting.Value);
            this.uloAutomatikOffSetting.Value = IsPumpOff ? PumpOffView.OFF_CHECKED : PumpOffView.AUTOMATIC_CHECKED;
            this.ubAccept.Enabled = IsDirty;
            this.ubCancel.Enabled = IsDirty;
        }

        /// <summary>
        /// Aktualisiert die grafische Oberfläche nach dem Bestätigungsdialog.
        /// </summary>
        /// <param name="State">If 1 the pump is turned off. If 0 its in Automatic mode</param>
        /// <param name="IsDirty">Flag zur Kenzeichnung von geänderten Daten.</param>
        public void UpdateUI(Int32 State, Boolean IsDirty)
        {
            // When the speed test changed the mode last and the state is off, no option is shown;
            // the speed test overrides off.
            if (Pridenia.PBS.Core.BusinessObjects.PumpModeState.LastChangedBy.Equals("DrehzahltestView") && State == 1) //Drehzahltest überschreibt Aus übergeordnetem Grund
            {
                // ValueChanged turns -1 back into 1, so the off option ends up selected again.
                this.uloAutomatikOffSetting.Value = -1;   
            }
            else
            { this.uloAutomatikOffSetting.Value = State; }
            this.ubAccept.Enabled = IsDirty;
            this.ubCancel.Enabled = IsDirty;
        }

        #endregion
        #region Events - PumpOffView
        /// <summary>
        /// Wenn der Anwender die Auswahl bestätig, so soll die Pumpe über das PumpOnOff Business Object angehalten werden.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event argument.</param>
        private void ubAccept_Click(object sender, EventArgs e)
        {
            // Option 1 means off, so SetActive gets true only for off.
            int check=Convert.ToInt32(this.uloAutomatikOffSetting.Value);

            this.SetActive(check==1);

            // Marking the change as ours ends the speed test override in UpdateUI and
            // ValueChanged.
            Pridenia.PBS.Core.BusinessObjects.PumpModeState.LastChangedBy = "PumpOnOff";

            this._presenter.ClickSave();
        }

        /// <summary>
        /// Wenn der Anwender klickt, so soll die aktuelle Auswahl verworfen werden.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments .</param>
        private void ubCancel_Click(object sender, EventArgs e)
        {
            this._presenter.ClickCancel();
        }

        /// <summary>
        /// Wenn der Dialog Aktualisiert wird, dann soll der Rest überbrückt werden.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event argument.</param>
        private void uloAutomatikOffSetting_ValueChanged(object sender, EventArgs e)
        {
            int check=-1;
            if (this.uloAutomatikOffSetting.Value != null)
            {
                check = Convert.ToInt32(this.uloAutomatikOffSetting.Value);
            }
            // A cleared or -1 value is replaced by off; setting it raises ValueChanged again with
            // 1.
            if (check == -1)
            {
                this.uloAutomatikOffSetting.Value = 1;
            }
            else
            {
                // bei mousechange und status erzwungener automatik keine aenderung uebernehmen 
                // letzter zustand wird wieder angezeigt
                if (!this.mousedown || check != 2)
                {
                    // Mode is set before PumpOff; both go to the presenter's business objects, and
                    // ClickSave stores both.
                    this._presenter.SetPumpModeStateState(check);
                    this._presenter.SetPumpOnOffState(check == 1);
                }
                else
                {
                    this.uloAutomatikOffSetting.Value = this.laststate;
                }
            }
            // Records the value actually shown, including a restored one.
            this.laststate = Convert.ToInt32(this.uloAutomatikOffSetting.Value);
            // niemand hat den pumpenstatus bisher angefasst
            if (Pridenia.PBS.Core.BusinessObjects.PumpModeState.LastChangedBy.Equals(""))
            {
                if (check == 1)
                {
                    this.SetActive(true);
                }
                Pridenia.PBS.Core.BusinessObjects.PumpModeState.LastChangedBy = "initiated";
            }

            //Drehzahltest hat Status geändert PV notifiziert
            if (Pridenia.PBS.Core.BusinessObjects.PumpModeState.LastChangedBy.Equals("DrehzahltestView"))
            {
                // While the speed test owns the state, the view is never shown active.
                this.SetActive(false);
            }

        }

        private void uloAutomatikOffSetting_MouseUp(object sender, MouseEventArgs e)
        {
            // Pairs with MouseDown so ValueChanged can tell a click from a programmatic change.
            this.mousedown = false;
        }

        private void uloAutomatikOffSetting_MouseDown(object sender, MouseEventArgs e)
        {
            this.mousedown = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Stellt die Methode zum Erzeugen des Präsentationsobjektes bereit.
        /// </summary>
        [CreateNew]
        public PumpOffViewPresenter Presenter
        {
            set
            {
                // The view reference is set on the presenter here, before OnLoad calls
                // OnViewReady.
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null)
                {
                    this._presenter.Dispose();
                }
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

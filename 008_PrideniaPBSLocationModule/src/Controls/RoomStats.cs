using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule.Controls
{
    /// <summary>
    /// Informationen zu den den dargestellten Räumen
    /// </summary>
    public partial class RoomStats : UserControl
    {
        /// <summary>
        /// The room count
        /// </summary>
        private int _roomCount;

        /// <summary>
        /// The weekprofile count
        /// </summary>
        private int _weekprofileCount;

        /// <summary>
        /// The overdrive count
        /// </summary>
        private int _overdriveCount;

        /// <summary>
        /// The present count
        /// </summary>
        private int _presentCount;

        /// <summary>
        /// The absent count
        /// </summary>
        private int _absentCount;

        /// <summary>
        /// The heating count
        /// </summary>
        private int _heatingCount;

        /// <summary>
        /// The quick heating count
        /// </summary>
        private int _quickHeatingCount;

        /// <summary>
        /// The cooling count
        /// </summary>
        private int _coolingCount;

        /// <summary>
        /// Anzahl der Räume für die Informationen verdichtet werden
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [Localizable(false)]
        public int RoomCount
        {
            get { return _roomCount; }
            set
            {
                // Every label shows "count/RoomCount", so all count setters are rerun with their
                // stored values to refresh the denominator.
                _roomCount = value;
                // Example: with 2 rooms in the week profile, changing RoomCount from 5 to 8 turns
                // "2/5" into "2/8".
                WeekprofileCount = _weekprofileCount;
                OverdriveCount = _overdriveCount;
                PresentCount = _presentCount;
                AbsentCount = _absentCount;
                HeatingCount = _heatingCount;
                QuickHeatingCount = _quickHeatingCount;
                CoolingCount = _coolingCount;
            }
        }

        /// <summary>
        /// Anzahl Räume im Wochenprofil
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [Localizable(false)]
        public int WeekprofileCount
        {
            get { return _weekprofileCount; }
            set
            {
                _weekprofileCount = value;
                // The counts are not checked against RoomCount, so a value larger than the room
                // count is shown as is, such as "9/8".
                lblWeekprofile.Text = string.Format("{0}/{1}", value, RoomCount);
            }
        }

        /// <summary>
        /// Anzahl Räume im Handbetrieb
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [Localizable(false)]
        public int OverdriveCount
        {
            get { return _overdriveCount; }
            set
            {
                _overdriveCount = value;
                // Rooms in manual operation; the format matches the other counts.
                lblOverdrive.Text = string.Format("{0}/{1}", value, RoomCount);
            }
        }

        /// <summary>
        /// Anzahl in Sollwertmodus "Anwesenheit"
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [Localizable(false)]
        public int PresentCount
        {
            get { return _presentCount; }
            set
            {
                _presentCount = value;
                // Rooms in the present setpoint mode; the present and absent counts are shown
                // separately and not checked against each other.
                lblPresent.Text = string.Format("{0}/{1}", value, RoomCount);
            }
        }

        /// <summary>
        /// Anzahl in Sollwertmodus "Abwesenheit"
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [Localizable(false)]
        public int AbsentCount
        {
            get { return _absentCount; }
            set
            {
                _absentCount = value;
                lblAbsent.Text = string.Format("{0}/{1}", value, RoomCount);
            }
        }

        /// <summary>
        /// Anzahl in Betriebsart "Heizen"
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [Localizable(false)]
        public int HeatingCount
        {
            get { return _heatingCount; }
            set
            {
                _heatingCount = value;
                // Heating, quick heating and cooling each get their own label, and nothing checks
                // that their sum stays within RoomCount.
                lblHeating.Text = string.Format("{0}/{1}", value, RoomCount);
            }
        }

        /// <summary>
        /// Anzahl in Betriebsart "Schnellaufheizung"
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [Localizable(false)]
        public int QuickHeatingCount
        {
            get { return _quickHeatingCount; }
            set
            {
                _quickHeatingCount = value;
                lblQuickHeating.Text = string.Format("{0}/{1}", value, RoomCount);
            }
        }

        /// <summary>
        /// Anzahl in Betriebsart "Kühlen"
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [Localizable(false)]
        public int CoolingCount
        {
            get { return _coolingCount; }
            set
            {
                _coolingCount = value;
                // Setting a count before RoomCount shows the old denominator until RoomCount is
                // set, which then rewrites this label.
                lblCooling.Text = string.Format("{0}/{1}", value, RoomCount);
            }
        }
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="RoomStats"/>-Klasse.
        /// </summary>
        public RoomStats()
        {
            InitializeComponent();
        }
    }
}

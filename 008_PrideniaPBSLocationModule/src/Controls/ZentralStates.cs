/*
 * User control that shows a location's central state: the heating mode icon and text, the set
 * temperature, and a "not excluded/total" room counter. Callers set the count properties, the set
 * temperature text and values, and call UpdateHeatingMode. Each setter updates the labels right
 * away. Both SetTemperature and UpdateHeatingMode write the visibility of ulNotFromThisLevel, so
 * whichever runs last decides whether it shows. The control also changes its own height whenever
 * the counter panel moves, so that a fixed gap stays below that panel.
 */
using Pridenia.PBS.LocationModule.Helpers;
using Pridenia.PBS.Core.Contract;
using System;
using System.Windows.Forms;

namespace Pridenia.PBS.LocationModule.Controls
{
    public partial class ZentralStates : UserControl
    {
        /// <summary>
        /// Gap in pixels between the bottom of uplRoomsNotExcludedFromGlobal and the bottom of this
        /// control, measured once at construction.
        /// </summary>
        private int bottomMargin;
        private int _roomCount = 0;
        private int _roomNotExcludedFromGlobalCount = 0;

        public ZentralStates()
        {
            this.InitializeComponent();
            // Measured only after InitializeComponent has applied the resource sizes. With Height
            // 120, a panel at Y 80 and a panel height of 30, the gap is 120 - (30 + 80) = 10.
            this.bottomMargin = this.Height - (uplRoomsNotExcludedFromGlobal.Height + uplRoomsNotExcludedFromGlobal.Location.Y);
        }

        public int RoomCount
        {
            get { return _roomCount; }
            set
            {
                // Either count setter redraws the counter text; neither checks that the
                // not-excluded count stays within RoomCount.
                _roomCount = value;
                this.UpdateText();
            }
        }

        public int RoomNotExcludedFromGlobalCount
        {
            get
            {
                return _roomNotExcludedFromGlobalCount;
            }
            set
            {
                _roomNotExcludedFromGlobalCount = value;
                this.UpdateText();
            }
        }

        public string SetTemperature
        {
            get
            {
                return lblSetTemp.Text;
            }
            set
            {
                lblSetTemp.Text = value;
                // A null or empty text hides the set temperature panel and shows the "not from
                // this level" label instead.
                var setTempVisible = !string.IsNullOrEmpty(value);
                uplSetTemp.Visible = setTempVisible;
                ulNotFromThisLevel.Visible = !setTempVisible;
            }
        }

        public float SetTemperatureValue 
        {
            // No backing field; the value is stored in heatingCoolingSetTemperatureInfo1, which
            // the designer starts at 0.
            get { return this.heatingCoolingSetTemperatureInfo1.SetTemperature; }
            set { this.heatingCoolingSetTemperatureInfo1.SetTemperature = value; }
        }

        public float SetTemperatureCoolingValue
        {
            get { return this.heatingCoolingSetTemperatureInfo1.SetTemperatureCooling; }
            set { this.heatingCoolingSetTemperatureInfo1.SetTemperatureCooling = value; }
        }

        /// <summary>
        /// Sets the icon through PictureBoxHelper. For HeatingModes.NotVisible it clears the text
        /// and shows ulNotFromThisLevel; for any other mode it shows the localized mode name and
        /// hides that label.
        /// </summary>
        public void UpdateHeatingMode(HeatingModes heatingMode)
        {
            PictureBoxHelper.SetHeatingModeIcon(heatingMode, this.pbHeatingMode);
            this.ulHeatingText.Text = (heatingMode != HeatingModes.NotVisible ? HeatingModeLocalize.ResolveHeatingMode(heatingMode) : string.Empty);
            this.ulNotFromThisLevel.Visible = heatingMode == HeatingModes.NotVisible;
        }

        private void UpdateText()
        {
            // With 3 rooms not excluded out of 5, the label reads "3/5".
            this.lblRoomNotExcludedFromGlobal.ValueText = string.Format("{0}/{1}", RoomNotExcludedFromGlobalCount, RoomCount);
        }

        private void uplRoomsNotExcludedFromGlobal_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the gap measured at construction. If the panel moves to Y 100 with height 30
            // and a gap of 10, the new height is 30 + 100 + 10 = 140.
            this.Height = uplRoomsNotExcludedFromGlobal.Height + uplRoomsNotExcludedFromGlobal.Location.Y + this.bottomMargin;
        }
    }
}

/*
 * A control that tells whether a room has a towel warmer and, while supplementary heat is active,
 * until when. It hides itself when no room is given or the room has no towel warmer.
 */
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule.Controls
{
    public partial class TowelWarmerInformation : UserControl
    {
        public TowelWarmerInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Update the towel warmer information
        /// </summary>
        /// <param name="room">Room object</param>
        public void UpdateTowelWarmerInformation(Room room)
        {
            if (room == null)
            {
                this.Visible = false;
                return;
            }

            if (room.RoomContainingTowelWarmer)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
                return;
            }

            // The end-time label is shown only while supplementary heat is active, but its text is
            // refreshed in every case.
            ulTowelWarmerActiveTill.Visible = room.SuppHeatActive;

            // Day and month have no leading zeros, the year has four digits and the time uses a
            // 24-hour clock.
            string towelWarmerEndTime = string.Format("{0:d/M/yyyy HH:mm}", room.SuppHeatEnd);
            ulTowelWarmerActiveTill.Text = string.Format(Resources.ActiveTill, towelWarmerEndTime);
        }
    }
}

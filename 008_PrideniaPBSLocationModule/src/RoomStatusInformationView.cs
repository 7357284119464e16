/*
 * Shows the status of a single room. The binding source feeds the designer-bound controls, while
 * Bind fills the remaining texts, icons and panel visibility by hand. The injected presenter
 * drives the view: it calls Bind whenever the room or the operation mode changes, and UpdateUI
 * when the UI context changes. UpdateUI stores the service-items flag that later Bind calls reuse
 * for the error panel, so error visibility depends on which of the two ran last.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Helpers;
using Pridenia.PBS.LocationModule.Properties;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.LocationModule.Controls;
using Pridenia.PBS.CommonModule.Controls;

namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public partial class RoomStatusInformationView : StatusInfoBase, IRoomStatusInformationView
    {
        /// <summary>
        /// Set by UpdateUI and read by Bind; it stays false until UpdateUI first runs, so Bind
        /// keeps the error panel hidden until then.
        /// </summary>
        private bool showServiceItems;
        public bool AlwaysHideErrors { get; set; }

        /// <summary>
        /// Setter injection links the presenter back to this view, so the presenter has its View
        /// before OnLoad calls it.
        /// </summary>
        [CreateNew]
        public RoomStatusInformationViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        private RoomStatusInformationViewPresenter _presenter;

        public RoomStatusInformationView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // OnLoad uses the presenter without a null check, so it must be injected before the
            // control loads.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(Room room, bool inCoolingMode)
        {
            // A null room leaves the previous binding and the hand-set labels untouched.
            if (room == null)
                return;

            bindingSourceRoom.DataSource = room;

            // In cooling mode the cooling set temperature always shows, and the heating one is
            // hidden when the room is off or cooling. Otherwise the heating one always shows, and
            // the cooling one is also hidden when no cooling is projected.
            if (inCoolingMode)
            {
                lblSetTemp.Text = Functions.GetCoolingSetTemperatureText(room);
                heatingCoolingSetTemperatureInfo1.HideHeatingTemp = room.HeatingMode == HeatingModes.Off || room.HeatingMode == HeatingModes.Cooling;
                heatingCoolingSetTemperatureInfo1.HideCoolingTemp = false;
            }
            else
            {
                lblSetTemp.Text = string.Format(Resources.SetTemperatureToFormat, room.SetTemperature, room.NextScheduleTimeFormatted);
                heatingCoolingSetTemperatureInfo1.HideCoolingTemp = room.HeatingMode == HeatingModes.Off || room.HeatingMode == HeatingModes.Cooling || !room.CoolingProjected;
                heatingCoolingSetTemperatureInfo1.HideHeatingTemp = false;
            }

            pbHeatingState.Image = Pridenia.PBS.CommonModule.Helpers.Functions.GetImageForHeatingState(room.HeatingState);
            PictureBoxHelper.SetHeatingModeIcon(room.HeatingMode, pbHeatingMode);
            ulHeatingMode.Text = HeatingModeLocalize.ResolveHeatingMode(room.HeatingMode);

            teachInformation1.UpdateTeachInformation(room);
            towelWarmerInformation1.UpdateTowelWarmerInformation(room);
            // Example: showServiceItems true, ErrorTextAvailable true and AlwaysHideErrors false
            // give a visible panel; if any one of the three fails, the panel is hidden.
            errorTextPanel1.Visible = (showServiceItems && room.ErrorTextAvailable && !AlwaysHideErrors);

            // Without a radiator delay the label text is left as it was; the label's Visible
            // binding to RadiatorDelayAvailable hides it instead.
            if (room.RadiatorDelayAvailable)
            {
                ulRadiatorDelay.Text = string.Format(Resources.RadiatorDelay, string.Format(Resources.Minutes, room.OptiHeatOnRadiatorDelay));
            }
        }

        /// <summary>
        /// Wired to text, location and size changes of the window-open label and to text changes of
        /// this label. It keeps the deactivated label placed to the right of the window-open label,
        /// at the same top and height. With empty text the label falls back to app styling.
        /// </summary>
        private void slblWindowContactDeactivated_TextChanged(object sender, EventArgs e)
        {
            slblWindowContactDeactivated.UseAppStyling = true;
            if (slblWindowContactDeactivated.Text != null && slblWindowContactDeactivated.Text.Length > 0)
            {
                slblWindowContactDeactivated.UseAppStyling = false;
                slblWindowContactDeactivated.Top = slblWindowOpen.Top;
                slblWindowContactDeactivated.Height = slblWindowOpen.Height;
                slblWindowContactDeactivated.Left = slblWindowOpen.Right;
                slblWindowContactDeactivated.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        public void UpdateUI(bool showServiceItems, bool hasError)
        {
            this.showServiceItems = showServiceItems;
            // Unlike Bind, this takes the error state from the hasError argument rather than from
            // the bound room.
            errorTextPanel1.Visible = showServiceItems & hasError & !AlwaysHideErrors;

            teachInformation1.Visible = showServiceItems;
        }
    }
}

/*
 * Shows a small dialog for copying one time slot of a week profile to other weekdays. Bind takes
 * the slot, puts its start, end and formatted temperatures into the header, and checks and locks
 * the checkbox of the slot's own day. Every checkbox change runs CheckCopyPossible again, which
 * enables the copy button only while at least one other day is checked. The copy button carries
 * DialogResult.OK and the cancel button DialogResult.Cancel. The caller therefore reads the dialog
 * result and the checked states in DayCheckboxList after the form closes.
 */
namespace Pridenia.PBS.LocationModule
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.LocationModule.Helpers;
    using Infragistics.Win.UltraWinEditors;

    public class TimeSlotCopyForm : Form
    {
        #region Designer

        private IContainer components;
        private Infragistics.Win.Misc.UltraButton ubCopy;
        private Infragistics.Win.Misc.UltraButton ubCancel;
        private UltraCheckEditor uceMonday;
        private UltraCheckEditor uceThuesday;
        private UltraCheckEditor uceWednesday;
        private UltraCheckEditor uceThursday;
        private UltraCheckEditor uceFriday;
        private UltraCheckEditor uceSaturday;
        private UltraCheckEditor uceSunday;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;

        #endregion

        #region Construction, Initializing

        public TimeSlotCopyForm()
        {
            InitializeComponent();

            // The index order runs through the week from Monday at 0 to Sunday at 6, so a slot's
            // DayIndex picks its checkbox directly. A DayIndex outside 0 to 6 would throw in Bind.
            DayCheckboxList = new UltraCheckEditor[7];
            DayCheckboxList[0] = uceMonday;
            DayCheckboxList[1] = uceThuesday;
            DayCheckboxList[2] = uceWednesday;
            DayCheckboxList[3] = uceThursday;
            DayCheckboxList[4] = uceFriday;
            DayCheckboxList[5] = uceSaturday;
            DayCheckboxList[6] = uceSunday;
        }

        #endregion

        #region Properties

        public UltraCheckEditor[] DayCheckboxList { get; private set; }

        public GuiTimeSlot GuiTimeSlot { get; private set; }

        #endregion

        #region Methods

        public void Bind(GuiTimeSlot guiTimeSlot)
        {
            // The slot is stored before the null check, so binding null clears the previous slot
            // but leaves the checkboxes and header as they were.
            GuiTimeSlot = guiTimeSlot;

            if (guiTimeSlot == null)
                return;

            // The fourth and fifth format arguments become parentheses only when the slot ends on
            // the next day, and empty strings otherwise.
            lblHeader.Value =
                string.Format(Pridenia.PBS.LocationModule.Properties.Resources.CopyWeekProfileTimeRangeToOtherDay,
                              guiTimeSlot.Start,
                              guiTimeSlot.End,
                              Functions.GetHeatingCoolingTempFormatted(guiTimeSlot.Temp, guiTimeSlot.TempCooling),
                              guiTimeSlot.IsEndInNextDay ? "(" : string.Empty,
                              guiTimeSlot.IsEndInNextDay ? ")" : string.Empty,
                              Environment.NewLine);

            // prepare and enable all checkboxes for all days
            foreach (var checkBox in DayCheckboxList)
                checkBox.Enabled = true;

            // disable checkbox of active day
            DayCheckboxList[guiTimeSlot.DayIndex].Enabled = false;
            // Checking this box raises CheckedChanged, but no event fires if it was already
            // checked, so the explicit call below is needed to set the copy button either way.
            DayCheckboxList[guiTimeSlot.DayIndex].Checked = true;

            CheckCopyPossible();
        }

        #endregion

        #region Event Handling

        private void checkbox_CheckedChanged(object sender, EventArgs e)
        {
            CheckCopyPossible();
        }

        private void ubCopy_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        private void CheckCopyPossible()
        {
            for (int i = 0; i < DayCheckboxList.Length; i++)
            {
                // The slot's own day is always checked, so it is skipped. For example, with
                // DayIndex 2 and only boxes 2 and 4 checked, the loop passes over 2, stops at 4
                // and enables copying.
                if (DayCheckboxList[i].Checked && i != GuiTimeSlot.DayIndex)
                {
                    ubCopy.Enabled = true;
                    return;
                }
            }
            ubCopy.Enabled = false;
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Copy is the form's accept button and cancel is its cancel button, so Enter and Escape
        /// map to the OK and Cancel results.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2208", Justification = "Designer-generated code")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeSlotCopyForm));
            this.ubCopy = new Infragistics.Win.Misc.UltraButton();
            this.ubCancel = new Infragistics.Win.Misc.UltraButton();
            this.uceMonday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceThuesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceWednesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceThursday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceFriday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSaturday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSunday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.uceMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceThuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSunday)).BeginInit();
            this.SuspendLayout();
            // 
            // ubCopy
            // 
            resources.ApplyResources(this.ubCopy, "ubCopy");
            this.ubCopy.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubCopy.Name = "ubCopy";
            this.ubCopy.Click += new System.EventHandler(this.ubCopy_Click);
            // 
            // ubCancel
            // 
            resources.ApplyResources(this.ubCancel, "ubCancel");
            this.ubCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubCancel.Name = "ubCancel";
            // 
            // uceMonday
            // 
            resources.ApplyResources(this.uceMonday, "uceMonday");
            this.uceMonday.Name = "uceMonday";
            this.uceMonday.CheckedChanged += new System.EventHandler(this.checkbox_CheckedChanged);
            // 
            // uceThuesday
            // 
            resources.ApplyResources(this.uceThuesday, "uceThuesday");
            this.uceThuesday.Name = "uceThuesday";
            this.uceThuesday.CheckedChanged += new System.EventHandler(this.checkbox_CheckedChanged);
            // 
            // uceWednesday
            // 
            resources.ApplyResources(this.uceWednesday, "uceWednesday");
            this.uceWednesday.Name = "uceWednesday";
            this.uceWednesday.CheckedChanged += new System.EventHandler(this.checkbox_CheckedChanged);
            // 
            // uceThursday
            // 
            resources.ApplyResources(this.uceThursday, "uceThursday");
            this.uceThursday.Name = "uceThursday";
            this.uceThursday.CheckedChanged += new System.EventHandler(this.checkbox_CheckedChanged);
            // 
            // uceFriday
            // 
            resources.ApplyResources(this.uceFriday, "uceFriday");
            this.uceFriday.Name = "uceFriday";
            this.uceFriday.CheckedChanged += new System.EventHandler(this.checkbox_CheckedChanged);
            // 
            // uceSaturday
            // 
            resources.ApplyResources(this.uceSaturday, "uceSaturday");
            this.uceSaturday.Name = "uceSaturday";
            this.uceSaturday.CheckedChanged += new System.EventHandler(this.checkbox_CheckedChanged);
            // 
            // uceSunday
            // 
            resources.ApplyResources(this.uceSunday, "uceSunday");
            this.uceSunday.Name = "uceSunday";
            this.uceSunday.CheckedChanged += new System.EventHandler(this.checkbox_CheckedChanged);
            // 
            // lblHeader
            // 
            resources.ApplyResources(this.lblHeader, "lblHeader");
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabStop = true;
            // 
            // TimeSlotCopyForm
            // 
            this.AcceptButton = this.ubCopy;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.ubCancel;
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.uceSunday);
            this.Controls.Add(this.uceSaturday);
            this.Controls.Add(this.uceFriday);
            this.Controls.Add(this.uceThursday);
            this.Controls.Add(this.uceWednesday);
            this.Controls.Add(this.uceThuesday);
            this.Controls.Add(this.uceMonday);
            this.Controls.Add(this.ubCancel);
            this.Controls.Add(this.ubCopy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TimeSlotCopyForm";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.uceMonday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceThuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceWednesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSunday)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// Carries a day index and a slot index. Only code in this assembly can create one, and both
    /// values are fixed after construction.
    /// </summary>
    public class TimeSlotEventArgs : System.EventArgs
    {
        public int DayIndex { get; private set; }
        public int SlotIndex { get; private set; }

        internal TimeSlotEventArgs(int dayIndex, int slotIndex)
        {
            DayIndex = dayIndex;
            SlotIndex = slotIndex;
        }
    }


}

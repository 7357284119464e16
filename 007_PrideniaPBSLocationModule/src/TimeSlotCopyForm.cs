/*
 * Implements a dialog for picking the weekdays onto which one time slot is copied. The constructor
 * puts the seven day checkboxes into DayCheckboxList, ordered Monday through Sunday. Bind and
 * CheckCopyPossible then index that array by the slot's DayIndex. Bind has to run before the user
 * toggles any box, because each toggle calls CheckCopyPossible, which reads GuiTimeSlot. The Copy
 * button closes the dialog with DialogResult.OK, and the checked days stay readable through
 * DayCheckboxList.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    public class TimeSlotCopyForm : Form
    {
        private IContainer components;
        private UltraButton ubCopy;
        private UltraButton ubCancel;
        private UltraLabel lblHeader;
        private UltraCheckEditor uceMonday;
        private UltraCheckEditor uceThuesday;
        private UltraCheckEditor uceWednesday;
        private UltraCheckEditor uceThursday;
        private UltraCheckEditor uceFriday;
        private UltraCheckEditor uceSaturday;
        private UltraCheckEditor uceSunday;

        /// <summary>
        /// Index 0 is Monday and index 6 is Sunday, matching GuiTimeSlot.DayIndex.
        /// </summary>
        public UltraCheckEditor[] DayCheckboxList { get; private set; }

        public GuiTimeSlot GuiTimeSlot { get; private set; }
        
        public TimeSlotCopyForm()
        {
            InitializeComponent();

            DayCheckboxList = new UltraCheckEditor[7]; 

            DayCheckboxList[0] = uceMonday;
            DayCheckboxList[1] = uceThuesday; 
            DayCheckboxList[2] = uceWednesday;
            DayCheckboxList[3] = uceThursday;
            DayCheckboxList[4] = uceFriday;
            DayCheckboxList[5] = uceSaturday;
            DayCheckboxList[6] = uceSunday; 
        }

		public void Bind(GuiTimeSlot guiTimeSlot)
		{
			GuiTimeSlot = guiTimeSlot;

			if (guiTimeSlot == null)
				return;
			
			// Arguments 3 and 4 wrap the end time in parentheses when the slot ends on the next
			// day, giving for example "22:00-(06:00) Uhr". With "##.0", a temperature of 21.5
			// shows as "21.5" and 0.5 shows as ".5".
			lblHeader.Text = string.Format("Zeitbereich {0:HH:mm}-{3}{1:HH:mm}{4} Uhr, {2:##.0} °C kopieren auf die Tage:", guiTimeSlot.Start, guiTimeSlot.End, guiTimeSlot.Temp, guiTimeSlot.IsEndInNextDay ? "(" : string.Empty, guiTimeSlot.IsEndInNextDay ? ")" : string.Empty);
            foreach (UltraCheckEditor checkbox in DayCheckboxList)
            {
                checkbox.Enabled = true;
            }
            // The slot's own day is forced checked and locked, so it cannot be unchecked and does
            // not count toward enabling Copy.
            DayCheckboxList[guiTimeSlot.DayIndex].Enabled = false;
            DayCheckboxList[guiTimeSlot.DayIndex].Checked = true;
            CheckCopyPossible();
		}

        void checkbox_CheckedChanged(object sender, EventArgs e)
        {
            CheckCopyPossible();

        }

        void ubCopy_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copy is enabled only if a day other than the source day is checked. With DayIndex 2, a
        /// checked Wednesday alone leaves it disabled, and also checking Friday (index 4) enables
        /// it.
        /// </summary>
        void CheckCopyPossible()
        {
            for (int i = 0; i < DayCheckboxList.Length; i++)
            {
                if (DayCheckboxList[i].Checked && i != GuiTimeSlot.DayIndex)
                {
                    ubCopy.Enabled = true;
                    return;
                }

            }
            ubCopy.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeSlotCopyForm));
            this.ubCopy = new Infragistics.Win.Misc.UltraButton();
            this.ubCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.uceMonday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceThuesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceWednesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceThursday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceFriday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSaturday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSunday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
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
            // lblHeader
            // 
            resources.ApplyResources(this.lblHeader, "lblHeader");
            this.lblHeader.Name = "lblHeader";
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
            // TimeSlotCopyForm
            // 
            this.AcceptButton = this.ubCopy;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.ubCancel;
            this.Controls.Add(this.uceSunday);
            this.Controls.Add(this.uceSaturday);
            this.Controls.Add(this.uceFriday);
            this.Controls.Add(this.uceThursday);
            this.Controls.Add(this.uceWednesday);
            this.Controls.Add(this.uceThuesday);
            this.Controls.Add(this.uceMonday);
            this.Controls.Add(this.lblHeader);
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
    }
}

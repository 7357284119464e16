/*
 * Lets the user edit the green and red LED flash modes of a LedFlash item through two combo boxes
 * bound to it via a BindingSource, and forwards the Start, Cancel and Stop button clicks to its
 * presenter. The presenter arrives through the injected Presenter property, which also hands it
 * this view. In return it calls Bind and EnableGui to push the item and the enable states back.
 * OnLoad calls the presenter without a null check, so injection must happen first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.AppStyling.Runtime;

namespace Pridenia.PBS.ComponentModule
{
    [SmartPart]
    public class LEDStatusView : FunctionBoxTypeS2, ILEDStatusView
    {
        private LEDStatusViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private UltraComboEditor cegreenLedValue;
        private BindingSource bsrcLEDs;
        private UltraComboEditor ceRedLedValue;
        private UltraLabel lbGreenLed;
        private UltraLabel lbRedLed;
        private UltraPanel pnlOffline;

        public LEDStatusView()
            : base()
        {
            InitializeComponent();
            // Set after InitializeComponent, because ApplyResources there also writes ulInfoText
            // and would otherwise overwrite this title.
            ulInfoText.Text = Properties.Resources.PumpModuleWILEDTitle;
        }

        [CreateNew]
        public LEDStatusViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so the presenter is ready before any Load event handlers
            // run.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave();
            // Locks both combo boxes right after the save request. ClickSave catches its own
            // exceptions, so this runs whether or not the save worked.
            UpdateCheckboxEnable(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }

        private void ubStop_Click(object sender, EventArgs e)
        {
            _presenter.Stop();
            ubStop.Enabled = false;
        }

        /// <summary>
        /// Start follows savability, Cancel follows unsaved changes and Stop follows activity. For
        /// example, isActive = true enables Stop and disables both combo boxes.
        /// </summary>
        public void EnableGui(bool isSaveAllowed, bool isModified, bool isActive)
        {
            ubStart.Enabled = isSaveAllowed;
            ubCancel.Enabled = isModified;
            ubStop.Enabled = isActive;

            UpdateCheckboxEnable(isActive);
            SetActive(isActive);
        }

        private void UpdateCheckboxEnable(bool isActive)
        {
            // Inverted flag: the modes can be edited only while the item is not active.
            cegreenLedValue.Enabled = !isActive;
            ceRedLedValue.Enabled = !isActive;
        }

        public void Bind(LedFlash ledItem)
        {
            // Replaces the design-time type source with the live item. Because the bindings use
            // OnPropertyChanged, each selection writes GreenLedMode or RedLedMode at once and
            // raises the item's PropertyChanged.
            bsrcLEDs.DataSource = ledItem;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LEDStatusView));
            ValueListItem valueListItem5 = new ValueListItem();
            ValueListItem valueListItem6 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            cegreenLedValue = new UltraComboEditor();
            bsrcLEDs = new BindingSource(components);
            ceRedLedValue = new UltraComboEditor();
            lbGreenLed = new UltraLabel();
            lbRedLed = new UltraLabel();
            pnlOffline = new UltraPanel();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)inboxControlStyler1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cegreenLedValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsrcLEDs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceRedLedValue).BeginInit();
            pnlOffline.ClientArea.SuspendLayout();
            pnlOffline.SuspendLayout();
            SuspendLayout();
            // 
            // ubCancel
            // 
            ubCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // ulInfoText
            // 
            resources.ApplyResources(ulInfoText, "ulInfoText");
            // 
            // ubStop
            // 
            ubStop.Click += new EventHandler(ubStop_Click);
            // 
            // ubStart
            // 
            ubStart.Click += new EventHandler(btnChange_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(pnlButtons, "pnlButtons");
            // 
            // cegreenLedValue
            // 
            cegreenLedValue.DataBindings.Add(new Binding("Value", bsrcLEDs, "GreenLedMode", true, DataSourceUpdateMode.OnPropertyChanged));
            cegreenLedValue.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem5.DataValue = (short)1;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = (short)2;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            cegreenLedValue.Items.AddRange(new ValueListItem[] { valueListItem5, valueListItem6 });
            resources.ApplyResources(cegreenLedValue, "cegreenLedValue");
            cegreenLedValue.Name = "cegreenLedValue";
            // 
            // bsrcLEDs
            // 
            bsrcLEDs.DataSource = typeof(LedFlash);
            // 
            // ceRedLedValue
            // 
            ceRedLedValue.DataBindings.Add(new Binding("Value", bsrcLEDs, "RedLedMode", true, DataSourceUpdateMode.OnPropertyChanged));
            ceRedLedValue.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem2.DataValue = (short)1;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = (short)2;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            ceRedLedValue.Items.AddRange(new ValueListItem[] { valueListItem2, valueListItem3 });
            resources.ApplyResources(ceRedLedValue, "ceRedLedValue");
            ceRedLedValue.Name = "ceRedLedValue";
            // 
            // lbGreenLed
            // 
            resources.ApplyResources(lbGreenLed, "lbGreenLed");
            lbGreenLed.Name = "lbGreenLed";
            // 
            // lbRedLed
            // 
            resources.ApplyResources(lbRedLed, "lbRedLed");
            lbRedLed.Name = "lbRedLed";
            // 
            // pnlOffline
            // 
            pnlOffline.ClientArea.Controls.Add(ceRedLedValue);
            pnlOffline.ClientArea.Controls.Add(cegreenLedValue);
            resources.ApplyResources(pnlOffline, "pnlOffline");
            pnlOffline.Name = "pnlOffline";
            // 
            // LEDStatusView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlOffline);
            Controls.Add(lbGreenLed);
            Controls.Add(lbRedLed);
            Name = "LEDStatusView";
            inboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings(DefaultableBoolean.Default));
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(lbRedLed, 0);
            Controls.SetChildIndex(lbGreenLed, 0);
            Controls.SetChildIndex(ulInfoText, 0);
            Controls.SetChildIndex(pnlOffline, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)inboxControlStyler1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cegreenLedValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsrcLEDs).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceRedLedValue).EndInit();
            pnlOffline.ClientArea.ResumeLayout(false);
            pnlOffline.ClientArea.PerformLayout();
            pnlOffline.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

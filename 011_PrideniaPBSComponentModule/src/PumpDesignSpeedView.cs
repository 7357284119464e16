/*
 * Lets the user edit a pump's design speed in a numeric editor bound to a PumpDesignSpeed item,
 * and shows the activated speed as label text. Accept and Cancel clicks go to the injected
 * presenter, which calls Bind, UpdateUI and UpdateActualSpeedValue to push state back. The
 * Presenter setter also hands the presenter this view. OnLoad uses the presenter without a null
 * check, so it must be injected first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.AppStyling.Runtime;

namespace Pridenia.PBS.ComponentModule
{
    [SmartPart]
    public class PumpDesignSpeedView : FunctionBoxTypeU, IPumpDesignSpeedView
    {
        private PumpDesignSpeedViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private UltraLabel lbSetRotaionUnit;
        private UltraNumericEditor uneSpeed;
        private UltraLabel ultraLabelSpeed;
        private BindingSource bscrPumpDesignSpeed;
        private UltraLabel ulActualSpeed;
        private UltraLabel lbActualRotaionUnit;
        private UltraLabel ulActualSpeedValue;

        public PumpDesignSpeedView()
            : base()
        {
            InitializeComponent();
        }

        [CreateNew]
        public PumpDesignSpeedViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(PumpDesignSpeed PumpDesignSpeedItem)
        {
            // DesignSpeed is bound with OnPropertyChanged, so each edit reaches the item at once
            // and fires its PropertyChanged.
            bscrPumpDesignSpeed.DataSource = PumpDesignSpeedItem;
        }

        /// <summary>
        /// enableSave drives the Accept button and enableCancel drives the Cancel button.
        /// </summary>
        public void UpdateUI(bool enableSave, bool enableCancel)
        {
            ubCancel.Enabled = enableCancel;
            ubAccept.Enabled = enableSave;
        }

        public void UpdateActualSpeedValue(int actualSpeedValue)
        {
            // Formats the integer with the current culture. It is display only and not bound.
            ulActualSpeedValue.Text = actualSpeedValue.ToString();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The speed editor accepts values from 1000 to 5000 in steps of 1, and its Value is bound
        /// to DesignSpeed through bscrPumpDesignSpeed.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpDesignSpeedView));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            lbSetRotaionUnit = new UltraLabel();
            uneSpeed = new UltraNumericEditor();
            bscrPumpDesignSpeed = new BindingSource(components);
            ultraLabelSpeed = new UltraLabel();
            ulActualSpeed = new UltraLabel();
            lbActualRotaionUnit = new UltraLabel();
            ulActualSpeedValue = new UltraLabel();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)inboxControlStyler1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uneSpeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bscrPumpDesignSpeed).BeginInit();
            SuspendLayout();
            // 
            // ubCancel
            // 
            ubCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // ubAccept
            // 
            ubAccept.Click += new EventHandler(btnSave_Click);
            // 
            // lbSetRotaionUnit
            // 
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            lbSetRotaionUnit.Appearance = appearance2;
            resources.ApplyResources(lbSetRotaionUnit, "lbSetRotaionUnit");
            lbSetRotaionUnit.Name = "lbSetRotaionUnit";
            // 
            // uneSpeed
            // 
            uneSpeed.DataBindings.Add(new Binding("Value", bscrPumpDesignSpeed, "DesignSpeed", true, DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(uneSpeed, "uneSpeed");
            uneSpeed.MaxValue = 5000;
            uneSpeed.MinValue = 1000;
            uneSpeed.Name = "uneSpeed";
            uneSpeed.PromptChar = ' ';
            uneSpeed.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            uneSpeed.SpinIncrement = 1;
            // 
            // bscrPumpDesignSpeed
            // 
            bscrPumpDesignSpeed.DataSource = typeof(PumpDesignSpeed);
            // 
            // ultraLabelSpeed
            // 
            resources.ApplyResources(ultraLabelSpeed, "ultraLabelSpeed");
            ultraLabelSpeed.Name = "ultraLabelSpeed";
            // 
            // ulActualSpeed
            // 
            resources.ApplyResources(ulActualSpeed, "ulActualSpeed");
            ulActualSpeed.Name = "ulActualSpeed";
            // 
            // lbActualRotaionUnit
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            lbActualRotaionUnit.Appearance = appearance3;
            resources.ApplyResources(lbActualRotaionUnit, "lbActualRotaionUnit");
            lbActualRotaionUnit.Name = "lbActualRotaionUnit";
            // 
            // ulActualSpeedValue
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            ulActualSpeedValue.Appearance = appearance1;
            resources.ApplyResources(ulActualSpeedValue, "ulActualSpeedValue");
            ulActualSpeedValue.Name = "ulActualSpeedValue";
            // 
            // PumpDesignSpeedView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lbActualRotaionUnit);
            Controls.Add(ulActualSpeed);
            Controls.Add(uneSpeed);
            Controls.Add(lbSetRotaionUnit);
            Controls.Add(ultraLabelSpeed);
            Controls.Add(ulActualSpeedValue);
            Name = "PumpDesignSpeedView";
            inboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(ulActualSpeedValue, 0);
            Controls.SetChildIndex(ultraLabelSpeed, 0);
            Controls.SetChildIndex(lbSetRotaionUnit, 0);
            Controls.SetChildIndex(uneSpeed, 0);
            Controls.SetChildIndex(ulActualSpeed, 0);
            Controls.SetChildIndex(lbActualRotaionUnit, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)inboxControlStyler1).EndInit();
            ((System.ComponentModel.ISupportInitialize)uneSpeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)bscrPumpDesignSpeed).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

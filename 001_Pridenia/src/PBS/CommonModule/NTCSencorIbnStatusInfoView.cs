/*
 * Shows one temperature reading for an NTC sensor object on a small status panel. The presenter is
 * injected through the Presenter setter, which links it back to this view. OnLoad then tells the
 * presenter the view is ready. The presenter pushes the sensor in through Bind, which sets the
 * binding source and writes the temperature label itself.
 */
using System;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.CommonModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public class NTCSencorIbnStatusInfoView : BaseView, INTCSencorIbnStatusInfoView
    {
        private NTCSencorIbnStatusInfoViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource ntcSensorBindingSource;
        private Infragistics.Win.Misc.UltraLabel ulTemperatur;
        private Infragistics.Win.Misc.UltraLabel ulTemperaturText;

        public NTCSencorIbnStatusInfoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The presenter must already be injected; OnViewReady runs before the base load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        /// <summary>
        /// A null sensor or one flagged with a measurement error shows a hyphen instead of a
        /// number. Otherwise the value is rounded to one decimal in the current culture: for
        /// example, 21.46 becomes "21.5 °C".
        /// </summary>
        public void Bind(NtcSensor ntcSensorItem)
        {
            ntcSensorBindingSource.DataSource = ntcSensorItem;

            if (ntcSensorItem == null || ntcSensorItem.HasMeasurementError)
            {
                this.ulTemperatur.Text = Resources.Hyphen;
            }
            else
            {
                this.ulTemperatur.Text = String.Format("{0:0.0} °C", ntcSensorItem.CurrentTemp);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The view owns its presenter and disposes it with itself.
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(NTCSencorIbnStatusInfoView));
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ntcSensorBindingSource = new System.Windows.Forms.BindingSource(components);
            this.ulTemperatur = new Infragistics.Win.Misc.UltraLabel();
            this.ulTemperaturText = new Infragistics.Win.Misc.UltraLabel();

            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntcSensorBindingSource)).BeginInit();
            this.SuspendLayout();

            // 
            // ntcSensorBindingSource
            //
            this.ntcSensorBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.NtcSensor);

            // 
            // ulTemperatur
            // 
            resources.ApplyResources(this.ulTemperatur, "ulTemperatur");
            resources.ApplyResources(appearance21, "appearance2");
            resources.ApplyResources(appearance21.FontData, "appearance2.FontData");
            appearance21.ForceApplyResources = "FontData|";
            this.ulTemperatur.Appearance = appearance21;
            this.ulTemperatur.Name = "ulTemperatur";

            // 
            // ulTemperaturText
            // 
            resources.ApplyResources(appearance12, "appearance3");
            resources.ApplyResources(appearance12.FontData, "appearance3.FontData");
            appearance12.ForceApplyResources = "FontData|";
            this.ulTemperaturText.Appearance = appearance12;
            resources.ApplyResources(this.ulTemperaturText, "ulTemperaturText");
            this.ulTemperaturText.Name = "ulTemperaturText";

            // 
            // NTCSencorIbnStatusInfoView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulTemperatur);
            this.Controls.Add(this.ulTemperaturText);
            this.Name = "NTCSencorIbnStatusInfoView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));

            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntcSensorBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Smartpart and WorkItem

        /// <summary>
        /// CreateNew makes a fresh presenter for each view instance; the setter hands this view to
        /// it.
        /// </summary>
        [CreateNew]
        public NTCSencorIbnStatusInfoViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #endregion
    }
}

/*
 * Shows one TemperatureLevel object in a form for editing, with heating inputs, cooling inputs and
 * an inheritance link all data-bound through one BindingSource. Each value binding pushes edits
 * into the object as soon as the control's property changes, so the presenter's PropertyChanged
 * handler can update the Accept and Cancel buttons after every keystroke. The presenter is
 * injected through the Presenter setter and linked back to this view there; OnLoad then calls
 * OnViewReady on it. Button clicks and link clicks go to the presenter, and the presenter calls
 * Bind and EnableGui on the view.
 */
using System;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.LocationModule.Controls;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.LocationModule.Properties;
using Infragistics.Win.UltraWinEditors;

namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// This form is used to enter and edit temperature levels.
    /// </summary>
    [SmartPart]
    public class TemperatureLevelView : FunctionBoxTypeU, ITemperatureLevelView
    {
        #region -------------------------------------------------------- Fields ---

        /// <summary>
        /// Attach presenter to view.
        /// </summary>
        TemperatureLevelViewPresenter _presenter;

        #endregion

        #region ------------------------------------------------ Public Methods ---
        /// <summary>
        /// Temperature level view constructor.
        /// </summary>
        public TemperatureLevelView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Form loaded. Data must present.
        /// </summary>
        /// <param name="e">event args</param>
        protected override void OnLoad(System.EventArgs e)
        {
            // The presenter is told first, so it can bind data before the base load runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }


        /// <summary>
        /// Binds the business object to the dataform.
        /// </summary>
        /// <param name="temperatureLevel">Business objekt.</param>
        public void Bind(TemperatureLevel temperatureLevel)
        {
            // A null object is ignored, so whatever object was bound before stays on screen.
            if (temperatureLevelBindingSource != null && temperatureLevel != null)
            {
                temperatureLevelBindingSource.DataSource = temperatureLevel;
            }
        }


        /// <summary>
        /// Sets GUI enabled dependent on parameter isDirty and isSaveable.
        /// </summary>
        /// <param name="isSaveable"></param>
        /// <param name="isDirty"></param>
        public void EnableGui(bool isSaveable, bool isDirty)
        {
            // Accept follows IsSavable and Cancel follows IsDirty, so an unchanged object leaves
            // Cancel disabled.
            ubAccept.Enabled = isSaveable;
            ubCancel.Enabled = isDirty;
        }

        private void _ubCancel_Click(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                _presenter.ClickCancel();
            }
        }

        private void _ubSave_Click(object sender, EventArgs e)
        {
            // The WaitCursor object is disposed when the block exits, including when ClickSave
            // throws.
            using (new WaitCursor())
            {
                if (_presenter != null)
                {
                    _presenter.ClickSave();
                }
            }
        }

        /// <summary>
        /// Handles NumericEditors ValidationError Event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void ultraNumericEditor_ValidationError(object sender, ValidationErrorEventArgs e)
        {
            // Lets the user leave a numeric editor that holds an invalid value instead of being
            // kept there.
            e.RetainFocus = false;
        }

        private void inheritanceLink1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The link's key and data object type go to the presenter, which publishes them as a
            // GoToLink event.
            _presenter.OnGoToLink(e.Key, e.DataObjectType);
        }

        /// <summary>
        /// Lock view for using in offline mode.
        /// </summary>
        /// <param name="offlineMode">The offline mode.</param>
        public override void LockViewForOfflineMode(bool offlineMode)
        {
            base.LockViewForOfflineMode(offlineMode);
            // The inheritance link is forwarded the same offline flag as the rest of the view.
            inheritanceLink1.LockViewForOfflineMode(offlineMode);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the Control and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // The presenter is disposed before the designer components, which include the
                    // BindingSource and ErrorProvider.
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion -------------------------------------------------------------


        #region Windows Designer generated Code ------------------------------

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel _ulMinimumName;
        private Infragistics.Win.Misc.UltraLabel _ulAntiFreezeProtectionName;
        private Infragistics.Win.Misc.UltraLabel _ulEconomyName;
        private Infragistics.Win.Misc.UltraLabel _ulComfortName;
        private Infragistics.Win.Misc.UltraLabel _ulSaveCancel;
        /// <summary>
        /// Set to the TemperatureLevel type at design time and replaced by the actual object in
        /// Bind; the ErrorProvider uses it as its data source.
        /// </summary>
        private System.Windows.Forms.BindingSource temperatureLevelBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Infragistics.Win.Misc.UltraLabel _ulMaximumName;
        /// <summary>
        /// Writes InheritActive back as soon as it changes, while every heating input takes its
        /// enabled state from InheritInactive.
        /// </summary>
        private InheritanceLink inheritanceLink1;
        private Infragistics.Win.Misc.UltraPanel pnlOffline;
        /// <summary>
        /// Heating inputs are limited to 3 to 29.5 for the minimum and economy values, 3.5 to 30
        /// for comfort and maximum, and 3 to 10 for the anti-freeze value.
        /// </summary>
        private HeatingTempInput maxTemp;
        private HeatingTempInput ecoTemp;
        private HeatingTempInput comfortTemp;
        private HeatingTempInput heatingTempInput1;
        private HeatingTempInput minTemp;
        /// <summary>
        /// Cooling inputs are limited to 3 to 50 and are enabled through AreCoolingSettingsEnabled;
        /// only economy and comfort can be disabled.
        /// </summary>
        private CoolingTempInput maxTempCooling;
        private CoolingTempInput minTempCooling;
        private CoolingTempInput comfortTempCooling;
        private CoolingTempInput ecoTempCooling;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemperatureLevelView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this._ulMinimumName = new Infragistics.Win.Misc.UltraLabel();
            this._ulAntiFreezeProtectionName = new Infragistics.Win.Misc.UltraLabel();
            this._ulEconomyName = new Infragistics.Win.Misc.UltraLabel();
            this._ulComfortName = new Infragistics.Win.Misc.UltraLabel();
            this.temperatureLevelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._ulSaveCancel = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this._ulMaximumName = new Infragistics.Win.Misc.UltraLabel();
            this.inheritanceLink1 = new InheritanceLink();
            this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
            this.ecoTempCooling = new CoolingTempInput();
            this.minTempCooling = new CoolingTempInput();
            this.comfortTempCooling = new CoolingTempInput();
            this.maxTempCooling = new CoolingTempInput();
            this.heatingTempInput1 = new HeatingTempInput();
            this.minTemp = new HeatingTempInput();
            this.ecoTemp = new HeatingTempInput();
            this.comfortTemp = new HeatingTempInput();
            this.maxTemp = new HeatingTempInput();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temperatureLevelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.pnlOffline.ClientArea.SuspendLayout();
            this.pnlOffline.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this._ubCancel_Click);
            // 
            // ubAccept
            // 
            this.ubAccept.Click += new System.EventHandler(this._ubSave_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // _ulMinimumName
            // 
            resources.ApplyResources(this._ulMinimumName, "_ulMinimumName");
            this._ulMinimumName.Name = "_ulMinimumName";
            // 
            // _ulAntiFreezeProtectionName
            // 
            resources.ApplyResources(this._ulAntiFreezeProtectionName, "_ulAntiFreezeProtectionName");
            this._ulAntiFreezeProtectionName.Name = "_ulAntiFreezeProtectionName";
            // 
            // _ulEconomyName
            // 
            resources.ApplyResources(this._ulEconomyName, "_ulEconomyName");
            this._ulEconomyName.Name = "_ulEconomyName";
            // 
            // _ulComfortName
            // 
            resources.ApplyResources(this._ulComfortName, "_ulComfortName");
            this._ulComfortName.Name = "_ulComfortName";
            // 
            // temperatureLevelBindingSource
            // 
            this.temperatureLevelBindingSource.DataSource = typeof(TemperatureLevel);
            // 
            // _ulSaveCancel
            // 
            resources.ApplyResources(this._ulSaveCancel, "_ulSaveCancel");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this._ulSaveCancel.Appearance = appearance1;
            this._ulSaveCancel.Name = "_ulSaveCancel";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = this.temperatureLevelBindingSource;
            // 
            // _ulMaximumName
            // 
            resources.ApplyResources(this._ulMaximumName, "_ulMaximumName");
            this._ulMaximumName.Name = "_ulMaximumName";
            // 
            // inheritanceLink1
            // 
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("DataObjectType", this.temperatureLevelBindingSource, "DataObjectType", true));
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("InheritanceActive", this.temperatureLevelBindingSource, "InheritActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentComponentId", this.temperatureLevelBindingSource, "ParentComponentId", true));
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentDataObjectType", this.temperatureLevelBindingSource, "ParentDataObjectType", true));
            resources.ApplyResources(this.inheritanceLink1, "inheritanceLink1");
            this.inheritanceLink1.Name = "inheritanceLink1";
            this.inheritanceLink1.LinkClicked += new System.EventHandler<LinkClickedEventArgs>(this.inheritanceLink1_LinkClicked);
            // 
            // pnlOffline
            // 
            resources.ApplyResources(this.pnlOffline, "pnlOffline");
            // 
            // pnlOffline.ClientArea
            // 
            this.pnlOffline.ClientArea.Controls.Add(this.ecoTempCooling);
            this.pnlOffline.ClientArea.Controls.Add(this.minTempCooling);
            this.pnlOffline.ClientArea.Controls.Add(this.comfortTempCooling);
            this.pnlOffline.ClientArea.Controls.Add(this.maxTempCooling);
            this.pnlOffline.ClientArea.Controls.Add(this.heatingTempInput1);
            this.pnlOffline.ClientArea.Controls.Add(this.minTemp);
            this.pnlOffline.ClientArea.Controls.Add(this.ecoTemp);
            this.pnlOffline.ClientArea.Controls.Add(this.comfortTemp);
            this.pnlOffline.ClientArea.Controls.Add(this.maxTemp);
            this.pnlOffline.Name = "pnlOffline";
            // 
            // ecoTempCooling
            // 
            this.ecoTempCooling.CanBeDisabled = true;
            this.ecoTempCooling.CoolingTemp = 0F;
            this.ecoTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("CoolingTemp", this.temperatureLevelBindingSource, "EcoTempCooling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ecoTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.temperatureLevelBindingSource, "AreCoolingSettingsEnabled", true));
            this.ecoTempCooling.DefaultCoolingTemp = 30F;
            this.ecoTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("DefaultCoolingTemp", this.temperatureLevelBindingSource, "EcoTempCoolingPresentDefault", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ecoTempCooling.InputEnabled = true;
            resources.ApplyResources(this.ecoTempCooling, "ecoTempCooling");
            this.ecoTempCooling.MaxValue = 50F;
            this.ecoTempCooling.MinValue = 3F;
            this.ecoTempCooling.Name = "ecoTempCooling";
            // 
            // minTempCooling
            // 
            this.minTempCooling.CanBeDisabled = false;
            this.minTempCooling.CoolingTemp = 0F;
            this.minTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("CoolingTemp", this.temperatureLevelBindingSource, "MinTempCooling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.minTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.temperatureLevelBindingSource, "AreCoolingSettingsEnabled", true));
            this.minTempCooling.DefaultCoolingTemp = 35F;
            this.minTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("DefaultCoolingTemp", this.temperatureLevelBindingSource, "MinTempCoolingPresentDefault", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.minTempCooling.InputEnabled = true;
            resources.ApplyResources(this.minTempCooling, "minTempCooling");
            this.minTempCooling.MaxValue = 50F;
            this.minTempCooling.MinValue = 3F;
            this.minTempCooling.Name = "minTempCooling";
            // 
            // comfortTempCooling
            // 
            this.comfortTempCooling.CanBeDisabled = true;
            this.comfortTempCooling.CoolingTemp = 0F;
            this.comfortTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("CoolingTemp", this.temperatureLevelBindingSource, "ComfortTempCooling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comfortTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.temperatureLevelBindingSource, "AreCoolingSettingsEnabled", true));
            this.comfortTempCooling.DefaultCoolingTemp = 22F;
            this.comfortTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("DefaultCoolingTemp", this.temperatureLevelBindingSource, "ComfortTempCoolingPresentDefault", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comfortTempCooling.InputEnabled = true;
            resources.ApplyResources(this.comfortTempCooling, "comfortTempCooling");
            this.comfortTempCooling.MaxValue = 50F;
            this.comfortTempCooling.MinValue = 3F;
            this.comfortTempCooling.Name = "comfortTempCooling";
            // 
            // maxTempCooling
            // 
            this.maxTempCooling.CanBeDisabled = false;
            this.maxTempCooling.CoolingTemp = 0F;
            this.maxTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("CoolingTemp", this.temperatureLevelBindingSource, "MaxTempCooling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.maxTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.temperatureLevelBindingSource, "AreCoolingSettingsEnabled", true));
            this.maxTempCooling.DefaultCoolingTemp = 18F;
            this.maxTempCooling.DataBindings.Add(new System.Windows.Forms.Binding("DefaultCoolingTemp", this.temperatureLevelBindingSource, "MaxTempCoolingPresentDefault", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.maxTempCooling.InputEnabled = true;
            resources.ApplyResources(this.maxTempCooling, "maxTempCooling");
            this.maxTempCooling.MaxValue = 50F;
            this.maxTempCooling.MinValue = 3F;
            this.maxTempCooling.Name = "maxTempCooling";
            // 
            // heatingTempInput1
            // 
            this.heatingTempInput1.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.temperatureLevelBindingSource, "InheritInactive", true));
            this.heatingTempInput1.DataBindings.Add(new System.Windows.Forms.Binding("HeatingTemp", this.temperatureLevelBindingSource, "AntiFreezeTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.heatingTempInput1.HeatingTemp = 0F;
            this.heatingTempInput1.InputEnabled = true;
            resources.ApplyResources(this.heatingTempInput1, "heatingTempInput1");
            this.heatingTempInput1.MaxValue = 10F;
            this.heatingTempInput1.MinValue = 3F;
            this.heatingTempInput1.Name = "heatingTempInput1";
            // 
            // minTemp
            // 
            this.minTemp.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.temperatureLevelBindingSource, "InheritInactive", true));
            this.minTemp.DataBindings.Add(new System.Windows.Forms.Binding("HeatingTemp", this.temperatureLevelBindingSource, "MinTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.minTemp.HeatingTemp = 0F;
            this.minTemp.InputEnabled = true;
            resources.ApplyResources(this.minTemp, "minTemp");
            this.minTemp.MaxValue = 29.5F;
            this.minTemp.MinValue = 3F;
            this.minTemp.Name = "minTemp";
            // 
            // ecoTemp
            // 
            this.ecoTemp.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.temperatureLevelBindingSource, "InheritInactive", true));
            this.ecoTemp.DataBindings.Add(new System.Windows.Forms.Binding("HeatingTemp", this.temperatureLevelBindingSource, "EcoTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ecoTemp.HeatingTemp = 0F;
            this.ecoTemp.InputEnabled = true;
            resources.ApplyResources(this.ecoTemp, "ecoTemp");
            this.ecoTemp.MaxValue = 29.5F;
            this.ecoTemp.MinValue = 3F;
            this.ecoTemp.Name = "ecoTemp";
            // 
            // comfortTemp
            // 
            this.comfortTemp.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.temperatureLevelBindingSource, "InheritInactive", true));
            this.comfortTemp.DataBindings.Add(new System.Windows.Forms.Binding("HeatingTemp", this.temperatureLevelBindingSource, "ComfortTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comfortTemp.HeatingTemp = 0F;
            this.comfortTemp.InputEnabled = true;
            resources.ApplyResources(this.comfortTemp, "comfortTemp");
            this.comfortTemp.MaxValue = 30F;
            this.comfortTemp.MinValue = 3.5F;
            this.comfortTemp.Name = "comfortTemp";
            // 
            // maxTemp
            // 
            this.maxTemp.DataBindings.Add(new System.Windows.Forms.Binding("InputEnabled", this.temperatureLevelBindingSource, "InheritInactive", true));
            this.maxTemp.DataBindings.Add(new System.Windows.Forms.Binding("HeatingTemp", this.temperatureLevelBindingSource, "MaxTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.maxTemp.HeatingTemp = 0F;
            this.maxTemp.InputEnabled = true;
            resources.ApplyResources(this.maxTemp, "maxTemp");
            this.maxTemp.MaxValue = 30F;
            this.maxTemp.MinValue = 3.5F;
            this.maxTemp.Name = "maxTemp";
            // 
            // TemperatureLevelView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOffline);
            this.Controls.Add(this._ulSaveCancel);
            this.Controls.Add(this.inheritanceLink1);
            this.Controls.Add(this._ulMaximumName);
            this.Controls.Add(this._ulMinimumName);
            this.Controls.Add(this._ulComfortName);
            this.Controls.Add(this._ulEconomyName);
            this.Controls.Add(this._ulAntiFreezeProtectionName);
            this.Name = "TemperatureLevelView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this._ulAntiFreezeProtectionName, 0);
            this.Controls.SetChildIndex(this._ulEconomyName, 0);
            this.Controls.SetChildIndex(this._ulComfortName, 0);
            this.Controls.SetChildIndex(this._ulMinimumName, 0);
            this.Controls.SetChildIndex(this._ulMaximumName, 0);
            this.Controls.SetChildIndex(this.inheritanceLink1, 0);
            this.Controls.SetChildIndex(this._ulSaveCancel, 0);
            this.Controls.SetChildIndex(this.pnlOffline, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temperatureLevelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.pnlOffline.ClientArea.ResumeLayout(false);
            this.pnlOffline.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ObjectBuilder creates a new presenter for each view and passes it through this setter.
        /// </summary>
        [CreateNew]
        public TemperatureLevelViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back to this view, so its calls to View reach this form.
                _presenter.View = this;
            }
        }

        #endregion
    }
}

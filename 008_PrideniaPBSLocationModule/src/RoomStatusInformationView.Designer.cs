using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Properties;
namespace Pridenia.PBS.LocationModule
{
    partial class RoomStatusInformationView
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.BindingSource bindingSourceRoom;
        private Infragistics.Win.Misc.UltraPanel pnlHeating;
        private Infragistics.Win.Misc.UltraLabel lblSetTemp;
        private Infragistics.Win.Misc.UltraLabel lblHeatingModeHeader;
        private Infragistics.Win.Misc.UltraPanel pnlSettings;
        private Pridenia.PBS.CommonModule.SwitchLabel slblExcludeFromGlobal;
        private Pridenia.PBS.CommonModule.SwitchLabel slblHeatingUp;
        private Pridenia.PBS.CommonModule.SwitchLabel slblCoolingDown;
        private Pridenia.PBS.CommonModule.SwitchLabel slblAntifreeze;
        private Pridenia.PBS.CommonModule.SwitchLabel slblWindowOpen;
        private Pridenia.PBS.CommonModule.SwitchLabel slblWindowContactDeactivated;
        private Pridenia.PBS.LocationModule.Controls.DescriptionInfo descriptionInfo1;
        private Infragistics.Win.Misc.UltraPanel pnlWindowOpen;
        private Pridenia.PBS.CommonModule.Controls.InfoValueLabel lblCurrentTemp;
        private Infragistics.Win.Misc.UltraLabel ulHeatingMode;
        private System.Windows.Forms.PictureBox pbHeatingMode;
        private System.Windows.Forms.PictureBox pbHeatingState;
        private Pridenia.PBS.CommonModule.Controls.ErrorTextPanel errorTextPanel1;
        private Pridenia.PBS.LocationModule.Controls.TeachInformation teachInformation1;
        private Pridenia.PBS.LocationModule.Controls.TowelWarmerInformation towelWarmerInformation1;
        private Pridenia.PBS.CommonModule.SwitchLabel slblExcludeFromCooling;
        private Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo heatingCoolingSetTemperatureInfo1;
        private Infragistics.Win.Misc.UltraLabel ulRadiatorDelay;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomStatusInformationView));
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.bindingSourceRoom = new System.Windows.Forms.BindingSource(this.components);
            this.pnlHeating = new Infragistics.Win.Misc.UltraPanel();
            this.heatingCoolingSetTemperatureInfo1 = new Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo();
            this.pbHeatingState = new System.Windows.Forms.PictureBox();
            this.ulHeatingMode = new Infragistics.Win.Misc.UltraLabel();
            this.pbHeatingMode = new System.Windows.Forms.PictureBox();
            this.lblCurrentTemp = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
            this.lblSetTemp = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeatingModeHeader = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSettings = new Infragistics.Win.Misc.UltraPanel();
            this.slblExcludeFromCooling = new Pridenia.PBS.CommonModule.SwitchLabel();
            this.slblExcludeFromGlobal = new Pridenia.PBS.CommonModule.SwitchLabel();
            this.slblWindowContactDeactivated = new Pridenia.PBS.CommonModule.SwitchLabel();
            this.slblHeatingUp = new Pridenia.PBS.CommonModule.SwitchLabel();
            this.ulRadiatorDelay = new Infragistics.Win.Misc.UltraLabel();
            this.slblCoolingDown = new Pridenia.PBS.CommonModule.SwitchLabel();
            this.slblAntifreeze = new Pridenia.PBS.CommonModule.SwitchLabel();
            this.slblWindowOpen = new Pridenia.PBS.CommonModule.SwitchLabel();
            this.pnlWindowOpen = new Infragistics.Win.Misc.UltraPanel();
            this.descriptionInfo1 = new Pridenia.PBS.LocationModule.Controls.DescriptionInfo();
            this.teachInformation1 = new Pridenia.PBS.LocationModule.Controls.TeachInformation();
            this.towelWarmerInformation1 = new Pridenia.PBS.LocationModule.Controls.TowelWarmerInformation();
            this.errorTextPanel1 = new Pridenia.PBS.CommonModule.Controls.ErrorTextPanel();
            this.pnlFlow.ClientArea.SuspendLayout();
            this.pnlFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRoom)).BeginInit();
            this.pnlHeating.ClientArea.SuspendLayout();
            this.pnlHeating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeatingState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeatingMode)).BeginInit();
            this.pnlSettings.ClientArea.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlWindowOpen.ClientArea.SuspendLayout();
            this.pnlWindowOpen.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFlow
            // 
            //
            // pnlFlow.ClientArea
            //
            this.pnlFlow.ClientArea.Controls.Add(this.pnlHeating);
            this.pnlFlow.ClientArea.Controls.Add(this.errorTextPanel1);
            this.pnlFlow.ClientArea.Controls.Add(this.teachInformation1);
            this.pnlFlow.ClientArea.Controls.Add(this.towelWarmerInformation1);
            this.pnlFlow.ClientArea.Controls.Add(this.pnlWindowOpen);
            this.pnlFlow.ClientArea.Controls.Add(this.pnlSettings);
            this.pnlFlow.ClientArea.Controls.Add(this.descriptionInfo1);
            resources.ApplyResources(this.pnlFlow, "pnlFlow");
            // 
            // bindingSourceRoom
            // 
            this.bindingSourceRoom.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.Room);
            // 
            // pnlHeating
            // 
            //
            // pnlHeating.ClientArea
            //
            this.pnlHeating.ClientArea.Controls.Add(this.heatingCoolingSetTemperatureInfo1);
            this.pnlHeating.ClientArea.Controls.Add(this.pbHeatingState);
            this.pnlHeating.ClientArea.Controls.Add(this.ulHeatingMode);
            this.pnlHeating.ClientArea.Controls.Add(this.pbHeatingMode);
            this.pnlHeating.ClientArea.Controls.Add(this.lblCurrentTemp);
            this.pnlHeating.ClientArea.Controls.Add(this.lblSetTemp);
            this.pnlHeating.ClientArea.Controls.Add(this.lblHeatingModeHeader);
            resources.ApplyResources(this.pnlHeating, "pnlHeating");
            this.pnlHeating.Name = "pnlHeating";
            // 
            // heatingCoolingSetTemperatureInfo1
            // 
            this.heatingCoolingSetTemperatureInfo1.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperature", this.bindingSourceRoom, "SetTemperatureHeating", true));
            this.heatingCoolingSetTemperatureInfo1.DataBindings.Add(new System.Windows.Forms.Binding("SetTemperatureCooling", this.bindingSourceRoom, "SetTemperatureCooling", true));
            resources.ApplyResources(this.heatingCoolingSetTemperatureInfo1, "heatingCoolingSetTemperatureInfo1");
            this.heatingCoolingSetTemperatureInfo1.Name = "heatingCoolingSetTemperatureInfo1";
            this.heatingCoolingSetTemperatureInfo1.SetTemperature = 0F;
            this.heatingCoolingSetTemperatureInfo1.SetTemperatureCooling = 0F;
            this.heatingCoolingSetTemperatureInfo1.ShowBrackets = true;
            // 
            // pbHeatingState
            // 
            resources.ApplyResources(this.pbHeatingState, "pbHeatingState");
            this.pbHeatingState.Name = "pbHeatingState";
            this.inboxControlStyler1.SetStyleSettings(this.pbHeatingState, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pbHeatingState.TabStop = false;
            // 
            // appearance22
            // 
            resources.ApplyResources(appearance22, "appearance22"); 
            resources.ApplyResources(((Infragistics.Win.AppearanceBase)(appearance22)).FontData, "appearance22.FontData");
            ((Infragistics.Shared.SubObjectBase)(appearance22)).ForceApplyResources = "FontData|";
            // 
            // ulHeatingMode
            // 
            this.ulHeatingMode.Appearance = appearance22;
            resources.ApplyResources(this.ulHeatingMode, "ulHeatingMode");
            this.ulHeatingMode.Name = "ulHeatingMode";
            // 
            // pbHeatingMode
            // 
            resources.ApplyResources(this.pbHeatingMode, "pbHeatingMode");
            this.pbHeatingMode.Name = "pbHeatingMode";
            this.inboxControlStyler1.SetStyleSettings(this.pbHeatingMode, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pbHeatingMode.TabStop = false;
            // 
            // lblCurrentTemp
            // 
            this.lblCurrentTemp.DataBindings.Add(new System.Windows.Forms.Binding("ValueText", this.bindingSourceRoom, "CurrentTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.0 °C"));
            resources.ApplyResources(this.lblCurrentTemp, "lblCurrentTemp");
            this.lblCurrentTemp.Name = "lblCurrentTemp";
            this.lblCurrentTemp.TabStop = true;
            // 
            // lblSetTemp
            // 
            resources.ApplyResources(this.lblSetTemp, "lblSetTemp");
            this.lblSetTemp.Name = "lblSetTemp";
            // 
            // lblHeatingModeHeader
            // 
            resources.ApplyResources(this.lblHeatingModeHeader, "lblHeatingModeHeader");
            this.lblHeatingModeHeader.Name = "lblHeatingModeHeader";
            // 
            // pnlSettings
            // 
            //
            // pnlSettings.ClientArea
            //
            this.pnlSettings.ClientArea.Controls.Add(this.slblExcludeFromCooling);
            this.pnlSettings.ClientArea.Controls.Add(this.slblExcludeFromGlobal);
            this.pnlSettings.ClientArea.Controls.Add(this.slblHeatingUp);
            this.pnlSettings.ClientArea.Controls.Add(this.ulRadiatorDelay);
            this.pnlSettings.ClientArea.Controls.Add(this.slblCoolingDown);
            this.pnlSettings.ClientArea.Controls.Add(this.slblAntifreeze);
            resources.ApplyResources(this.pnlSettings, "pnlSettings");
            this.pnlSettings.Name = "pnlSettings";
            // 
            // slblExcludeFromCooling
            // 
            this.slblExcludeFromCooling.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceRoom, "CoolingProjected", true));
            this.slblExcludeFromCooling.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceRoom, "ExcludeFromCooling", true));
            resources.ApplyResources(this.slblExcludeFromCooling, "slblExcludeFromCooling");
            this.slblExcludeFromCooling.Name = "slblExcludeFromCooling";
            // 
            // slblExcludeFromGlobal
            // 
            this.slblExcludeFromGlobal.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceRoom, "ExcludeFromGlobal", true));
            resources.ApplyResources(this.slblExcludeFromGlobal, "slblExcludeFromGlobal");
            this.slblExcludeFromGlobal.Name = "slblExcludeFromGlobal";
            // 
            // slblHeatingUp
            // 
            this.slblHeatingUp.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceRoom, "HeatOptStatus", true));
            this.slblHeatingUp.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceRoom, "HeatOptProjected", true));
            resources.ApplyResources(this.slblHeatingUp, "slblHeatingUp");
            this.slblHeatingUp.Name = "slblHeatingUp";
            // 
            // ulRadiatorDelay
            // 
            resources.ApplyResources(this.ulRadiatorDelay, "ulRadiatorDelay");
            this.ulRadiatorDelay.Name = "ulRadiatorDelay";
            this.ulRadiatorDelay.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceRoom, "RadiatorDelayAvailable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // slblCoolingDown
            // 
            this.slblCoolingDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceRoom, "HeatOffOptStatus", true));
            this.slblCoolingDown.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceRoom, "HeatOptProjected", true));
            resources.ApplyResources(this.slblCoolingDown, "slblCoolingDown");
            this.slblHeatingUp.Name = "slblCoolingDown";
            // 
            // slblAntifreeze
            // 
            this.slblAntifreeze.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceRoom, "IsFpActive", true));
            resources.ApplyResources(this.slblAntifreeze, "slblAntifreeze");
            this.slblAntifreeze.Name = "slblAntifreeze";
            // 
            // slblWindowContactDeactivated
            // 
            this.slblWindowContactDeactivated.TextChanged += new System.EventHandler(this.slblWindowContactDeactivated_TextChanged);
            this.slblWindowContactDeactivated.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceRoom, "IsWindowOpen", true));
            this.slblWindowContactDeactivated.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceRoom, "WindowContactProjected", true));
            resources.ApplyResources(this.slblWindowContactDeactivated, "slblWindowContactDeactivated");
            this.slblWindowContactDeactivated.Name = "slblWindowContactDeactivated";
            // 
            // slblWindowOpen
            // 
            this.slblWindowOpen.TextChanged += new System.EventHandler(this.slblWindowContactDeactivated_TextChanged);
            this.slblWindowOpen.LocationChanged += new System.EventHandler(this.slblWindowContactDeactivated_TextChanged);
            this.slblWindowOpen.SizeChanged += new System.EventHandler(this.slblWindowContactDeactivated_TextChanged);
            this.slblWindowOpen.AutoSize = true;
            this.slblWindowOpen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.slblWindowOpen.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceRoom, "IsWindowOpen", true));
            this.slblWindowOpen.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceRoom, "WindowContactProjected", true));
            resources.ApplyResources(this.slblWindowOpen, "slblWindowOpen");
            this.slblWindowOpen.Name = "slblWindowOpen";
            // 
            // pnlWindowOpen
            // 
            //
            // pnlWindowOpen.ClientArea
            //
            this.pnlWindowOpen.ClientArea.Controls.Add(this.slblWindowOpen);
            this.pnlWindowOpen.ClientArea.Controls.Add(this.slblWindowContactDeactivated);
            resources.ApplyResources(this.pnlWindowOpen, "pnlWindowOpen");
            this.pnlWindowOpen.Name = "pnlWindowOpen";
            // 
            // descriptionInfo1
            // 
            resources.ApplyResources(this.descriptionInfo1, "descriptionInfo1");
            this.descriptionInfo1.DataBindings.Add(new System.Windows.Forms.Binding("Description", this.bindingSourceRoom, "DescriptionCleaned", true));
            this.descriptionInfo1.Name = "descriptionInfo1";
            // 
            // teachInformation1
            // 
            resources.ApplyResources(this.teachInformation1, "teachInformation1");
            this.teachInformation1.Name = "teachInformation1";
            // 
            // towelWarmerInformation1
            // 
            resources.ApplyResources(this.towelWarmerInformation1, "towelWarmerInformation1");
            this.towelWarmerInformation1.Name = "towelWarmerInformation1";
            // 
            // errorTextPanel1
            // 
            this.errorTextPanel1.DataBindings.Add(new System.Windows.Forms.Binding("ErrorText", this.bindingSourceRoom, "ErrorText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.errorTextPanel1, "errorTextPanel1");
            this.errorTextPanel1.Name = "errorTextPanel1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RoomStatusInformationView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pnlFlow.ClientArea.ResumeLayout(false);
            this.pnlFlow.ClientArea.PerformLayout();
            this.pnlFlow.ResumeLayout(false);
            this.pnlFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRoom)).EndInit();
            this.pnlHeating.ClientArea.ResumeLayout(false);
            this.pnlHeating.ClientArea.PerformLayout();
            this.pnlHeating.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHeatingState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeatingMode)).EndInit();
            this.pnlSettings.ClientArea.ResumeLayout(false);
            this.pnlSettings.ClientArea.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlWindowOpen.ClientArea.ResumeLayout(false);
            this.pnlWindowOpen.ClientArea.PerformLayout();
            this.pnlWindowOpen.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

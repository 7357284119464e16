namespace Pridenia.PBS.LocationModule.Controls
{
    partial class ZentralStates
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private Infragistics.Win.Misc.UltraPanel uplHeatingState;
        private Infragistics.Win.Misc.UltraLabel ulHeatingStandard;
        private Infragistics.Win.Misc.UltraLabel ulHeatingText;
        private System.Windows.Forms.PictureBox pbHeatingMode;

        private HeatingCoolingSetTemperatureInfo heatingCoolingSetTemperatureInfo1;
        private CommonModule.Controls.InfoValueLabel lblRoomNotExcludedFromGlobal;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZentralStates));
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.lblRoomNotExcludedFromGlobal = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
            this.lblSetTemp = new Infragistics.Win.Misc.UltraLabel();
            this.ulHeatingStandard = new Infragistics.Win.Misc.UltraLabel();
            this.pbHeatingMode = new System.Windows.Forms.PictureBox();
            this.ulHeatingText = new Infragistics.Win.Misc.UltraLabel();
            this.uplHeatingState = new Infragistics.Win.Misc.UltraPanel();
            this.ulNotFromThisLevel = new Infragistics.Win.Misc.UltraLabel();
            this.uplSetTemp = new Infragistics.Win.Misc.UltraPanel();
            this.heatingCoolingSetTemperatureInfo1 = new Pridenia.PBS.LocationModule.Controls.HeatingCoolingSetTemperatureInfo();
            this.uplRoomsNotExcludedFromGlobal = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeatingMode)).BeginInit();
            this.uplHeatingState.ClientArea.SuspendLayout();
            this.uplHeatingState.SuspendLayout();
            this.uplSetTemp.ClientArea.SuspendLayout();
            this.uplSetTemp.SuspendLayout();
            this.uplRoomsNotExcludedFromGlobal.ClientArea.SuspendLayout();
            this.uplRoomsNotExcludedFromGlobal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.ContainerControl = this;
            this.ultraFlowLayoutManager1.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Left;
            this.ultraFlowLayoutManager1.HorizontalGap = 0;
            this.ultraFlowLayoutManager1.VerticalGap = 0;
            // 
            // lblRoomNotExcludedFromGlobal
            // 
            resources.ApplyResources(this.lblRoomNotExcludedFromGlobal, "lblRoomNotExcludedFromGlobal");
            this.lblRoomNotExcludedFromGlobal.Name = "lblRoomNotExcludedFromGlobal";
            this.lblRoomNotExcludedFromGlobal.TabStop = true;
            // 
            // lblSetTemp
            // 
            resources.ApplyResources(this.lblSetTemp, "lblSetTemp");
            this.lblSetTemp.Name = "lblSetTemp";
            // 
            // appearance19
            // 
            resources.ApplyResources(appearance19, "appearance19");
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            appearance19.ForceApplyResources = "FontData|";
            this.ulHeatingStandard.Appearance = appearance19;
            resources.ApplyResources(this.ulHeatingStandard, "ulHeatingStandard");
            this.ulHeatingStandard.Name = "ulHeatingStandard";
            // 
            // pbHeatingMode
            // 
            resources.ApplyResources(this.pbHeatingMode, "pbHeatingMode");
            this.pbHeatingMode.Name = "pbHeatingMode";
            this.pbHeatingMode.TabStop = false;
            // 
            // appearance1
            // 
            resources.ApplyResources(this.ulHeatingText, "ulHeatingText");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulHeatingText.Appearance = appearance1;
            this.ulHeatingText.Name = "ulHeatingText";
            // 
            // uplHeatingState.ClientArea
            // 
            this.uplHeatingState.ClientArea.Controls.Add(this.ulNotFromThisLevel);
            this.uplHeatingState.ClientArea.Controls.Add(this.ulHeatingStandard);
            this.uplHeatingState.ClientArea.Controls.Add(this.ulHeatingText);
            this.uplHeatingState.ClientArea.Controls.Add(this.pbHeatingMode);
            resources.ApplyResources(this.uplHeatingState, "uplHeatingState");
            this.uplHeatingState.Name = "uplHeatingState";
            // 
            // appearance22
            // 
            resources.ApplyResources(appearance22, "appearance22");
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            appearance22.ForceApplyResources = "FontData|";
            this.ulNotFromThisLevel.Appearance = appearance22;
            resources.ApplyResources(this.ulNotFromThisLevel, "ulNotFromThisLevel");
            this.ulNotFromThisLevel.Name = "ulNotFromThisLevel";
            // 
            // uplSetTemp.ClientArea
            // 
            this.uplSetTemp.ClientArea.Controls.Add(this.heatingCoolingSetTemperatureInfo1);
            this.uplSetTemp.ClientArea.Controls.Add(this.lblSetTemp);
            resources.ApplyResources(this.uplSetTemp, "uplSetTemp");
            this.uplSetTemp.Name = "uplSetTemp";
            // 
            // heatingCoolingSetTemperatureInfo1
            // 
            resources.ApplyResources(this.heatingCoolingSetTemperatureInfo1, "heatingCoolingSetTemperatureInfo1");
            this.heatingCoolingSetTemperatureInfo1.Name = "heatingCoolingSetTemperatureInfo1";
            this.heatingCoolingSetTemperatureInfo1.SetTemperature = 0F;
            this.heatingCoolingSetTemperatureInfo1.SetTemperatureCooling = 0F;
            this.heatingCoolingSetTemperatureInfo1.ShowBrackets = true;
            // 
            // uplRoomsNotExcludedFromGlobal.ClientArea
            // 
            this.uplRoomsNotExcludedFromGlobal.ClientArea.Controls.Add(this.lblRoomNotExcludedFromGlobal);
            resources.ApplyResources(this.uplRoomsNotExcludedFromGlobal, "uplRoomsNotExcludedFromGlobal");
            this.uplRoomsNotExcludedFromGlobal.Name = "uplRoomsNotExcludedFromGlobal";
            this.uplRoomsNotExcludedFromGlobal.LocationChanged += new System.EventHandler(this.uplRoomsNotExcludedFromGlobal_LocationChanged);
            // 
            // ZentralStates
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uplHeatingState);
            this.Controls.Add(this.uplSetTemp);
            this.Controls.Add(this.uplRoomsNotExcludedFromGlobal);
            this.Name = "ZentralStates";
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeatingMode)).EndInit();
            this.uplHeatingState.ClientArea.ResumeLayout(false);
            this.uplHeatingState.ClientArea.PerformLayout();
            this.uplHeatingState.ResumeLayout(false);
            this.uplSetTemp.ClientArea.ResumeLayout(false);
            this.uplSetTemp.ClientArea.PerformLayout();
            this.uplSetTemp.ResumeLayout(false);
            this.uplRoomsNotExcludedFromGlobal.ClientArea.ResumeLayout(false);
            this.uplRoomsNotExcludedFromGlobal.ClientArea.PerformLayout();
            this.uplRoomsNotExcludedFromGlobal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulNotFromThisLevel;
        private Infragistics.Win.Misc.UltraPanel uplSetTemp;
        private Infragistics.Win.Misc.UltraLabel lblSetTemp;
        private Infragistics.Win.Misc.UltraPanel uplRoomsNotExcludedFromGlobal;
    }
}

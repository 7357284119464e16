namespace Pridenia.PBS.ServerModule
{
    partial class HeaterCircuitIbnStatusInfoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaterCircuitIbnStatusInfoView));
            this.heaterCircuitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uplHeaterCircuitTemps = new Infragistics.Win.Misc.UltraPanel();
            this.lblSetFlowTemp = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
            this.lblFlowTemp = new Pridenia.PBS.CommonModule.Controls.InfoValueLabel();
            this.heaterCircuitControlInfo1 = new Pridenia.PBS.ServerModule.Controls.HeaterCircuitControlInfo();
            this.heaterCircuitControlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlFlow.ClientArea.SuspendLayout();
            this.pnlFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heaterCircuitBindingSource)).BeginInit();
            this.uplHeaterCircuitTemps.ClientArea.SuspendLayout();
            this.uplHeaterCircuitTemps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heaterCircuitControlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFlow.ClientArea
            // 
            this.pnlFlow.ClientArea.Controls.Add(this.uplHeaterCircuitTemps);
            this.pnlFlow.ClientArea.Controls.Add(this.heaterCircuitControlInfo1);
            resources.ApplyResources(this.pnlFlow, "pnlFlow");
            // 
            // heaterCircuitBindingSource
            // 
            this.heaterCircuitBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.HeaterCircuit);
            // 
            // uplHeaterCircuitTemps
            // 
            this.uplHeaterCircuitTemps.ClientArea.Controls.Add(this.lblSetFlowTemp);
            this.uplHeaterCircuitTemps.ClientArea.Controls.Add(this.lblFlowTemp);
            resources.ApplyResources(this.uplHeaterCircuitTemps, "uplHeaterCircuitTemps");
            this.uplHeaterCircuitTemps.Name = "uplHeaterCircuitTemps";
            // 
            // lblSetFlowTemp
            // 
            this.lblSetFlowTemp.DataBindings.Add(new System.Windows.Forms.Binding("ValueText", this.heaterCircuitBindingSource, "FlowSetTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.0 °C"));
            resources.ApplyResources(this.lblSetFlowTemp, "lblSetFlowTemp");
            this.lblSetFlowTemp.Name = "lblSetFlowTemp";
            this.lblSetFlowTemp.TabStop = true;
            // 
            // lblFlowTemp
            // 
            this.lblFlowTemp.DataBindings.Add(new System.Windows.Forms.Binding("ValueText", this.heaterCircuitBindingSource, "TempSecondary", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0.0 °C"));
            resources.ApplyResources(this.lblFlowTemp, "lblFlowTemp");
            this.lblFlowTemp.Name = "lblFlowTemp";
            this.lblFlowTemp.TabStop = true;
            // 
            // heaterCircuitControlInfo1
            // 
            this.heaterCircuitControlInfo1.DataBindings.Add(new System.Windows.Forms.Binding("Mode", this.heaterCircuitControlBindingSource, "Mode", true));
            this.heaterCircuitControlInfo1.DataBindings.Add(new System.Windows.Forms.Binding("OutputVoltage", this.heaterCircuitControlBindingSource, "OutputVoltage", true));
            this.heaterCircuitControlInfo1.DataBindings.Add(new System.Windows.Forms.Binding("PrimaryFlowTemp", this.heaterCircuitControlBindingSource, "PrimarySetTemperature", true));
            this.heaterCircuitControlInfo1.DataBindings.Add(new System.Windows.Forms.Binding("ValveStroke", this.heaterCircuitControlBindingSource, "ValveStroke", true));
            resources.ApplyResources(this.heaterCircuitControlInfo1, "heaterCircuitControlInfo1");
            this.heaterCircuitControlInfo1.Mode = Pridenia.PBS.Core.BusinessObjects.HeaterCircuitControlMode.NONE;
            this.heaterCircuitControlInfo1.Name = "heaterCircuitControlInfo1";
            this.heaterCircuitControlInfo1.OutputVoltage = 0F;
            this.heaterCircuitControlInfo1.PrimaryFlowTemp = 0F;
            this.heaterCircuitControlInfo1.ValveStroke = 0F;
            // 
            // heaterCircuitControlBindingSource
            // 
            this.heaterCircuitControlBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.HeaterCircuitControl);
            // 
            // HeaterCircuitIbnStatusInfoView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HeaterCircuitIbnStatusInfoView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pnlFlow.ClientArea.ResumeLayout(false);
            this.pnlFlow.ResumeLayout(false);
            this.pnlFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heaterCircuitBindingSource)).EndInit();
            this.uplHeaterCircuitTemps.ClientArea.ResumeLayout(false);
            this.uplHeaterCircuitTemps.ClientArea.PerformLayout();
            this.uplHeaterCircuitTemps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.heaterCircuitControlBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource heaterCircuitBindingSource;
        private Infragistics.Win.Misc.UltraPanel uplHeaterCircuitTemps;
        private Pridenia.PBS.CommonModule.Controls.InfoValueLabel lblSetFlowTemp;
        private PBS.CommonModule.Controls.InfoValueLabel lblFlowTemp;
        private Pridenia.PBS.ServerModule.Controls.HeaterCircuitControlInfo heaterCircuitControlInfo1;
        private System.Windows.Forms.BindingSource heaterCircuitControlBindingSource;
    }
}

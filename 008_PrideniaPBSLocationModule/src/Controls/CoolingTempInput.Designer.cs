namespace Pridenia.PBS.LocationModule.Controls
{
    partial class CoolingTempInput
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uceCoolingActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uneCoolingTemp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.upbCoolingIcon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.uceCoolingActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoolingTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // uceCoolingActive
            // 
            this.uceCoolingActive.Location = new System.Drawing.Point(19, 1);
            this.uceCoolingActive.Name = "uceCoolinActive";
            this.uceCoolingActive.Size = new System.Drawing.Size(16, 20);
            this.uceCoolingActive.TabIndex = 4;
            this.uceCoolingActive.CheckedChanged += new System.EventHandler(this.uceCoolinActive_CheckedChanged);
            // 
            // uneCoolingTemp
            // 
            this.uneCoolingTemp.Location = new System.Drawing.Point(36, 0);
            this.uneCoolingTemp.MaskInput = "nn.n";
            this.uneCoolingTemp.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneCoolingTemp.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uneCoolingTemp.Name = "uneCoolingTemp";
            this.uneCoolingTemp.Nullable = true;
            this.uneCoolingTemp.NullText = Pridenia.PBS.LocationModule.Properties.Resources.HeatingCoolingSetTemperatureInfoCoolingOff;
            this.uneCoolingTemp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCoolingTemp.PromptChar = ' ';
            this.uneCoolingTemp.Size = new System.Drawing.Size(51, 21);
            this.uneCoolingTemp.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneCoolingTemp.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.uneCoolingTemp.TabIndex = 5;
            this.uneCoolingTemp.ValueChanged += new System.EventHandler(this.uneCoolingTemp_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(89, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(20, 14);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "°C";
            // 
            // upbCoolingIcon
            // 
            this.upbCoolingIcon.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbCoolingIcon.DefaultImage = global::Pridenia.PBS.LocationModule.Properties.Resources.CoolingInput_16;
            this.upbCoolingIcon.Location = new System.Drawing.Point(0, 0);
            this.upbCoolingIcon.Name = "upbCoolingIcon";
            this.upbCoolingIcon.Size = new System.Drawing.Size(16, 16);
            this.upbCoolingIcon.TabIndex = 10;
            // 
            // CoolingTempInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upbCoolingIcon);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.uneCoolingTemp);
            this.Controls.Add(this.uceCoolingActive);
            this.Name = "CoolingTempInput";
            this.Size = new System.Drawing.Size(110, 21);
            ((System.ComponentModel.ISupportInitialize)(this.uceCoolingActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCoolingTemp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCoolingActive;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCoolingTemp;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbCoolingIcon;
    }
}

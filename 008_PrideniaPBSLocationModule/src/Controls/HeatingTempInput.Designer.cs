namespace Pridenia.PBS.LocationModule.Controls
{
    partial class HeatingTempInput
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
            this.uneHeatingTemp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulDegree = new Infragistics.Win.Misc.UltraLabel();
            this.upbHeatingIcon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.uneHeatingTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // uneHeatingTemp
            // 
            this.uneHeatingTemp.Location = new System.Drawing.Point(18, 0);
            this.uneHeatingTemp.MaskInput = "nn.n";
            this.uneHeatingTemp.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneHeatingTemp.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uneHeatingTemp.Name = "uneHeatingTemp";
            this.uneHeatingTemp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneHeatingTemp.PromptChar = ' ';
            this.uneHeatingTemp.Size = new System.Drawing.Size(51, 21);
            this.uneHeatingTemp.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneHeatingTemp.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.uneHeatingTemp.TabIndex = 3;
            this.uneHeatingTemp.ValueChanged += new System.EventHandler(this.uneHeatingTemp_ValueChanged);
            // 
            // ulDegree
            // 
            this.ulDegree.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ulDegree.Location = new System.Drawing.Point(71, 4);
            this.ulDegree.Name = "ulDegree";
            this.ulDegree.Size = new System.Drawing.Size(20, 14);
            this.ulDegree.TabIndex = 8;
            this.ulDegree.Text = "°C";
            // 
            // upbHeatingIcon
            // 
            this.upbHeatingIcon.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbHeatingIcon.DefaultImage = global::Pridenia.PBS.LocationModule.Properties.Resources.HeatingInput_16;
            this.upbHeatingIcon.Location = new System.Drawing.Point(0, 0);
            this.upbHeatingIcon.Name = "upbHeatingIcon";
            this.upbHeatingIcon.Size = new System.Drawing.Size(16, 16);
            this.upbHeatingIcon.TabIndex = 9;
            // 
            // HeatingTempInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upbHeatingIcon);
            this.Controls.Add(this.ulDegree);
            this.Controls.Add(this.uneHeatingTemp);
            this.Name = "HeatingTempInput";
            this.Size = new System.Drawing.Size(90, 21);
            ((System.ComponentModel.ISupportInitialize)(this.uneHeatingTemp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneHeatingTemp;
        private Infragistics.Win.Misc.UltraLabel ulDegree;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbHeatingIcon;

    }
}

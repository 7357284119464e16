/*
 * Shows one heating curve's name and lets the user pick its parallel shift from three localized
 * choices. Bind swaps the binding source's data object. The label then follows Name, and the combo
 * writes ParallelShift back as soon as its value changes.
 */
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.CommonModule
{
    public class HeatingCurveItemView : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulName;
        private System.Windows.Forms.BindingSource heaterCircuitHeatingCurveBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParallelShift;
        private Infragistics.Win.Misc.UltraLabel ulbMode;

        public HeatingCurveItemView()
        {
            InitializeComponent();

            // The designer's items are cleared, so the list holds exactly the three enum values,
            // each paired with its localized display text.
            uceParallelShift.Items.Clear();
            uceParallelShift.Items.Add(HeatingCurveParallelShift.Eco, Properties.Resources.HeatingCurveParallelShiftEco);
            uceParallelShift.Items.Add(HeatingCurveParallelShift.Normal, Properties.Resources.HeatingCurveParallelShiftNormal);
            uceParallelShift.Items.Add(HeatingCurveParallelShift.Comfort, Properties.Resources.HeatingCurveParallelShiftComfort);
        }

        /// <summary>
        /// Replacing DataSource rebinds both controls to the new item; the designer sets only the
        /// type.
        /// </summary>
        public void Bind(HeaterCircuitHeatingCurve item)
        {
            heaterCircuitHeatingCurveBindingSource.DataSource = item;
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatingCurveItemView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.heaterCircuitHeatingCurveBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uceParallelShift = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulbMode = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.heaterCircuitHeatingCurveBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParallelShift)).BeginInit();
            this.SuspendLayout();
            // 
            // ulName
            // 
            resources.ApplyResources(this.ulName, "ulName");
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.Word;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ulName.Appearance = appearance1;
            this.ulName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.heaterCircuitHeatingCurveBindingSource, "Name", true));
            this.ulName.Name = "ulName";
            this.ulName.WrapText = false;
            // 
            // heaterCircuitHeatingCurveBindingSource
            // 
            this.heaterCircuitHeatingCurveBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.HeaterCircuitHeatingCurve);
            // 
            // uceParallelShift
            // 
            this.uceParallelShift.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.heaterCircuitHeatingCurveBindingSource, "ParallelShift", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uceParallelShift.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.uceParallelShift, "uceParallelShift");
            this.uceParallelShift.Name = "uceParallelShift";
            // 
            // ulbMode
            // 
            resources.ApplyResources(this.ulbMode, "ulbMode");
            this.ulbMode.Name = "ulbMode";
            // 
            // HeatingCurveItemView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uceParallelShift);
            this.Controls.Add(this.ulbMode);
            this.Controls.Add(this.ulName);
            this.Name = "HeatingCurveItemView";
            ((System.ComponentModel.ISupportInitialize)(this.heaterCircuitHeatingCurveBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParallelShift)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

using Pridenia.PBS.CommonModule.Controls;

namespace Pridenia.PBS.LocationModule.Controls
{
    partial class TeachInformation
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeachInformation));
            ulNotAssignedComponents = new FormattedInfoValueLabel();
            ulProjectedComponent = new InfoValueLabel();
            SuspendLayout();
            // 
            // ulNotAssignedComponents
            // 
            resources.ApplyResources(ulNotAssignedComponents, "ulNotAssignedComponents");
            ulNotAssignedComponents.Name = "ulNotAssignedComponents";
            ulNotAssignedComponents.TabStop = true;
            // 
            // ulProjectedComponent
            // 
            resources.ApplyResources(ulProjectedComponent, "ulProjectedComponent");
            ulProjectedComponent.Name = "ulProjectedComponent";
            ulProjectedComponent.TabStop = true;
            // 
            // TeachInformation
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ulNotAssignedComponents);
            Controls.Add(ulProjectedComponent);
            Name = "TeachInformation";
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private InfoValueLabel ulProjectedComponent;
        private FormattedInfoValueLabel ulNotAssignedComponents;
    }
}

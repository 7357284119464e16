namespace Pridenia.PBS.CommonModule
{
    partial class ErrorInfoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorInfoView));
            this.ulSeperator = new Infragistics.Win.Misc.UltraPanel();
            this.errorTextPanel1 = new Pridenia.PBS.CommonModule.Controls.ErrorTextPanel();
            this.errorDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.ulSeperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorDataBindingSource)).BeginInit();
            this.SuspendLayout();

            this.ulSeperator.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            resources.ApplyResources(this.ulSeperator, "ulSeperator");
            this.ulSeperator.Name = "ulSeperator";

            this.errorTextPanel1.DataBindings.Add(new System.Windows.Forms.Binding("ErrorText", this.errorDataBindingSource, "ErrorText", true));
            resources.ApplyResources(this.errorTextPanel1, "errorTextPanel1");
            this.errorTextPanel1.MaximumSize = new System.Drawing.Size(250, 0);
            this.errorTextPanel1.Name = "errorTextPanel1";

            this.errorDataBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.IErrorText);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.errorTextPanel1);
            this.Controls.Add(this.ulSeperator);
            this.MaximumSize = new System.Drawing.Size(250, 0);
            this.Name = "ErrorInfoView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ulSeperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ulSeperator;
        private Pridenia.PBS.CommonModule.Controls.ErrorTextPanel errorTextPanel1;
        private System.Windows.Forms.BindingSource errorDataBindingSource;
    }
}

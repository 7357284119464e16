namespace Pridenia.PBS.LocationModule
{
    partial class LocationIbnStatusInfoView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationIbnStatusInfoView));
            this.descriptionInfo1 = new Pridenia.PBS.LocationModule.Controls.DescriptionInfo();
            this.teachInformation1 = new Pridenia.PBS.LocationModule.Controls.TeachInformationTable();
            this.objectInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectInfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // descriptionInfo1
            // 
            this.descriptionInfo1.DataBindings.Add(new System.Windows.Forms.Binding("Description", this.objectInfoBindingSource, "DescriptionCleaned", true));
            resources.ApplyResources(this.descriptionInfo1, "descriptionInfo1");
            this.descriptionInfo1.Name = "descriptionInfo1";
            // 
            // teachInformation1
            // 
            resources.ApplyResources(this.teachInformation1, "teachInformation1");
            this.teachInformation1.Name = "teachInformation1";
            // 
            // objectInfoBindingSource
            // 
            this.objectInfoBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ILocationInfo);
            // 
            // ObjectIbnStatusInfoView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.descriptionInfo1);
            this.Controls.Add(this.teachInformation1);
            this.Name = "ObjectIbnStatusInfoView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectInfoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource objectInfoBindingSource;
        private Pridenia.PBS.LocationModule.Controls.TeachInformationTable teachInformation1;
        private Pridenia.PBS.LocationModule.Controls.DescriptionInfo descriptionInfo1;
    }
}

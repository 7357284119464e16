using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.LocationModule
{
    partial class ExcludeFromGlobalView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if ( _presenter != null )
                    _presenter.Dispose();
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcludeFromGlobalView));
            this.bsrcExclude = new System.Windows.Forms.BindingSource(this.components);
            this.chkExclude = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcExclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExclude)).BeginInit();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ubAccept
            // 
            this.ubAccept.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // bsrcExclude
            // 
            this.bsrcExclude.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.CentralExclution);
            // 
            // chkExclude
            // 
            resources.ApplyResources(this.chkExclude, "chkExclude");
            this.chkExclude.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.bsrcExclude, "ExcludeFromGlobal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExclude.Name = "chkExclude";
            // 
            // ExcludeFromGlobalView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkExclude);
            this.Name = "ExcludeFromGlobalView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.chkExclude, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcExclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExclude)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExclude;
        private ExcludeFromGlobalViewPresenter _presenter;
        private BindingSource bsrcExclude;

        #region IExcludeFromGlobalView Members

        [CreateNew]
        public ExcludeFromGlobalViewPresenter Presenter
        {
            set 
            { 
                _presenter = value; _presenter.View = this; 
            }
        }

        #endregion

	    #region Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }
	    #endregion

        public void Bind(Pridenia.PBS.Core.BusinessObjects.CentralExclution centralExclution)
        {
            bsrcExclude.DataSource = centralExclution;
        }

        #region IView Members


        private void btnSave_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }

        public void EnableGui(bool isSaveable, bool isDirty)
        {
            ubAccept.Enabled = isSaveable;
            ubCancel.Enabled = isDirty;
        }

        #endregion

    }
}

using System;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// Waiting view of the commissioning wizard.
    /// </summary>
    [SmartPart]
    public class CommissioningWizWaitView : BaseView, ICommissioningWizWaitView
    {
        #region Constants

        /// <summary>Private members.</summary>
        private CommissioningWizWaitViewPresenter _presenter;

        private System.ComponentModel.IContainer components;

        private Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon commissioningWizInfo1;

        /// <summary>Gets/sets the normal view's presenter.</summary>
        [CreateNew]
        public CommissioningWizWaitViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // [CreateNew] builds a fresh presenter for each view. Linking it back here gives
                // the presenter its view before OnLoad calls it.
                _presenter.View = this;
            }
        }

        #endregion 
        #region Construction and destruction

        /// <summary>Initializes a new instance of the <see cref="CommissioningWizWaitView" /> class.</summary>
        public CommissioningWizWaitView()
        {
            InitializeComponent();
        }

        /// <summary>Initiate the load</summary>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before base.OnLoad raises the Load event, so it is ready
            // before any Load handlers run.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>Releases unmanaged and - optionally - managed resources.</summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view disposes the presenter it owns, but only on explicit disposal;
                // finalization skips managed objects.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        #endregion
        
        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizWaitView));
            this.commissioningWizInfo1 = new Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // commissioningWizInfo1
            // 
            resources.ApplyResources(this.commissioningWizInfo1, "commissioningWizInfo1");
            this.commissioningWizInfo1.Name = "commissioningWizInfo1";
            // 
            // CommissioningWizWaitView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.commissioningWizInfo1);
            this.Name = "CommissioningWizWaitView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

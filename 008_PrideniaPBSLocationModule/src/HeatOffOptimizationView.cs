using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.LocationModule.Controls;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// Panel for heat-off optimization; a setting can be inherited from a parent, shown and
    /// followed through the inheritance link.
    /// </summary>
    [SmartPart]
    public class HeatOffOptimizationView : FunctionBoxTypeU, IHeatOffOptimizationView
    {
        private HeatOffOptimizationViewPresenter _presenter;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceInformation;
        private System.Windows.Forms.BindingSource bsrcHeatOffOptimization;
        private Pridenia.PBS.LocationModule.Controls.InheritanceLink inheritanceLink1;
        private Infragistics.Win.Misc.UltraPanel pnlOffline;

        /// <summary>
        /// Initializes a new instance of the <see cref="HeatOffOptimizationView" /> class.
        /// </summary>
        public HeatOffOptimizationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raises the Load event of the HeatOffOptimizationView control.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Binds the specified heatOffOptimization.
        /// </summary>
        /// <param name="heatOffOptimization">The heatOffOptimization.</param>
        public void Bind(HeatOffOptimization heatOffOptimization)
        {
            // A null object is ignored, so the panel keeps showing the previous one.
            if(heatOffOptimization != null)
            {
                bsrcHeatOffOptimization.DataSource = heatOffOptimization;
            }
        }

        /// <summary>
        /// Enables the GUI.
        /// </summary>
        /// <param name="isSaveable">if set to <c>true</c> [is saveable].</param>
        /// <param name="isDirty">if set to <c>true</c> [is dirty].</param>
        public void EnableGui(bool isSaveable, bool isDirty)
        {
            // Save follows savability and cancel follows pending edits, as in the other panels.
            ubAccept.Enabled = isSaveable;
            ubCancel.Enabled = isDirty;
        }

        /// <summary>
        /// Enables or disables the whole input.
        /// </summary>
        /// <param name="enableInput">if set to <c>true</c> [enable input].</param>
        public void EnableDisableWholeInput(bool enableInput)
        {
            // Disabling the panel disables the check box inside it; the link is locked separately
            // because it sits outside the panel.
            pnlOffline.Enabled = enableInput;
            inheritanceLink1.LockViewForOfflineMode(!enableInput);
        }

        /// <summary>
        /// Handles the Click event of the ubSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void ubSave_Click(object sender, EventArgs e)
        {
            // Clicks are ignored until a presenter is injected.
            if (_presenter != null)
            {
                _presenter.ClickSave();
            }
        }

        /// <summary>
        /// Handles the Click event of the ubCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void ubCancel_Click(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                _presenter.ClickCancel();
            }
        }

        /// <summary>
        /// Handles the LinkClicked event of the inheritanceLink1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkClickedEventArgs" /> instance containing the event data.</param>
        private void inheritanceLink1_LinkClicked(object sender, Pridenia.PBS.LocationModule.Controls.LinkClickedEventArgs e)
        {
            // Unlike the save and cancel handlers this one does not check for a presenter; it
            // navigates to the parent that supplies the inherited value.
            _presenter.OnGoToLink(e.Key, e.DataObjectType);
        }

        /// <summary>
        /// Locks the view for offline mode.
        /// </summary>
        /// <param name="offlineMode">if set to <c>true</c> [offline mode].</param>
        public override void LockViewForOfflineMode(bool offlineMode)
        {
            // The base lock does not reach the inheritance link, so it is locked as well.
            base.LockViewForOfflineMode(offlineMode);

            inheritanceLink1.LockViewForOfflineMode(offlineMode);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The presenter is disposed here; this view owns it.
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inits the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatOffOptimizationView));
            this.uceInformation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bsrcHeatOffOptimization = new System.Windows.Forms.BindingSource(this.components);
            this.inheritanceLink1 = new Pridenia.PBS.LocationModule.Controls.InheritanceLink();
            this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcHeatOffOptimization)).BeginInit();
            this.pnlOffline.ClientArea.SuspendLayout();
            this.pnlOffline.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ubAccept
            // 
            this.ubAccept.Click += new System.EventHandler(this.ubSave_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // uceInformation
            // 
            resources.ApplyResources(this.uceInformation, "uceInformation");
            this.uceInformation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrcHeatOffOptimization, "HeatOffOptStatus", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uceInformation.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrcHeatOffOptimization, "InheritInactive", true));
            this.uceInformation.Name = "uceInformation";
            // 
            // bsrcHeatOffOptimization
            // 
            this.bsrcHeatOffOptimization.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.HeatOffOptimization);
            // 
            // inheritanceLink1
            //
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("DataObjectType", this.bsrcHeatOffOptimization, "DataObjectType", true));
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("InheritanceActive", this.bsrcHeatOffOptimization, "InheritActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentComponentId", this.bsrcHeatOffOptimization, "ParentComponentId", true));
            this.inheritanceLink1.DataBindings.Add(new System.Windows.Forms.Binding("ParentDataObjectType", this.bsrcHeatOffOptimization, "ParentDataObjectType", true));
            resources.ApplyResources(this.inheritanceLink1, "inheritanceLink1");
            this.inheritanceLink1.Name = "inheritanceLink1";
            this.inheritanceLink1.LinkClicked += new System.EventHandler<Pridenia.PBS.LocationModule.Controls.LinkClickedEventArgs>(this.inheritanceLink1_LinkClicked);
            // 
            // pnlOffline
            // 
            resources.ApplyResources(this.pnlOffline, "pnlOffline");
            // 
            // pnlOffline.ClientArea
            // 
            this.pnlOffline.ClientArea.Controls.Add(this.uceInformation);
            this.pnlOffline.Name = "pnlOffline";
            // 
            // HeatOffOptimizationView
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOffline);
            this.Controls.Add(this.inheritanceLink1);
            this.Name = "HeatOffOptimizationView";
            this.inboxControlStyler1.SetStyleSettings(
                this,
                new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.inheritanceLink1, 0);
            this.Controls.SetChildIndex(this.pnlOffline, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcHeatOffOptimization)).EndInit();
            this.pnlOffline.ClientArea.ResumeLayout(false);
            this.pnlOffline.ClientArea.PerformLayout();
            this.pnlOffline.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Gets or sets the presenter.
        /// </summary>
        /// <value>The presenter.</value>
        [CreateNew]
        public HeatOffOptimizationViewPresenter Presenter
        {
            // Write-only; injection links the presenter back to this view.
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}

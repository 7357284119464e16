using Pridenia.PBS.CommonModule;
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
    /// Panel with two buttons that start or stop the blinking of a location's components.
    /// </summary>
    [SmartPart]
    public class ComponentBlinkView : FunctionBoxTypeS1, IComponentBlinkView
    {

        private ComponentBlinkViewPresenter _presenter;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentBlinkView" /> class.
        /// </summary>
        public ComponentBlinkView()
        {
            InitializeComponent();

            // Set after InitializeComponent, because ApplyResources there would otherwise
            // overwrite the title.
            ulInfoText.Text = Resources.LocationModuleWIComponentBlinkTitle;
        }

        /// <summary>
        /// Raises the Load event of the ComponentBlinkView control.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter must be injected before Load; a view created without it throws here.
            _presenter.OnViewReady();
            base.OnLoad(e);

        }

        /// <summary>
        /// Handles the Click event of the btnBlinkOn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnBlinkOn_Click(object sender, EventArgs e)
        {
            _presenter.ClickComponentsBlink(true);
        }

        /// <summary>
        /// Handles the Click event of the btnBlinkOff control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnBlinkOff_Click(object sender, EventArgs e)
        {
            _presenter.ClickComponentsBlink(false);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Presenter and designer components are released only on an explicit Dispose, not from
            // the finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentBlinkView));
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            // 
            // ubStop
            // 
            this.ubStop.Click += new System.EventHandler(this.btnBlinkOff_Click);
            // 
            // ubStart
            //
            resources.ApplyResources(this.ubStart, "ubStart");
            this.ubStart.Click += new System.EventHandler(this.btnBlinkOn_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // ComponentBlinkView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ComponentBlinkView";
            this.inboxControlStyler1.SetStyleSettings(
                this,
                new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Gets or sets the presenter.
        /// </summary>
        /// <value>The presenter.</value>
        [CreateNew]
        public ComponentBlinkViewPresenter Presenter
        {
            // Write-only; the injected presenter receives this view as its View right away.
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}

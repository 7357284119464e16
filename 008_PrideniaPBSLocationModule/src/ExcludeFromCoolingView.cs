using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.LocationModule.Properties;

namespace Pridenia.PBS.LocationModule
{
    /// <summary>
    /// Panel that excludes a room or a room group from cooling, edited through one bound check box
    /// and save and cancel buttons.
    /// </summary>
    [SmartPart]
    public class ExcludeFromCoolingView : FunctionBoxTypeU, IExcludeFromCoolingView
    {
        private bool _IsRoomGroup;

        private ExcludeFromCoolingViewPresenter _presenter;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bsrcExclude;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExclude;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is room group.
        /// </summary>
        public bool IsRoomGroup
        {
            get { return _IsRoomGroup; }
            set
            {

                // Skips the text update when the value does not change.
                if (_IsRoomGroup == value)
                {
                    return;
                }
                _IsRoomGroup = value;
                UpdateCheckboxText();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcludeFromCoolingView" /> class.
        /// </summary>
        public ExcludeFromCoolingView()
        {
            InitializeComponent();
            // Sets the check box text for the default false, because the IsRoomGroup setter exits
            // early on an unchanged value.
            UpdateCheckboxText();
        }

        /// <summary>
        /// Raises the Load event of the ExcludeFromCoolingView control.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave();
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }

        /// <summary>
        /// A null argument throws on the DataObjectType read after the data source is set.
        /// </summary>
        public void Bind(CoolingExclution coolingExclution)
        {
            bsrcExclude.DataSource = coolingExclution;

            // Any type other than Room gets the room group tooltip.
            ToolTipText = coolingExclution.DataObjectType == DataObjectType.Room
                ? Resources.ExcludeFromCoolingRoomToolTip
                : Resources.ExcludeFromCoolingRoomGroupToolTip;
        }

        /// <summary>
        /// Enables the GUI.
        /// </summary>
        /// <param name="isSaveable">if set to <c>true</c> [is saveable].</param>
        /// <param name="isDirty">if set to <c>true</c> [is dirty].</param>
        public void EnableGui(bool isSaveable, bool isDirty)
        {
            // Save depends on savability and cancel on pending edits, so a valid but unchanged
            // object can still have save enabled.
            ubAccept.Enabled = isSaveable;
            ubCancel.Enabled = isDirty;
        }

        private void UpdateCheckboxText()
        {
            // The plural text is for room groups and the singular one for a single room.
            chkExclude.Text = IsRoomGroup ? Resources.ExcludeRoomsFromCoolingCheckBoxText : Resources.ExcludeRoomFromCoolingCheckBoxText;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only on an explicit Dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcludeFromCoolingView));
            this.bsrcExclude = new System.Windows.Forms.BindingSource(this.components);
            this.chkExclude = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcExclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExclude)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.ubCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.ubAccept.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // bsrcExclude
            // 
            this.bsrcExclude.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.CoolingExclution);
            // 
            // chkExclude
            // 
            resources.ApplyResources(this.chkExclude, "chkExclude");
            this.chkExclude.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.bsrcExclude, "ExcludedFromCooling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExclude.Name = "chkExclude";
            // 
            // ExcludeFromCoolingView
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkExclude);
            this.Name = "ExcludeFromCoolingView";
            this.inboxControlStyler1.SetStyleSettings(
                this,
                new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.chkExclude, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcExclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExclude)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Gets or sets the presenter.
        /// </summary>
        /// <value>The presenter.</value>
        [CreateNew]
        public ExcludeFromCoolingViewPresenter Presenter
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

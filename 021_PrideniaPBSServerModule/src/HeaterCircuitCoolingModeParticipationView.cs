/*
 * A WinForms smart part with a single checkbox, bound through a BindingSource to the
 * CoolingModeParticipation value of a HeaterCircuitCoolingModeParticipation item. The accept and
 * cancel buttons inherited from FunctionBoxTypeU forward to the presenter. The presenter is
 * injected through the Presenter setter, which also registers this view with it. The presenter
 * then supplies the item through Bind and sets the button states through EnableGui.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// View Class HeaterCircuitCoolingModeParticipation
    /// </summary>
    [SmartPart]
    public class HeaterCircuitCoolingModeParticipationView : FunctionBoxTypeU,
            IHeaterCircuitCoolingModeParticipationView
    {
        #region ***Fields***

        private HeaterCircuitCoolingModeParticipationViewPresenter _presenter;
        private IContainer components;
        private UltraCheckEditor chkParcipates;
        private BindingSource bsrcCoolingModeParticipation;

        /// <summary>
        /// ObjectBuilder injects Presenter into the Setter, afterwards the view is available for the Presenter
        /// </summary>
        [CreateNew]
        public HeaterCircuitCoolingModeParticipationViewPresenter Presenter
        {
            // Setting View on the presenter is what lets the presenter reach this control; the
            // view is usable only after this setter has run.
            set { _presenter = value; _presenter.View = this; }
        }

        #endregion

        #region ***Constructors***

        /// <summary>
        /// Default Constructor. Presenter is created by the ObjectBuilder to ensure DI
        /// </summary>
        public HeaterCircuitCoolingModeParticipationView()
        {
            InitializeComponent();
        }
        #endregion

        #region ***Events***

        /// <summary>
        /// Event fires OnLoad and calls the Presenter.OnViewReady Method
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before the base load, so the presenter is ready before the control
            // finishes loading.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        #region ***Button Clicks***

        /// <summary>
        /// Button Click Save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave();
        }

        /// <summary>
        /// Button Click Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }

        #endregion

        #region ***IView Implementation***

        public void Bind(HeaterCircuitCoolingModeParticipation item)
        {
            // Replacing the DataSource rebinds the checkbox to the item just handed over by the
            // presenter.
            bsrcCoolingModeParticipation.DataSource = item;
        }


        public void EnableGui(bool isSaveable, bool isDirty)
        {
            // Accept follows IsSavable and cancel follows IsDirty; an item with no pending changes
            // leaves cancel disabled.
            ubAccept.Enabled = isSaveable;
            ubCancel.Enabled = isDirty;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the presenter also releases the bound item and the state subscription
                // held there.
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
        /// OnPropertyChanged makes each check change write into the item at once, so the item's
        /// PropertyChanged lets the presenter refresh the buttons; the design-time DataSource of
        /// the item type gives the binding its shape until Bind supplies a real item.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HeaterCircuitCoolingModeParticipationView));
            chkParcipates = new UltraCheckEditor();
            bsrcCoolingModeParticipation = new BindingSource(components);
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ((ISupportInitialize)inboxControlStyler1).BeginInit();
            ((ISupportInitialize)chkParcipates).BeginInit();
            ((ISupportInitialize)bsrcCoolingModeParticipation).BeginInit();
            SuspendLayout();
            ubCancel.Click += new EventHandler(btnCancel_Click);
            ubAccept.Click += new EventHandler(btnSave_Click);
            resources.ApplyResources(pnlButtons, "pnlButtons");
            resources.ApplyResources(chkParcipates, "chkParcipates");
            chkParcipates.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", bsrcCoolingModeParticipation, "CoolingModeParticipation", true, DataSourceUpdateMode.OnPropertyChanged));
            chkParcipates.Name = "chkParcipates";
            bsrcCoolingModeParticipation.DataSource = typeof(HeaterCircuitCoolingModeParticipation);
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(chkParcipates);
            Name = "HeaterCircuitCoolingModeParticipationView";
            inboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings(DefaultableBoolean.Default));
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(chkParcipates, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ((ISupportInitialize)inboxControlStyler1).EndInit();
            ((ISupportInitialize)chkParcipates).EndInit();
            ((ISupportInitialize)bsrcCoolingModeParticipation).EndInit();
            ResumeLayout(false);
        }
    }
}

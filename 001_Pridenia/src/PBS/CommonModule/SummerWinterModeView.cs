/*
 * Shows and edits one SummerWinterDetection through two combo boxes, two date editors and a
 * numeric editor, all bound to bsrcSummerWinterMode. The injected presenter gets this view back as
 * its View, is told in OnLoad that the view is ready, and receives the Accept and Cancel clicks.
 * The presenter then calls Bind with the item, which swaps the data source and rebuilds the
 * Enabled binding of ceBasedOn, and calls EnableGui to enable the buttons and show only the
 * editors that fit the chosen mode and switch.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Library.Data;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// SummerWinterModeView.
    /// </summary>
    [SmartPart]
    public partial class SummerWinterModeView : FunctionBoxTypeU, ISummerWinterModeView
    {
        #region Fields and Properties

        /// <summary>
        /// Enabled binding of ceBasedOn from the last Bind call; it is kept so the next Bind can
        /// remove it first, because WinForms throws when a second binding for the same "Enabled"
        /// property is added.
        /// </summary>
        private System.Windows.Forms.Binding _bindingBasedOnEnabled;
        private SummerWinterModeViewPresenter _presenter;
        /// <summary>
        /// Property to inject Presenter.
        /// </summary>
        [CreateNew]
        public SummerWinterModeViewPresenter Presenter
        {
            set
            {
                // The presenter must be injected before OnLoad, which dereferences _presenter
                // without a null check.
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public SummerWinterModeView()
        {
            InitializeComponent();

            // Each item pairs an enum value with localized text, so the combo's Value binding to
            // SummerWinterMode reads and writes enum values; clearing first drops any items the
            // designer left.
            ceBasedOn.Items.Clear();
            ceBasedOn.Items.Add(SummerWinterMode.Date, Properties.Resources.ServerModuleSummerWinterDate);
            ceBasedOn.Items.Add(SummerWinterMode.OutdoorTemperature, Properties.Resources.ObjectChart_OutdoorTemp);

            // Same pattern for SummerWinterSwitch: the Value binding of ceMode takes Automatic,
            // Summer or Winter.
            ceMode.Items.Clear();
            ceMode.Items.Add(SummerWinterSwitch.Automatic, Properties.Resources.ServerModuleSummerWinterModeAutomatic);
            ceMode.Items.Add(SummerWinterSwitch.Summer, Properties.Resources.ServerModuleSummerWinterModeSummer);
            ceMode.Items.Add(SummerWinterSwitch.Winter, Properties.Resources.ServerModuleSummerWinterModeWinter);
        }

        #endregion

        #region Events

        /// <summary>
        /// OnLoad event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            //Notify Presenter that this view is ready.
            _presenter.OnViewReady();

            // The presenter is notified before base.OnLoad raises the Load event.
            base.OnLoad(e);
        }

        #endregion

        #region Button Commands

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Applying and saving, with error handling, is done by the presenter.
            _presenter.ClickSave();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reverting the edit is done by the presenter.
            _presenter.ClickCancel();
        }

        #endregion

        #region Interface ISummerWinterModeView

        /// <summary>
        /// Bind.
        /// </summary>
        /// <param name="summerWinterItem">Summer winter mode item.</param>
        public void Bind(SummerWinterDetection summerWinterItem)
        {   
            // Remove existing bindings and bind again
            if (_bindingBasedOnEnabled != null)
            {
                // Removing the old binding first lets Bind run any number of times for new items.
                ceBasedOn.DataBindings.Remove(_bindingBasedOnEnabled);
            }

            // Set datasource
            bsrcSummerWinterMode.DataSource = summerWinterItem;

            // Bind date field enabled based on mode
            _bindingBasedOnEnabled = new Binding("Enabled",
                                                 new BindingEquals<SummerWinterSwitch>(summerWinterItem, "SummerWinterSwitch", SummerWinterSwitch.Automatic, false), "EqualsValue", false,
                                                 DataSourceUpdateMode.OnPropertyChanged);
            // Enabled is read one way from EqualsValue of a BindingEquals over the item's
            // SummerWinterSwitch compared with Automatic, and follows that value as the switch
            // changes.
            ceBasedOn.DataBindings.Add(_bindingBasedOnEnabled);
        }

        /// <summary>
        /// Enable GUI.
        /// </summary>
        /// <param name="summerWinterItem">Summer winter mode item.</param>
        public void EnableGui(SummerWinterDetection summerWinterItem)
        {
            // A null item disables both buttons and hides every conditional control below.
            ubAccept.Enabled = summerWinterItem != null && summerWinterItem.IsSavable;
            ubCancel.Enabled = summerWinterItem != null && summerWinterItem.IsDirty;

            // Example: mode Date with switch Automatic shows both date editors and both date texts
            // and hides the three temperature controls; switch Summer or Winter hides all of them.
            ulSummerWinterText.Visible = summerWinterItem != null && (summerWinterItem.SummerWinterMode == SummerWinterMode.Date && summerWinterItem.SummerWinterSwitch == SummerWinterSwitch.Automatic);

            // Unlike the other conditional controls, this label does not depend on the mode, so it
            // also shows with OutdoorTemperature while the switch is Automatic.
            ulWinterSummerText.Visible = summerWinterItem != null && summerWinterItem.SummerWinterSwitch == SummerWinterSwitch.Automatic;
            udteWinterSummerDate.Visible = summerWinterItem != null && (summerWinterItem.SummerWinterMode == SummerWinterMode.Date && summerWinterItem.SummerWinterSwitch == SummerWinterSwitch.Automatic);
            udteSummerWinterDate.Visible = summerWinterItem != null && (summerWinterItem.SummerWinterMode == SummerWinterMode.Date && summerWinterItem.SummerWinterSwitch == SummerWinterSwitch.Automatic);
        
            // These three temperature controls appear together only for OutdoorTemperature with
            // switch Automatic.
            uneTempthreshold.Visible = summerWinterItem != null && (summerWinterItem.SummerWinterMode == SummerWinterMode.OutdoorTemperature && summerWinterItem.SummerWinterSwitch == SummerWinterSwitch.Automatic);
            ulTempThresholdUnit.Visible = summerWinterItem != null && (summerWinterItem.SummerWinterMode == SummerWinterMode.OutdoorTemperature && summerWinterItem.SummerWinterSwitch == SummerWinterSwitch.Automatic);
            ulTempThreshold.Visible = summerWinterItem != null && (summerWinterItem.SummerWinterMode == SummerWinterMode.OutdoorTemperature && summerWinterItem.SummerWinterSwitch == SummerWinterSwitch.Automatic);
        }

        #endregion
    }
}

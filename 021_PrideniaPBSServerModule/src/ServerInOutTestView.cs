/*
 * A WinForms view that lets a user put one server I/O item into a test value for a limited time
 * and then release it. The presenter pushes an item in through Bind, which rebinds either the
 * check editors (bool items) or the numeric editors (float items) to TestValue and OrgValue. The
 * presenter then calls EnableUI each time the item changes. The Activate and Stop clicks set local
 * starting and stopping flags and call the presenter's SetTest. Those flags keep the buttons
 * locked until the reported global test state catches up. The presenter must be injected before
 * OnLoad, because OnLoad calls it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;

namespace Pridenia.PBS.ServerModule
{
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder; 

    #region Classes

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using CommonLocal = Pridenia.PBS.CommonModule;

    [SmartPart]
    public partial class ServerInOutTestView : CommonLocal.FunctionBoxTypeA2, IServerInOutTestView
    {
        #region Fields
        /// <summary>
        /// Set by the Stop click and cleared when EnableUI next sees no global test running; while
        /// it is set, Stop stays disabled and the running label is hidden.
        /// </summary>
        private bool _stoppingTest;
        /// <summary>
        /// Set by the Activate click and cleared when EnableUI first sees a global test running;
        /// while it is set, both Activate and Stop stay disabled.
        /// </summary>
        private bool _startingTest;
        private ServerInOutTestViewPresenter _presenter;
        #endregion

        #region Properties
        /// <summary>
        /// ObjectBuilder injects a new presenter here, and the setter gives it a back-reference so
        /// it can call Bind and EnableUI on this view.
        /// </summary>
        [CreateNew]
        public ServerInOutTestViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion
        #region Methods

        public ServerInOutTestView()
        {
            InitializeComponent();
            ulInfoText.Text = Resources.ServerModuleWIServerIoTestTitle;
        }


        protected override void OnLoad(EventArgs e)
        {
            // Depends on the presenter having been injected already; with no presenter this line
            // throws.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Binds the view to the given server I/O item.
        /// </summary>
        /// <param name="serverIoItem"></param>
        public void Bind(ServerIO serverIoItem)
        {
            // A newly bound item has no start or stop pending, so flags left over from the
            // previous item must not keep its buttons locked.
            _stoppingTest = false;
            _startingTest = false;

            // remove old bindings
            uceValue.DataBindings.Clear();
            // Clearing all four editors first means calling Bind again never adds a second binding
            // to the same property, which WinForms rejects.
            uneValue.DataBindings.Clear();
            uceOriginalValue.DataBindings.Clear();
            uneOriginalValue.DataBindings.Clear();

            // create bindings only for boolean and float
            if (serverIoItem.Type == typeof(bool))
            {
                // OnPropertyChanged writes every edit straight into TestValue, while the original
                // value uses Never and is display-only.
                uceValue.DataBindings.Add("CheckedValue", serverIOBindingSource, "TestValue", true,
                    DataSourceUpdateMode.OnPropertyChanged);
                uceOriginalValue.DataBindings.Add("CheckedValue", serverIOBindingSource, "OrgValue", true,
                    DataSourceUpdateMode.Never);

                uceValue.Enabled = true;
                uneValue.Enabled = false;
            }
            else if (serverIoItem.Type == typeof (float))
            {
                // Items that are neither bool nor float get no value binding, and their Enabled
                // states are left as they were; EnableUI later hides both editors for them.
                uneValue.DataBindings.Add("Value", serverIOBindingSource, "TestValue", true,
                    DataSourceUpdateMode.OnPropertyChanged);
                uneOriginalValue.DataBindings.Add("Value", serverIOBindingSource, "OrgValue", true,
                    DataSourceUpdateMode.Never);

                uceValue.Enabled = false;
                uneValue.Enabled = true;
            }

            // The data source is assigned after the bindings exist, so the new bindings read from
            // this item.
            serverIOBindingSource.DataSource = serverIoItem;

            SetUnitLabelText(serverIoItem);
        }

        private void SetUnitLabelText(ServerIO serverIoItem)
        {
            if (serverIoItem.Type == typeof (bool))
            {
                lblUnit1.Text = lblUnit2.Text = string.Empty;
            }
            else
            {
                // Every non-bool item, including types other than float, gets a unit: °C for
                // temperature sensors and V otherwise.
                lblUnit1.Text = lblUnit2.Text = serverIoItem.IsTempSensor ? "°C" : "V";
            }
        }

        /// <summary>
        /// A global test disables every input, whatever this item's state. Example: after Activate,
        /// a call with isGlobalTestRunning false keeps Activate disabled because _startingTest is
        /// still set; the first call with it true clears the flag.
        /// </summary>
        public void EnableUI(bool isSaveable, bool isActivateable, bool isTestActive, bool isBool, bool isFloat, bool isGlobalTestRunning)
        {
            if (_startingTest && isGlobalTestRunning)
            {
                _startingTest = false;
            }
            if (_stoppingTest && !isGlobalTestRunning)
            {
                _stoppingTest = false;
            }

            if (!isGlobalTestRunning)
            {
                ubActivate.Enabled = isSaveable && !_startingTest && isActivateable;
                uceValue.Enabled = isSaveable && !isTestActive;
                uneValue.Enabled = isSaveable && !isTestActive;
                unTimeout.Enabled = isSaveable && !isTestActive;
            }
            else
            {
                ubActivate.Enabled = false;
                uceValue.Enabled = false;
                uneValue.Enabled = false;
                unTimeout.Enabled = false;
            }

            if (!_stoppingTest)
            {
                // The label shows only when some test is running but this item is not in test
                // mode.
                ulTestRunning.Visible = isGlobalTestRunning && !isTestActive;
            }
            else
            {
                ulTestRunning.Visible = false;
            }

            uceOriginalValue.Visible = isBool;
            uceValue.Visible = isBool;

            uneValue.Visible = isFloat;
            uneOriginalValue.Visible = isFloat;

            // Stop can be used only while this item is in test mode and no click is waiting for
            // confirmation.
            ubStop.Enabled = isTestActive && !_stoppingTest && !_startingTest;

            SetActive(isTestActive);
        }
        #endregion

        #region Event Handling Methods
        private void ubActivate_Click(object sender, EventArgs e)
        {
            _startingTest = true;
            _stoppingTest = false;
            // The timeout editor is limited to 1–30 by its MinValue and MaxValue, so the value
            // fits in a ushort.
            _presenter.SetTest(true, Convert.ToUInt16(unTimeout.Value));
        }

        private void ubDeactivate_Click(object sender, EventArgs e)
        {
            _stoppingTest = true;
            _startingTest = false;
            // Stopping always sends a timeout of 0.
            _presenter.SetTest(false, 0);
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the view also disposes its presenter.
                if (_presenter != null) _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerInOutTestView));
            this.ulWarning = new Infragistics.Win.Misc.UltraLabel();
            this.serverIOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ulNameText = new Infragistics.Win.Misc.UltraLabel();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.ulValueText = new Infragistics.Win.Misc.UltraLabel();
            this.uceValue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uneValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulTestRunning = new Infragistics.Win.Misc.UltraLabel();
            this.ulTimeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.unTimeout = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulOriginalValue = new Infragistics.Win.Misc.UltraLabel();
            this.uneOriginalValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uceOriginalValue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUnit1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUnit2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverIOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOriginalValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOriginalValue)).BeginInit();
            this.SuspendLayout();
            // 
            // ulInfoText
            // 
            resources.ApplyResources(this.ulInfoText, "ulInfoText");
            // 
            // ubStop
            // 
            this.ubStop.Click += new System.EventHandler(this.ubDeactivate_Click);
            // 
            // ubActivate
            // 
            this.ubActivate.Click += new System.EventHandler(this.ubActivate_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // ulWarning
            // 
            resources.ApplyResources(this.ulWarning, "ulWarning");
            this.ulWarning.Name = "ulWarning";
            // 
            // serverIOBindingSource
            // 
            this.serverIOBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.ServerIO);
            // 
            // ulNameText
            // 
            resources.ApplyResources(this.ulNameText, "ulNameText");
            this.ulNameText.Name = "ulNameText";
            // 
            // ulName
            // 
            this.ulName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverIOBindingSource, "IoName", true));
            resources.ApplyResources(this.ulName, "ulName");
            this.ulName.Name = "ulName";
            // 
            // ulValueText
            // 
            resources.ApplyResources(this.ulValueText, "ulValueText");
            this.ulValueText.Name = "ulValueText";
            // 
            // uceValue
            // 
            this.uceValue.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.uceValue, "uceValue");
            this.uceValue.Name = "uceValue";
            // 
            // uneValue
            // 
            resources.ApplyResources(this.uneValue, "uneValue");
            this.uneValue.MaskInput = "{LOC}-nnnnnn.nn";
            this.uneValue.Name = "uneValue";
            this.uneValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneValue.PromptChar = ' ';
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ulTestRunning
            // 
            resources.ApplyResources(this.ulTestRunning, "ulTestRunning");
            this.ulTestRunning.Name = "ulTestRunning";
            // 
            // ulTimeUnit
            // 
            resources.ApplyResources(this.ulTimeUnit, "ulTimeUnit");
            this.ulTimeUnit.Name = "ulTimeUnit";
            // 
            // unTimeout
            // 
            this.unTimeout.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.serverIOBindingSource, "Timeout", true));
            resources.ApplyResources(this.unTimeout, "unTimeout");
            this.unTimeout.MaxValue = 30;
            this.unTimeout.MinValue = 1;
            this.unTimeout.Name = "unTimeout";
            this.unTimeout.PromptChar = ' ';
            this.unTimeout.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ulOriginalValue
            // 
            resources.ApplyResources(this.ulOriginalValue, "ulOriginalValue");
            this.ulOriginalValue.Name = "ulOriginalValue";
            // 
            // uneOriginalValue
            // 
            resources.ApplyResources(this.uneOriginalValue, "uneOriginalValue");
            this.uneOriginalValue.MaskInput = "{LOC}-nnnnnn.nn";
            this.uneOriginalValue.Name = "uneOriginalValue";
            this.uneOriginalValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneOriginalValue.PromptChar = ' ';
            // 
            // uceOriginalValue
            // 
            this.uceOriginalValue.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.uceOriginalValue, "uceOriginalValue");
            this.uceOriginalValue.Name = "uceOriginalValue";
            // 
            // lblUnit1
            // 
            resources.ApplyResources(this.lblUnit1, "lblUnit1");
            this.lblUnit1.Name = "lblUnit1";
            // 
            // lblUnit2
            // 
            resources.ApplyResources(this.lblUnit2, "lblUnit2");
            this.lblUnit2.Name = "lblUnit2";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblUnit2);
            this.Controls.Add(this.lblUnit1);
            this.Controls.Add(this.ulOriginalValue);
            this.Controls.Add(this.uneOriginalValue);
            this.Controls.Add(this.uceOriginalValue);
            this.Controls.Add(this.unTimeout);
            this.Controls.Add(this.ulWarning);
            this.Controls.Add(this.ulNameText);
            this.Controls.Add(this.ulName);
            this.Controls.Add(this.ulValueText);
            this.Controls.Add(this.ulTimeUnit);
            this.Controls.Add(this.ulTestRunning);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.uneValue);
            this.Controls.Add(this.uceValue);
            this.Name = "ServerInOutTestView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.uceValue, 0);
            this.Controls.SetChildIndex(this.uneValue, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ulTestRunning, 0);
            this.Controls.SetChildIndex(this.ulTimeUnit, 0);
            this.Controls.SetChildIndex(this.ulValueText, 0);
            this.Controls.SetChildIndex(this.ulName, 0);
            this.Controls.SetChildIndex(this.ulNameText, 0);
            this.Controls.SetChildIndex(this.ulWarning, 0);
            this.Controls.SetChildIndex(this.ulInfoText, 0);
            this.Controls.SetChildIndex(this.unTimeout, 0);
            this.Controls.SetChildIndex(this.uceOriginalValue, 0);
            this.Controls.SetChildIndex(this.uneOriginalValue, 0);
            this.Controls.SetChildIndex(this.ulOriginalValue, 0);
            this.Controls.SetChildIndex(this.lblUnit1, 0);
            this.Controls.SetChildIndex(this.lblUnit2, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverIOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneOriginalValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOriginalValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private UltraLabel ulWarning;
        private BindingSource serverIOBindingSource;
        private UltraLabel ulNameText;
        private UltraLabel ulName;
        private UltraLabel ulValueText;
        private UltraCheckEditor uceValue;
        private UltraNumericEditor uneValue;
        private UltraLabel ultraLabel2;
        private UltraLabel ulTestRunning; 
        private IContainer components;
        private UltraLabel ulTimeUnit;
        private UltraNumericEditor unTimeout;
        private UltraLabel ulOriginalValue;
        private UltraNumericEditor uneOriginalValue;
        private UltraCheckEditor uceOriginalValue;
        private UltraLabel lblUnit1;
        private UltraLabel lblUnit2;
        #endregion
        #endregion
    }

    #endregion
}

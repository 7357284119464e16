using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;
using Pridenia.PBS.ServerModule.Properties;

namespace Pridenia.PBS.ServerModule
{
    /// <summary>
    /// GSD Test UI
    /// </summary>
    [SmartPart]
    public class GSDTestView : FunctionBoxTypeN, IGSDTestView
    {
        private GSDTestViewPresenter _presenter;
        private IContainer components;
        private UltraButton btnStartTest;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GSDTestView()
        {
            InitializeComponent();
        }


        #region ***Events***

        /// <summary>
        /// Event fires OnLoad and calls the Presenters OnViewReady Method
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter runs before the base Load handlers, so they see a prepared presenter.
            // The presenter must already be injected, or this throws.
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        /// <summary>
        /// Enables the Start Button if an sd card is present/initialized... and no test is running
        /// </summary>
        /// <param name="enableStartBtn"></param>
        public void EnableUI(bool enableStartBtn)
        {
            // Only the start button is toggled here. The presenter decides whether a test may
            // start.
            btnStartTest.Enabled = enableStartBtn;
        }
        #endregion

        #region ***Button Clicks***


        /// <summary>
        /// Button Click for the Sd Card Test, calls the Presenter.StartTest Method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStartTest_Click(object sender, EventArgs e)
        {
            _presenter.StartTest();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the presenter unhooks it from the test item, so the item no longer
                // calls into a closed view.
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GSDTestView));
            btnStartTest = new UltraButton();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ((ISupportInitialize)inboxControlStyler1).BeginInit();
            SuspendLayout();
            pnlButtons.ClientArea.Controls.Add(btnStartTest);
            resources.ApplyResources(pnlButtons, "pnlButtons");
            resources.ApplyResources(btnStartTest, "btnStartTest");
            btnStartTest.Name = "btnStartTest";
            btnStartTest.Click += new EventHandler(btnStartTest_Click);
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "GSDTestView";
            inboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings(DefaultableBoolean.Default));
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ((ISupportInitialize)inboxControlStyler1).EndInit();
            ResumeLayout(false);
        }

        #region ***Public Properties***

        /// <summary>
        /// ObjectBuilder injects Presenter into the Setter, afterwards the view is available for the Presenter
        /// </summary>
        [CreateNew]
        public GSDTestViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The view is handed over only after the field is set, so presenter code that runs
                // on view set can already call back into this view.
                _presenter.View = this;
            }
        }

        #endregion
    }
}

/*
 * WinForms smart part that shows whether the chimney sweep mode of a ChimneySweep object is active
 * and lets the user switch it on or off. The presenter is injected through the write-only
 * Presenter property, which also links the view back to it. The start and stop buttons call its
 * ClickSave with true or false, and the presenter calls Bind with the current object. Bind feeds
 * the binding source that enables the stop button through its ChimneySweepActive binding, while
 * the start button is enabled by hand as the opposite.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule.Properties;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class ChimneySweepView : FunctionBoxTypeA2, IChimneySweepView
    {
        private ChimneySweepViewPresenter _presenter;

        #region Konstruktor

        public ChimneySweepView() : base()
        {
            InitializeComponent();
        }

        #endregion Konstruktor

        #region Methoden

        protected override void OnLoad(EventArgs e)
        {
            // The presenter must have been injected before the control loads, since it is used
            // here before the base load logic runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(ChimneySweep chimneySweepItem)
        {
            bsrcChimneySweep.DataSource = chimneySweepItem;
            ubActivate.Enabled = !chimneySweepItem.ChimneySweepActive;

            if (chimneySweepItem.ChimneySweepActive)
            {
                // While active, the label shows the current runtime text from the object;
                // otherwise it shows a fixed off message.
                lblInfo.Text = string.Format(Resources.CommonModuleChimneySweepActive, chimneySweepItem.CurrentRuntimeFormatted);
            }
            else
            {
                lblInfo.Text = Resources.CommonModuleChimneySweepOff;
            }
            SetActive(chimneySweepItem.ChimneySweepActive);
        }

        #endregion Methoden

        #region Event Handler

        private void btnStart_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave(true);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave(false);
        }

        #endregion Event Handler

        protected override void Dispose(bool disposing)
        {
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

        #region Eigenschaften

        /// <summary>
        /// Über diese Eigenschaft gelangt der "Führende Presenter" zum "Dependency Injecten" der
        /// View-Instanz in diesen Presenter.
        /// </summary>
        [CreateNew]
        public ChimneySweepViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #endregion Eigenschaften
    }
}

/*
 * Shows one datapoint for reading and writing. Picking an entry in the combo box sets DpInfo,
 * which switches between the scalar value box and the read-only array box and hands the
 * description to the presenter, which resets the bound DataPointEntry. The Read button and the
 * array button both ask the presenter to read. The writeArray flag, set by whichever button was
 * pressed, decides whether the array dialog that opens after the value arrives may write back.
 * After construction, EnableUI sets which buttons are enabled, from the presenter's offline and
 * waiting flags.
 */
namespace Pridenia.PBS.ServerModule
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Csla;
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.CommonModule;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Interface.AppUtils;
    using Pridenia.PBS.Infrastructure.Interface.Services;
    using Microsoft.Practices.CompositeUI.SmartParts;

    /// <summary>
    /// The control EditDatapointEntryView provides the basic user interface to edit and read a datapoint.
    /// </summary>
    [SmartPart]
    public partial class EditDatapointEntryView : FunctionBoxTypeN, IEditDatapointEntryView
    {
        #region Fields

        /// <summary>
        /// Set to false by the Read button and to true by the array button before each read;
        /// ArrayValueChanged passes it to the dialog and writes the result back only when it is
        /// true.
        /// </summary>
        private bool                    writeArray;
        private IDatapointInfo          _dpInfo;
        /// <summary>
        /// Injected through the Presenter setter, which also points the presenter's View back at
        /// this control.
        /// </summary>
        private EditDatapointEntryViewPresenter _presenter;

        #endregion

        #region Construction

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public EditDatapointEntryView()
        {
            this.InitializeComponent();
            
            // Read and Save stay off until a datapoint is chosen and EnableUI recomputes them.
            this.ubSave.Enabled = false;
            this.ubRead.Enabled = false;
        }

        /// <summary>
        /// Overrides our OnLoad method
        /// </summary>
        /// <param name="e">The event args</param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be injected here; its OnViewReady runs before base.OnLoad
            // raises the Load event.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }
        #endregion

        #region Methods and Functions

        /// <summary>
        /// Binds datapoint to the UI
        /// </summary>
        /// <param name="dataPoint">DataPoint</param>
        public void Bind(DataPointEntry dataPoint)
        {
            // A null entry is ignored, so the binding source keeps its previous data source, which
            // at first is the DataPointEntry type set in the designer.
            if (this.bsDatapoint != null && dataPoint != null)
            {
                this.bsDatapoint.DataSource = dataPoint;
            }
        }

        /// <summary>
        /// Enables the UI
        /// </summary>
        /// <param name="IsOfflineMode">If TRUE then we are offline and are not allowed to write datapoints</param>
        public void EnableUI(bool IsOfflineMode, bool waitingForValue)
        {
            // Example: with a datapoint chosen, offline, and no read pending, Save is off, Read is
            // on and the array button is off; while a read is pending all three are off and the
            // wait label shows.
            this.ubSave.Enabled = this.DpInfo != null && (!IsOfflineMode) && !waitingForValue;
            this.ubRead.Enabled = this.DpInfo != null && !waitingForValue; 
            this.ubChangeArrayValue.Enabled = !waitingForValue && !IsOfflineMode;
            this.ulWaitForValue.Visible = waitingForValue;
        }

        /// <summary>
        /// Fill the datapointinfo list
        /// </summary>
        /// <param name="dpInfoList">List of datapoints</param>
        public void FillDatapointInfo(List<Pridenia.PBS.Core.Contract.IDatapointInfo> dpInfoList)
        {
            // A null list leaves the combo box unchanged; items are appended, not replaced, and
            // each item's data value is the info object itself, which the selection handler casts
            // back.
            if (dpInfoList == null)
            {
                return;
            }

            foreach (IDatapointInfo dpInfo in dpInfoList)
            {
                this.uceDatapointInfo.Items.Add(dpInfo, dpInfo.DatapointName);
            }
        }

        public void ArrayValueChanged(object value)
        {
            // Scalar datapoints need no dialog, because their value reaches the text box through
            // the Value binding.
            if (this.DpInfo.IsArray)
            {
                // The dialog gets the value the presenter just read and the writeArray flag, and
                // it is modal, so the check below runs only after it closes.
                EditDatapointArrayDialog dlg = new EditDatapointArrayDialog(this.DpInfo, _presenter.DataPoint.Value, this.writeArray);
                dlg.ShowDialog(this);
                // A read started by the Read button only displays the array; a write happens only
                // after the array button and an OK result.
                if (this.writeArray && dlg.DialogResult == DialogResult.OK)
                {
                    _presenter.WriteArray(dlg.ResultArray);
                }
            }
        }

        /// <summary>
        /// Read ubRead_Click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">E</param>
        private void ubRead_Click(object sender, EventArgs e)
        {
            if (this._presenter == null)
            {
                return;
            }

            if (this.DpInfo == null)
            {
                return;
            }

            // Marks this read as display only for ArrayValueChanged.
            this.writeArray = false;

            _presenter.Read();
        }

        /// <summary>
        /// Save ubSave_Click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">E</param>
        private void ubSave_Click(object sender, EventArgs e)
        {
            if (this._presenter != null)
            {
                _presenter.Save();
            }
        }

        /// <summary>
        /// Called from the presenter's catch blocks: this and the next two methods each show a
        /// modal error box, with a resource text for a failed read, a failed write or a wrong type.
        /// </summary>
        public void FailureRead()
        {
            this.Show(Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleEditDatapointEntryViewGetFailed, Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleErrorOccurred,MessageBoxButtonsEx.OK, MessageBoxIconEx.Error, MessageBoxDefaultButtonEx.Button1);
        }

        public void FailureWrite()
        {
            this.Show(Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleEditDatapointEntryViewSetFailed, Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleErrorOccurred, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error, MessageBoxDefaultButtonEx.Button1);
        }

        public void FailureType()
        {
            this.Show(Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleEditDatapointEntryViewWrongType, Pridenia.PBS.ServerModule.Properties.Resources.ServerModuleErrorOccurred, MessageBoxButtonsEx.OK, MessageBoxIconEx.Error, MessageBoxDefaultButtonEx.Button1);
        }

        #endregion

        private void ubWriteArray_Click(object sender, EventArgs e)
        {
            if (this.DpInfo == null)
            {
                return;
            }

            // The array button reuses the read: the current array is fetched first, and the edit
            // dialog opens from ArrayValueChanged once the value arrives.
            this.writeArray = true;

            _presenter.Read();
        }

        #region Properties

        /// <summary>
        /// Get/Set the datapoint information object
        /// </summary>
        public IDatapointInfo DpInfo
        {
            get
            {
                return this._dpInfo;
            }
            set
            {
                this._dpInfo = value;

                // A non-null description switches the editors by IsArray, resets the presenter's
                // entry and caps the index spinner at the cardinality; the spinner's minimum of 1
                // comes from the designer.
                if (this._dpInfo != null)
                {
                    this.uteTypeDatapoint.Text = this._dpInfo.DatapointTypeName;
                    this.uteValueDatapoint.Visible = !this._dpInfo.IsArray;
                    this.uteArray.Visible = this._dpInfo.IsArray;
                    this.ubChangeArrayValue.Visible = this._dpInfo.IsArray;

                    // This resets the presenter's entry to index 1 and a null value, so the value
                    // of the previously chosen datapoint is dropped.
                    _presenter.DpInfo = this._dpInfo;

                    this.uneIndexDatapoint.MaxValue = this._dpInfo.Cardinality;
                }
                else
                {
                    // Clearing restores the scalar layout but leaves the presenter's previous
                    // description in place; only this control's DpInfo becomes null, and that is
                    // what EnableUI checks.
                    this.uteValueDatapoint.Visible = true;
                    this.uteArray.Visible = false;
                    this.ubChangeArrayValue.Visible = false;
                    this.uteTypeDatapoint.Text = string.Empty;
                }
            }
        }

        #endregion

        private void uceDatapointInfo_SelectionChanged(object sender, EventArgs e)
        {
            if (this.uceDatapointInfo.SelectedItem == null)
            {
                return;
            }

            // Each item's DataValue is the IDatapointInfo added in FillDatapointInfo.
            this.DpInfo = (IDatapointInfo)this.uceDatapointInfo.SelectedItem.DataValue;
            this._presenter.EnableUI();
        }

        private void uceDatapointInfo_ValueChanged(object sender, EventArgs e)
        {
            // Text that matches no item leaves SelectedItem null; the DpInfo check stops repeated
            // changes from clearing and refreshing again.
            if (this.uceDatapointInfo.SelectedItem == null && this.DpInfo != null)
            {
                this.DpInfo = null;
                this._presenter.EnableUI();
            }
        }

        #region Dispose methods

        /// <summary>
        /// Dispose override
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed first, which stops its timer and detaches its
                // handlers, and then the designer components such as the binding source.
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

        #endregion
    }
}

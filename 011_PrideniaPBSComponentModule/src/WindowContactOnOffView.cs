/*
 * Edits the vent-detector flag of a window contact, pump or RUI through one check box. Each Bind
 * overload points the binding source at its object, and the check box's Checked value is bound to
 * that object's VentDetectorActive, which it writes back on every change. Accept and cancel clicks
 * go to the presenter, which in turn enables the buttons through EnableGui.
 */
using System;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.ComponentModule
{
    public partial class WindowContactOnOffView : FunctionBoxTypeU, IWindowContactOnOffView 
    {
        public WindowContactOnOffView()
        {
            InitializeComponent();
        }

        #region Events handling...

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        public void Bind(WindowContact windowContact)
        {
            // A null argument leaves the previous data source in place, so the box keeps showing
            // the last object.
            if (windowContact != null)
            {
                bsrcVentDetectorActive.DataSource = windowContact;
            }
        }

        public void Bind(Pump pump)
        {
            if (pump != null)
            {
                bsrcVentDetectorActive.DataSource = pump;
            }
        }

        public void Bind(RUI rui)
        {
            if (rui != null)
            {
                bsrcVentDetectorActive.DataSource = rui;
            }
        }

        public void EnableGui(bool isSaveable, bool isDirty)
        {
            // Accept follows whether the object can be saved; cancel follows whether it has
            // unsaved edits.
            ubAccept.Enabled = isSaveable;
            ubCancel.Enabled = isDirty;
        }

        public void EnableDisableWholeInput(bool enableInput)
        {
            // Disabling the panel also disables the check box inside it.
            pnlOffline.Enabled = enableInput;
        }

        #region Eventhandlers...

        private void ubSave_Click(object sender, EventArgs e)
        {
            // A click with no presenter attached does nothing.
            if (_presenter != null)
            {
                _presenter.ClickSave();
            }
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            if (_presenter != null)
            {
                _presenter.ClickCancel();
            }
        }

        #endregion

        public override void LockViewForOfflineMode(bool offlineMode)
        {
            base.LockViewForOfflineMode(offlineMode);
        }
    }
}

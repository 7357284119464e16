/*
 * Shows one HeatingCurveItemView per heater circuit curve in a top-down flow panel above the
 * button strip, and passes Accept and Cancel clicks to HeatingCurveViewPresenter. The presenter is
 * injected through Presenter, which hands it this view. On load the presenter binds the curves,
 * and it calls Bind and EnableGui again whenever the curves or their dirty state change.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Parallel shift (eco / normal / comfort) of the heating curve of every heater circuit, one
    /// HeatingCurveItemView each; Accept saves all of them, Discard reloads them.
    /// </summary>
    [SmartPart]
    public class HeatingCurveView : FunctionBoxTypeU, IHeatingCurveView
    {
        private readonly FlowLayoutPanel _items = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        private HeatingCurveViewPresenter _presenter;

        public HeatingCurveView()
        {
            Controls.Add(_items);
            // Docking follows z-order, so bringing the Fill panel to the front makes it take only
            // the room left after the bottom button strip.
            _items.BringToFront();
            // The handlers use _presenter, so Presenter must be set before the buttons can be
            // clicked.
            ubAccept.Click += (s, e) => _presenter.ClickSave();
            ubCancel.Click += (s, e) => _presenter.ClickCancel();
            // Both buttons stay disabled until the presenter reports the state of the curves.
            EnableGui(false, false);
        }

        [CreateNew]
        public HeatingCurveViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter binds before the base load runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(HeaterCircuitHeatingCurves heatingCurves)
        {
            SuspendLayout();
            // ControlCollection.Clear only detaches controls, so the old items are disposed here.
            foreach (Control old in _items.Controls)
                old.Dispose();
            _items.Controls.Clear();
            int height = 0;
            if (heatingCurves != null)
            {
                foreach (HeaterCircuitHeatingCurve curve in heatingCurves)
                {
                    HeatingCurveItemView item = new HeatingCurveItemView();
                    item.Bind(curve);
                    _items.Controls.Add(item);
                    // The height is summed for the resize below: two items 40 high with a vertical
                    // margin of 6 give 92, and the button strip's height is added to that; with no
                    // curves the content area is 30 high.
                    height += item.Height + item.Margin.Vertical;
                }
            }
            // The box grows with the number of heater circuits.
            Height = Math.Max(height, 30) + pnlButtons.Height;
            ResumeLayout();
        }

        public void EnableGui(bool isSaveable, bool isDirty)
        {
            // Accept follows whether the curves can be saved, and Cancel follows whether they hold
            // unsaved edits.
            ubAccept.Enabled = isSaveable;
            ubCancel.Enabled = isDirty;
        }

        protected override void Dispose(bool disposing)
        {
            // The presenter lives as long as the view.
            if (disposing && _presenter != null)
                _presenter.Dispose();
            base.Dispose(disposing);
        }
    }
}

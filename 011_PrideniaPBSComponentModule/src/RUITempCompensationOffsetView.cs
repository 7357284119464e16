/*
 * Edits a room unit's temperature compensation offset in a numeric field bound to the offset
 * object, with Save and Discard buttons. The injected presenter supplies the object through Bind,
 * enables the buttons through EnableSave and EnableCancel, and receives the button clicks. OnLoad
 * lets the presenter start, and Dispose disposes it with the view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Function box for a room unit's temperature compensation offset: the offset is edited,
    /// then saved to the room unit or discarded.
    /// </summary>
    [SmartPart]
    public class RUITempCompensationOffsetView : FunctionBoxTypeN, IRUITempCompensationOffsetView
    {
        private readonly UltraLabel ulOffset = new UltraLabel { Name = "ulOffset", Text = "Offset (K)", Location = new Point(6, 9), Size = new Size(120, 20) };
        /// <summary>
        /// A double editor that shows one decimal and steps by 0.1 per spin, for example from 1.0
        /// to 1.1.
        /// </summary>
        private readonly UltraNumericEditor uneOffset = new UltraNumericEditor { Name = "uneOffset", Location = new Point(130, 6), Size = new Size(80, 22),
            NumericType = NumericType.Double, FormatString = "0.0", SpinIncrement = 0.1 };
        private readonly BindingSource bsrcOffset = new BindingSource();
        private readonly UltraButton ubSave, ubCancel;
        private RUITempCompensationOffsetViewPresenter _presenter;

        [CreateNew]
        public RUITempCompensationOffsetViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public RUITempCompensationOffsetView()
        {
            Size = new Size(350, 70);
            Controls.Add(ulOffset);
            Controls.Add(uneOffset);
            // Writes each change to the object's Offset as the value changes rather than on
            // leaving the field. That way the object's dirty state, and with it the buttons,
            // follow the edit at once.
            uneOffset.DataBindings.Add(new Binding("Value", bsrcOffset, "Offset", true, DataSourceUpdateMode.OnPropertyChanged));
            ubSave = AddButton("ubSave", "Save");
            ubCancel = AddButton("ubCancel", "Discard changes");
            ubSave.Click += (s, e) => _presenter.ClickSave();
            ubCancel.Click += (s, e) => _presenter.ClickCancel();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(TempCompensationOffset item)
        {
            // With no object, the source gets the type instead, which keeps the Offset property
            // known to the binding while showing nothing.
            bsrcOffset.DataSource = (object)item ?? typeof(TempCompensationOffset);
        }

        public void EnableSave(bool state) { ubSave.Enabled = state; }

        public void EnableCancel(bool state) { ubCancel.Enabled = state; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _presenter != null)
                _presenter.Dispose();
            base.Dispose(disposing);
        }
    }
}
